/*
 * Declares one read that returns a purchase order line receipts view table for a nullable purchase
 * order id.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IPOLineReceiptsTableAdapter
    {
        dsPurchaseOrderLineReceiptsView.PurchaseOrderLineReceiptsViewDataTable GetDataByPurchaseOrderId(System.Guid? purchaseOrderId);
    }
}
