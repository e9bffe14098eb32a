/*
 * Links a user, by Guid and name, to a safety plan form and header within an org.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;
    using GARMEVIO.Library.Export;

    public class UserAssignedFormDto
    {
        [TwItemInfo]
        public Guid SafetyplanHeaderId { get; set; }

        /// <summary>
        /// orgId, safetyplanFormId and userAssignedId start in lower case, unlike the matching
        /// names on other DTOs; case-sensitive name lookups treat them as different.
        /// </summary>
        [TwItemInfo]
        public string orgId { get; set; }

        [TwItemInfo]
        public Guid safetyplanFormId { get; set; }

        [TwItemInfo]
        public Guid userAssignedId { get; set; }

        [TwItemInfo]
        public string UserAssignedName { get; set; }
    }
}
