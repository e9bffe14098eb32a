/*
 * Returns the receipt view rows for one purchase order through an IPOLineReceiptsTableAdapter
 * resolved once from the Ioc container at construction.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsPurchaseOrderLineReceiptsView;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class PurchaseOrderLineReceipts
    {
        private readonly IPOLineReceiptsTableAdapter _receipts;

        public PurchaseOrderLineReceipts()
        {
            _receipts = Ioc.Resolve<IPOLineReceiptsTableAdapter>(); 
        }

        public PurchaseOrderLineReceiptsViewDataTable GetReciptsByPurchaseOrderId(Guid PurchaseOrderId)
        {
            return _receipts.GetDataByPurchaseOrderId(PurchaseOrderId);
        }
    }
}
