/*
 * Mutable data carrier for a flattened work order view, with no logic or validation.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class WorkOrderViewDto
    {
        public Guid WorkOrderId { get; set; }
        public string OrganizationId { get; set; }
        public string Description { get; set; }
        public int Number { get; set; }
        public Guid ServiceRequestId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedOn, so a work order with no completion time can be represented.
        /// </summary>
        public DateTime? CompletedOn { get; set; }
        public decimal Cost { get; set; }
        public DateTime CreatedOn { get; set; }
        public string PriorityLevel { get; set; }
        public string ServiceRequestedNote { get; set; }
    }
}
