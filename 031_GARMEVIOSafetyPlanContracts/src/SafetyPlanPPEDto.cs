/*
 * Describes one PPE item as attached to a safety plan, with its number, name, description,
 * soft-delete flag, audit fields and a Selected flag.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanPPEDto
    {
        public Guid SafetyplanPPEId { get; set; }
        public Guid SafetyPlanHeaderId { get; set; }
        public string OrgId { get; set; }
        public string PPENumber { get; set; }
        public string PPE { get; set; }
        public string PPEDescription { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        /// <summary>
        /// CreatedOn is nullable here, unlike most other DTOs in this namespace.
        /// </summary>
        public DateTimeOffset? CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public bool Selected { get; set; }
    }
}
