/*
 * Static pass-through calls that resolve an IReceiptLinesAdapter from the Ioc container on every
 * call. They return a receipt's historical view and a receipt line's purchase order line id.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class ReceiptLines
    {
        public static DataTable GetHistoricalReceiptView(Guid receiptHeaderId)
        {
            return Ioc.Resolve<IReceiptLinesAdapter>().GetHistoricalReceiptView(receiptHeaderId); 
        }

        public static Guid? GetPurchaseOrderLineId(Guid receiptLineId)
        {
            return Ioc.Resolve<IReceiptLinesAdapter>().GetPurchaseOrderLineId(receiptLineId);
        }
    }
}
