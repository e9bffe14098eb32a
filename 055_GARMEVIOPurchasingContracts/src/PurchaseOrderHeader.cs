/*
 * Holds a purchase order header as a value type, keyed by PurchaseOrderId within OrgId, with
 * vendor, destination, accounting, charges, audit fields and a Deleted flag.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public struct PurchaseOrderHeader
    {
        public Guid PurchaseOrderId { get; set; }
        public string OrgId { get; set; }
        public string Number { get; set; }
        public Guid VendorId { get; set; }
        public string VendorNotes { get; set; }
        public Guid DestinationEntityId { get; set; }
        public string DestinationEntityNotes { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        public bool ValvoToBilled { get; set; }
        public Guid OrderedById { get; set; }
        public string Requisition { get; set; }
        public Guid? ShippingMethodId { get; set; }
        /// <summary>
        /// These are DateTime here but DateTimeOffset in PurchaseOrderHeaderModelDto, so mapping
        /// between the two must choose an offset.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public DateTime ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// StatusId is an int here but a byte in the view and model DTOs, so copying it across
        /// needs a cast, and a value such as 300 would not fit.
        /// </summary>
        public int StatusId { get; set; }
        public string DocumentNumber { get; set; }
        public string Notes { get; set; }
        public Guid? PrimaryReceivingEntityId { get; set; }
        /// <summary>
        /// Charges are nullable, so null stays distinct from 0; each charge has its own cost code
        /// id below.
        /// </summary>
        public decimal? ShippingCharges { get; set; }
        public decimal? TaxCharges { get; set; }
        public Guid? ShippingCostCodeId { get; set; }
        public Guid? TaxCostCodeId { get; set; }

        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Deleted { get; set; }
        public byte? SourceId { get; set; }
        public Guid? StockpointId { get; set; }
    }
}
