/*
 * Links a service event to a WorkOrderId, an optional master or item, an optional RecurrenceId and
 * an optional open work order.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceEventDto
    {
        public Guid ServiceEventId { get; set; }
        public string OrgId { get; set; }
        public Guid? MasterId { get; set; }
        public Guid? ItemId { get; set; }
        public Guid WorkOrderId { get; set; }
        public Guid? RecurrenceId { get; set; }
        public Guid? OpenWorkOrderId { get; set; }
        public DateTime? InsertedOn { get; set; }
    }
}
