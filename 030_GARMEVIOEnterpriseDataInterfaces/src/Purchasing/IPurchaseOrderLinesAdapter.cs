/*
 * Pairs a save that accepts any DataTable with a lookup that returns typed purchase order line
 * rows for an untyped line id.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IPurchaseOrderLinesAdapter
    {
        void Update(DataTable data);

        dsPurchaseOrder.PurchaseOrderLinesDataTable GetDataByLineId(object lineId);
    }
}
