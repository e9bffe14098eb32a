/*
 * Describes a row of a vendor discrepancy report: one item on a vendor's purchase order, with its
 * order price, the actual price received and the discrepancy cost.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class VendorDiscrepancyReportViewDto
    {
        public string OrgId { get; set; }
        /// <summary>
        /// ReceivedOn and QuantityReceived are strings here, while OrderDate is a DateTime.
        /// </summary>
        public string ReceivedOn { get; set; }
        public string Description { get; set; }
        public string ManufacturerName { get; set; }
        public string Model { get; set; }
        public string QuantityReceived { get; set; }
        public double? OrderPrice { get; set; }
        public double? ActualPrice { get; set; }
        public string VendorNumber { get; set; }
        public string VendorName { get; set; }
        public string ItemNumber { get; set; }
        public string PONumber { get; set; }
        public Guid PurchaseOrderId { get; set; }
        /// <summary>
        /// DiscrepancyCost is a separate nullable field; this type does not compute it from
        /// OrderPrice and ActualPrice.
        /// </summary>
        public double? DiscrepancyCost { get; set; }
        public DateTime OrderDate { get; set; }
        public Guid VendorId { get; set; }
    }
}
