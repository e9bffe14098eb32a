/*
 * Describes an item-level row of a receiving ticket: the item, the quantity and price received,
 * the receipt and purchase order numbers, and who received it and when.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceivingTicketDetailViewDto
    {
        public string SKU { get; set; }
        public double? ActualPrice { get; set; }
        public string DocumentNumber { get; set; }
        public string ReceivedBy { get; set; }
        public string ItemNumber { get; set; }
        public string PONumber { get; set; }
        public int QuantityReceived { get; set; }
        public string ReceiptNumber { get; set; }
        public DateTime DateReceived { get; set; }
        public string Description { get; set; }
        public string VendorName { get; set; }
        public string Notes { get; set; }
        public string ItemType { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// AmountReceived and ActualPrice are nullable doubles kept beside QuantityReceived;
        /// nothing here derives one from the others.
        /// </summary>
        public double? AmountReceived { get; set; }
        public string OrgId { get; set; }
    }
}
