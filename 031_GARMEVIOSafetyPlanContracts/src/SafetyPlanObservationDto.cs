/*
 * Holds a plan's observation requirement settings: whether it is enforced, instructions, an
 * optional schedule id and date range, audit fields and an embedded FrequencyDto.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanObservationDto
    {
        public Guid SafetyplanObservationId { get; set; }
        public Guid SafetyPlanHeaderId { get; set; }
        public string OrgId { get; set; }
        public bool IsEnforceObservationRequirement { get; set; }
        public string ReportingInstructions { get; set; }
        /// <summary>
        /// Both the schedule id and the full Frequency object are carried, and this class derives
        /// neither from the other.
        /// </summary>
        public Guid? FrequencyScheduleId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }        
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public FrequencyDto Frequency { get; set; }
    }
}
