/*
 * Describes one purchase order as a browse-list row, with the vendor, cost center and ship-to
 * entity each given as an id, a number and a text.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderBrowserViewDto
    {
        public Guid OrderId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime ExpectedDeliveryDate { get; set; }
        public Guid VendorId { get; set; }
        public string VendorNumber { get; set; }
        public string VendorName { get; set; }
        /// <summary>
        /// This is a non-nullable Guid here, whereas PurchaseOrderHeader.CostCenterId is nullable,
        /// so an absent cost center can only appear as Guid.Empty.
        /// </summary>
        public Guid CostCenterId { get; set; }
        public string CostCenterNumber { get; set; }
        public string CostCenterDescription { get; set; }
        public Guid ShipToEntityId { get; set; }
        public string ShipToEntityType { get; set; }
        public string ShipToEntityNumber { get; set; }
        public string ShipToEntityDescription { get; set; }
        /// <summary>
        /// Status and State are text, kept alongside the numeric StatusId and ParentStatusId at the
        /// end of the row.
        /// </summary>
        public string Status { get; set; }
        public string State { get; set; }
        public string Requisition { get; set; }        
        public string DocumentNumber { get; set; }
        public string OrgId { get; set; }
        public byte StatusId { get; set; }
        public byte ParentStatusId { get; set; }
 

    }
}
