/*
 * Links a plan header and stakeholder Guid to integer responsible party and account ids.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class ResponsiblePartySafetyMappingDto
    {
        public Guid PlanHeaderId { get; set; }
        public Guid StakeHolderId { get; set; }
        public int ResponsiblePartyId { get; set; }
        public int AccountId { get; set; }
    }
}
