/*
 * Fills a caller-supplied purchase order lines view table in place for one non-nullable purchase
 * order Guid.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IPurchaseOrderLinesViewAdapter
    {
        void Fill(dsPurchaseOrderLinesView.PurchaseOrderLinesViewDataTable table, System.Guid purchaseOrderId);
    }
}
