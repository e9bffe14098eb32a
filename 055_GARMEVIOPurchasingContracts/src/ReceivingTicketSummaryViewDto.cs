/*
 * Describes a receipt-level row of a receiving ticket: the vendor, document, purchase order and
 * receipt numbers, who received and when, and the quantity, amount and price.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceivingTicketSummaryViewDto
    {
        public string VendorName { get; set; }
        public string DocumentNumber { get; set; }
        public string PONumber { get; set; }
        public string ReceiptNumber { get; set; }
        public string ReceivedBy { get; set; }
        public DateTime DateReceived { get; set; }
        public double? AmountReceived { get; set; }
        public int QuantityReceived { get; set; }
        public double? ActualPrice { get; set; }
        public DateTime OrderDate { get; set; }
        public string OrgId { get; set; }
    }
}
