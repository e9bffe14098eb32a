/*
 * Declares receipt line reads, a historical view for a receipt header and the purchase order line
 * behind a receipt line, plus saving a DataTable.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;


namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    /// <summary>
    /// Receipt line access.
    /// </summary>
    public interface IReceiptLinesAdapter
    {
        System.Data.DataTable GetHistoricalReceiptView(Guid receiptHeaderId);
        Guid? GetPurchaseOrderLineId(Guid receiptLineId);
        void Update(System.Data.DataTable table);
    }
}
