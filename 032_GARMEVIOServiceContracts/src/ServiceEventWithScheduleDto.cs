/*
 * Holds a service event together with its schedule data: the fields of ServiceEventViewDto plus
 * RecurrenceTypeId and the AppointmentRecurrence bytes. Convert turns it into a
 * ServiceEventViewDto by copying each shared field one by one. The two schedule-only fields are
 * dropped along the way.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Service.Contracts
{
    public class ServiceEventWithScheduleDto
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
        public byte? RecurrenceTypeId { get; set; }
        public string TriggerOn { get; set; }
        public int? Turns { get; set; }
        public int? TargetMeter { get; set; }
        public int? Meter { get; set; }
        /// <summary>
        /// Raw bytes with no interpretation here; Convert does not carry them over.
        /// </summary>
        public byte[] AppointmentRecurrence { get; set; }
        public string RecurrenceTrigger { get; set; }
        public List<WorkOrderPartDto> Parts { get; set; }
        public List<WorkOrderChargeDto> Charges { get; set; }
        public List<WorkOrderToolDto> Tools { get; set; }
        public List<WorkOrderTaskDto> Tasks { get; set; }
        /// <summary>
        /// Builds a new view object by field assignment. Value fields are copied, but Parts,
        /// Charges, Tools and Tasks are assigned by reference, so adding to a list on the result
        /// also changes this object's list, and a null list stays null. A field added to both
        /// classes must also get a line here, or the view keeps that field's default value.
        /// </summary>
        public ServiceEventViewDto Convert()
        {
            ServiceEventViewDto dto = new ServiceEventViewDto()
            {
                ServiceEventId = this.ServiceEventId,
                OrgId = this.OrgId,
                MasterId = this.MasterId,
                ItemId = this.ItemId,
                WorkOrderId = this.WorkOrderId,
                RecurrenceId = this.RecurrenceId,
                OpenWorkOrderId = this.OpenWorkOrderId,
                Description = this.Description,
                Instructions = this.Instructions,
                Notes = this.Notes,
                IsRecurring = this.IsRecurring,
                RecurrenceMethod = this.RecurrenceMethod,
                TriggerOn = this.TriggerOn,
                Turns = this.Turns,
                TargetMeter = this.TargetMeter,
                Meter = this.Meter,
                RecurrenceTrigger = this.RecurrenceTrigger,
                Parts = this.Parts,
                Charges = this.Charges,
                Tools = this.Tools,
                Tasks = this.Tasks
            };
            return dto;
        }

    }
}
