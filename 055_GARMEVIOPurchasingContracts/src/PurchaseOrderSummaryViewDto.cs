/*
 * Describes a summary row for a purchase order view, with ordered and received cost totals, the
 * vendor, the orderer, the state and the creation time.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderSummaryViewDto
    {
        public string Status { get; set; }
        public string PONumber { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Both totals are non-nullable decimals, so "nothing received" can only be 0, never null.
        /// </summary>
        public decimal TotalCostReceived { get; set; }
        public decimal TotalCostOrdered { get; set; }
        public string OrderedByDescription { get; set; }
        public string VendorName { get; set; }
        public Guid VendorId { get; set; }
        /// <summary>
        /// OrderedById is a string here, though PurchaseOrderHeader holds it as a Guid, so mapping
        /// needs a conversion.
        /// </summary>
        public string OrderedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid PurchaseOrderId { get; set; }
        public int StateId { get; set; }
        public string State { get; set; }
        public string OrgId { get; set; }
    }
}
