/*
 * Records one stakeholder of a safety plan: task responsibility, contact details and name, a
 * soft-delete flag and audit fields.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class StakeHolderDto
    {
        public Guid SafetyPlanStakeHolderId { get; set; }
        public string OrgId { get; set; }
        public Guid SafetyPlanHeaderId { get; set; }
        /// <summary>
        /// Nullable, so a stakeholder can be recorded by name and contact details alone, with no
        /// entity id.
        /// </summary>
        public Guid? StakeHolderEntityId { get; set; }
        public string TaskResponsibility { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }               
        public string Name { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public bool Deleted { get; set; }
    }
}
