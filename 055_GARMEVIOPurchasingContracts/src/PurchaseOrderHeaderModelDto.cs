/*
 * Provides the read model that GetPurchaseOrder returns for one order. The ids of the vendor,
 * destination, cost center, cost code and shipping method are carried next to resolved names,
 * addresses and contacts, so a client needs no further lookups.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderHeaderModelDto
    {
        public Guid PurchaseOrderId { get; set; }
        /// <summary>
        /// StatusId is a byte, so a PurchaseOrderHeader StatusId (an int) above 255 cannot be held
        /// here.
        /// </summary>
        public byte StatusId { get; set; }
        public string PONumber { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// DateTimeOffset keeps an offset with the order date, unlike the DateTime in
        /// PurchaseOrderHeader; ExpectedDeliveryDate below does the same.
        /// </summary>
        public DateTimeOffset OrderDate { get; set; }

        public Guid OrderedById { get; set; }
        public string OrderedBy { get; set; }
        public string Requisition { get; set; }

        public Guid VendorId { get; set; }
        public string VendorName { get; set; }
        public string VendorAddress { get; set; }
        public string VendorAddress2 { get; set; }
        public string VendorCity { get; set; }
        public string VendorState { get; set; }
        public string VendorZip { get; set; }
        public string VendorContact { get; set; }
        public string VendorContactPhone { get; set; }
        public string VendorNotes { get; set; }

        public Guid DestinationEntityId { get; set; }
        public string DestinationEntityNumber { get; set; }
        public string DestinationEntityName { get; set; }
        public string DestinationNotes { get; set; }

        /// <summary>
        /// This id is nullable, as in PurchaseOrderHeader, and the name that follows describes the
        /// same cost center; the cost code pair works the same way.
        /// </summary>
        public Guid? CostCenterId { get; set; }
        public string CostCenterName { get; set; }

        public Guid? CostCodeId { get; set; }
        public string CostCodeName { get; set; }

        /// <summary>
        /// These address and contact fields belong to the DestinationEntityId group above, though
        /// they are declared apart from it.
        /// </summary>
        public string DestinationEntityAddress { get; set; }
        public string DestinationEntityAddress2 { get; set; }
        public string DestinationEntityCity { get; set; }
        public string DestinationEntityState { get; set; }
        public string DestinationEntityZip { get; set; }
        public string DestinationEntityPhone { get; set; }
        public string DestinationEntitySupervisor { get; set; }
        public string DestinationEntitySupervisorPhone { get; set; }

        public Guid? ShippingMethodId { get; set; }
        public string ShippingMethodName { get; set; }

        public DateTimeOffset ExpectedDeliveryDate { get; set; }
        public string Notes { get; set; }
    }
}
