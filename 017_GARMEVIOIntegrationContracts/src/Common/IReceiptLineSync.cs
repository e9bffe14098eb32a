/*
 * One received purchase order line: header number, line number, integer quantity, double price,
 * notes and receipt date.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Common {
    public interface IReceiptLineSync {
        string GetPOHeaderNumber();
        int GetQuantity();
        double GetActualPrice();
        int GetLineNumber();
        string GetNotes();
        DateTime GetReceivedDate();
    }
}
