/*
 * Links one user to one safety plan inspection by their Guids, with a soft-delete flag and
 * creation audit fields but no modified fields.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanInspectionUserXRef
    {
        public Guid SafetyplanInspectionUserXRefId { get; set; }
        public string OrgId { get; set; }
        public Guid SafetyplanInspectionId { get; set; }
        public Guid UserAssignedId { get; set; }
        public bool Deleted { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
    }
}
