/*
 * Holds one purchase order line as a value type, tied to its order by PurchaseOrderId and OrgId;
 * PurchaseOrder and PurchaseOrderExportDto both hold their lines in this shape.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public struct PurchaseOrderLineDto
    {
        /// <summary>
        /// LineId may be null, while PurchaseOrderId cannot.
        /// </summary>
        public Guid? LineId { get; set; }
        public Guid PurchaseOrderId { get; set; }
        public string OrgId { get; set; }
        public Guid? MasterId { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Sku { get; set; }
        public int QuantityOrdered { get; set; }
        public int QuantityReceived { get; set; }
        public int QuantityCancelled { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public bool Bill { get; set; }
        public string UomDescription { get; set; }
        public decimal? Cost { get; set; }
        /// <summary>
        /// ItemType is a char here, while the view and model DTOs carry it as a string, so mapping
        /// needs a conversion.
        /// </summary>
        public char ItemType { get; set; }

        /// <summary>
        /// Audit fields are nullable here but not in PurchaseOrderHeader.
        /// </summary>
        public Guid? CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Guid? ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }

    }
}
