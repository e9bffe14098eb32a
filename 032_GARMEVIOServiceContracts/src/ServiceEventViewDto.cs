/*
 * Display form of a service event. It holds the ids of ServiceEventDto plus description,
 * instructions, notes, recurrence settings, and lists of work order parts, charges, tools and
 * tasks.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceEventViewDto
    {
        public Guid ServiceEventId { get; set; }
        public string OrgId { get; set; }
        public Guid? MasterId { get; set; }
        public Guid? ItemId { get; set; }
        public Guid WorkOrderId { get; set; }
        public Guid? RecurrenceId { get; set; }
        public Guid? OpenWorkOrderId { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }
        public string Notes { get; set; }
        public bool IsRecurring { get; set; }
        public string RecurrenceMethod { get; set; }
        public string TriggerOn { get; set; }
        public int? Turns { get; set; }
        public int? TargetMeter { get; set; }
        public int? Meter { get; set; }
        public string RecurrenceTrigger { get; set; }       
        /// <summary>
        /// The four lists are not created here and stay null unless set;
        /// ServiceEventWithScheduleDto.Convert passes its own list references straight through.
        /// </summary>
        public List<WorkOrderPartDto> Parts { get; set; }   
        public List<WorkOrderChargeDto> Charges { get; set; }
        public List<WorkOrderToolDto> Tools { get; set; }
        public List<WorkOrderTaskDto> Tasks { get; set; }
    }
}
