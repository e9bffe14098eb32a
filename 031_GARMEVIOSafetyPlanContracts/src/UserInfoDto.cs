/*
 * Holds creator and modifier names and times for a header Guid; ModifiedOn is nullable while
 * CreatedOn is not.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class UserInfoDto
    {
        [TwItemInfo]
        public Guid HeaderId { get; set; }

        [TwItemInfo]
        public string CreatedBy { get; set; }

        [TwItemInfo]
        public DateTimeOffset CreatedOn { get; set; }

        [TwItemInfo]
        public string ModifiedBy { get; set; }

        [TwItemInfo]
        public DateTimeOffset? ModifiedOn { get; set; }
    }
}
