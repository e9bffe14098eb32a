/*
 * Links a user, by Guid and name, to a plan and a scan. Several properties keep lower-case names.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class UserAssignedDto
    {
        public Guid SafetyplanHeaderId { get; set; }
        public string orgId { get; set; }
        public Guid safetyplanScanId { get; set; }
        public Guid userAssignedId { get; set; }
        public string UserAssignedName { get; set; }
    }
}
