/*
 * Carries a service request; its ids, dates, Number and enums are nullable, so an instance can be
 * built before a ServiceRequestId or Number exists.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceRequestDto
    {
        public Guid? ServiceRequestId { get; set; }
        public string OrganizationId { get; set; }
        public Guid? ItemId { get; set; }
        public Guid? RequestedById { get; set; }
        public Guid? InventoryKey { get; set; }
        public Guid? DescriptionId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// PriorityLevelId and StatusId hold the PriorityLevel and ServiceRequestStatus enums, not
        /// the raw bytes used in ServiceRequestSearchCriteria and WorkOrderHistoryView.
        /// </summary>
        public PriorityLevel? PriorityLevelId { get; set; }
        public string Note { get; set; }
        public ServiceRequestStatus? StatusId { get; set; }
        public int? Number { get; set; }
        /// <summary>
        /// IsStandalone and Deleted are plain bools and default to false.
        /// </summary>
        public bool IsStandalone { get; set; }
        public Guid? StockpointId { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public Guid? CreatedById { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string ItemDescription { get; set; }
    }
}
