/*
 * Describes one receipt row per item for a by-model receipts view, with the unit cost, the vendor,
 * the purchase order and the receipt.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceiptsByModelViewDto
    {
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public decimal CostEach { get; set; }
        public string VendorName { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// OrderDate is a string here while ReceivedOn is a DateTime, so the two sort and compare
        /// differently.
        /// </summary>
        public string OrderDate { get; set; }
        public int QuantityReceived { get; set; }
        public string PONumber { get; set; }
        public Guid PurchaseOrderId { get; set; }
        public string OrgId { get; set; }
        public string Category { get; set; }
        public DateTime ReceivedOn { get; set; }
        public string ReceiptNumber { get; set; }
    }
}
