/*
 * Holds one received purchase order line and exposes it through IExternalRecord and
 * IReceiptLineSync; KeyID is returned unchanged as the external id, and the two mapping methods
 * return fixed text.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Vista
{
    public class VistaReceiptLine : IExternalRecord, IReceiptLineSync
    {
        public string ExternalId()
        {
            return KeyID;
        }

        public string MappingValue()
        {
            return "no mapping value";
        }

        public string MappingEntryDescription()
        {
            return "no mapping description";
        }

        public string GetPOHeaderNumber()
        {
            return PO;
        }

        public int GetQuantity()
        {
            return RecvdUnits;
        }

        public double GetActualPrice()
        {
            // Average unit price: RecvdCost 30.0 over RecvdUnits 4 gives 7.5; with 0 units the
            // floating-point division yields infinity or NaN instead of throwing.
            return RecvdCost / RecvdUnits;
        }

        public int GetLineNumber()
        {
            // Reports POItemLine, not POItem, as the line number.
            return POItemLine;
        }

        public DateTime GetReceivedDate()
        {
            return RecvdDate;
        }

        public string GetNotes()
        {
            return Notes;
        }

        public int POItemLine { get; set; }
        public string KeyID { get; set; }
        public string PO { get; set; }
        public int RecvdUnits { get; set; }
        public double RecvdCost { get; set; }
        public DateTime RecvdDate { get; set; }
        public string Notes { get; set; }

        public int BatchId { get; set; }
        public DateTime PostedDate { get; set; }
        public int POItem { get; set; }
    }
}
