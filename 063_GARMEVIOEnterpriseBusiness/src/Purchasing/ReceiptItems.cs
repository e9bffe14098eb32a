/*
 * Forwards receipt item saves to the resolved IReceiptItemsAdapter. CreateReceiptItems passes only
 * the list, while SaveReceiptItems also passes a receipt header id; neither checks the list before
 * passing it on.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class ReceiptItems
    {
        private readonly IReceiptItemsAdapter _adapter;

        public ReceiptItems()
        {
            _adapter = Ioc.Resolve<IReceiptItemsAdapter>();
        }

        public void CreateReceiptItems(List<ReceiptItemDto> newItems)
        {
            _adapter.CreateReceiptItems(newItems);
        }

        public void SaveReceiptItems(List<ReceiptItemDto> newItems, System.Guid receiptHeaderId)
        {
            _adapter.SaveReceiptItems(newItems, receiptHeaderId);
        }
    }
}
