/*
 * Carries the inspection Guid, plan and inspection names, and a nullable previously scheduled
 * date.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    public class InspectionCancelDto
    {
        public Guid SafetyInspectionId { get; set; }
        public string SafetyPlanName { get; set; }
        public string ScheduledInspectionName { get; set; }
        public DateTime? PreviouslyScheduledDate { get; set; }
    }
}
