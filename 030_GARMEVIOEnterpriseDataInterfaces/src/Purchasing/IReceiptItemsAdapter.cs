/*
 * Persists lists of receipt item DTOs, either saved against a given receipt header Guid or created
 * as a standalone list of new items.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IReceiptItemsAdapter
    {
        void SaveReceiptItems(List<ReceiptItemDto> receiptItemDtos, Guid receiptHeaderId);

        void CreateReceiptItems(List<ReceiptItemDto> newItems);
    }
}
