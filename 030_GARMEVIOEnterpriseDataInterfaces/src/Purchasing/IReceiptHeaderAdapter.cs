/*
 * Covers receipt headers: two lookups return typed header tables keyed by untyped object ids, and
 * Update writes back any DataTable passed to it.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Purchasing
{
    public interface IReceiptHeaderAdapter
    {
        dsReceiptHeader.ReceiptHeaderDataTable GetDataByPurchaseOrderId(object purchaseOrderId);

        dsReceiptHeader.ReceiptHeaderDataTable GetDataByHeaderId(object receiptHeaderId);

        void Update(DataTable table);
    }
}
