/*
 * Describes one receipt per row for browsing receiving, joining the receipt header with its
 * purchase order, its vendor and its received-at location.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceivingBrowserViewDto
    {
        public Guid ReceiptHeaderId { get; set; }
        public string ReceiptNumber { get; set; }
        public DateTime ReceivedOn { get; set; }
        public Guid ReceivedById { get; set; }
        public string ReceivedByDescription { get; set; }
        public Guid VendorId { get; set; }
        public string VendorNumber { get; set; }
        public string VendorName { get; set; }
        public bool IsOpen { get; set; }
        public Guid PurchaseOrderId { get; set; }
        public string PONumber { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// The received-at location comes as an id, a number and a description, like the vendor
        /// fields above.
        /// </summary>
        public Guid ReceivedAtId { get; set; }
        public string ReceivedAtNumber { get; set; }
        public string ReceivedAtDescription { get; set; }
        public DateTime ExpectedDeliveryDate { get; set; }
        public string Requisition { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// CostCenter and State are plain text, with no ids in this row.
        /// </summary>
        public string CostCenter { get; set; }
        public string State { get; set; }
    }
}
