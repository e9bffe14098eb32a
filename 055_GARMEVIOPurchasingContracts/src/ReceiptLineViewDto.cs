/*
 * Joins a receipt line with its purchase order line's item, quantities, cost center, cost code and
 * billing flag, plus manufacturer and model text, for display.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ReceiptLineViewDto
    {
        public Guid ReceiptLineId { get; set; }
        public Guid ReceiptHeaderId { get; set; }
        public Guid PurchaseOrderLineId { get; set; }
        public Guid PurchaseOrderId { get; set; }
        public Guid? MasterId { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string SKU { get; set; }

        public int QuantityOrdered { get; set; }
        public int QuantityReceived { get; set; }
        public int QuantityCancelled { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public bool Bill { get; set; }
        public string UomDescription { get; set; }
        /// <summary>
        /// ActualPrice is a non-nullable decimal here, against a double in ReceiptLineDto, so
        /// copying between the two converts its type.
        /// </summary>
        public decimal ActualPrice { get; set; }
        public string ItemType { get; set; }
        public string OrgId { get; set; }

        /// <summary>
        /// Audit fields are non-nullable here, unlike in ReceiptLineDto, so a missing value shows
        /// up as Guid.Empty or DateTime.MinValue.
        /// </summary>
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
    }
}
