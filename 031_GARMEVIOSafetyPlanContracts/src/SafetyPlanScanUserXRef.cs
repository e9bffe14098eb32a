/*
 * Links one user to one safety scan by Guid, with a soft-delete flag and creation audit fields. It
 * has the same shape as the inspection user link type.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanScanUserXRef
    {
        public Guid SafetyplanScanUserXRefId { get; set; }
        public string OrgId { get; set; }
        public Guid SafetyplanScanId { get; set; }
        public Guid UserAssignedId { get; set; }
        public bool Deleted { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
    }
}
