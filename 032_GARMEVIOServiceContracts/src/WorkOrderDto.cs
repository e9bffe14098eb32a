/*
 * A work order with nullable ids plus scheduling, completion and audit fields. It holds one
 * ServiceRequestDto through a property that creates an empty one on first read.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderDto
    {
        public Guid? WorkOrderId { get; set; }
        public string OrganizationId { get; set; }
        public int? Number { get; set; }
        public string Instructions { get; set; }
        public Guid? AssignedToId { get; set; }
        public DateTime? ScheduledDate { get; set; }
        public Guid? DefaultServiceClassId { get; set; }
        public Guid? DefaultCostCenterId { get; set; }
        public Guid? DefaultCostCodeId { get; set; }
        public string PONumber { get; set; }
        public Guid? CompletedById { get; set; }
        public DateTime? CompletedOn { get; set; }
        public string CompletedNote { get; set; }
        public string MeterLevel { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// Backing field for ServiceRequest; it stays null until it is set or first read.
        /// </summary>
        private ServiceRequestDto _serviceRequest = null;
        public ServiceRequestDto ServiceRequest
        {
            get
            {
                // Creates the request lazily, so the getter never returns null, even after the
                // property was assigned null. The setter stores null, and the next read replaces
                // it with a new empty ServiceRequestDto, so a read can change state.
                if (_serviceRequest == null) { _serviceRequest = new ServiceRequestDto(); }
                return _serviceRequest;
            }
            set { _serviceRequest = value; }
        }
        public string CreatedBy { get; set; }
        public Guid? CreatedById { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTime? ModifiedOn { get; set; }
        /// <summary>
        /// A nullable double here, unlike the WorkOrderChargeDto lists on the service event
        /// classes.
        /// </summary>
        public double? Charges { get; set; }
    }
}
