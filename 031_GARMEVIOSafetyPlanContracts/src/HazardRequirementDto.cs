/*
 * Links a hazard, by HazardId, to a header Guid within an org, with a Deleted flag and creator and
 * modifier audit fields.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    using GARMEVIO.Library.Export;

    public class HazardRequirementDto
    {
        [TwItemInfo]
        public Guid HazardReqId { get; set; }

        /// <summary>
        /// Both link ids are non-nullable Guids, so an unset link reads as Guid.Empty rather than
        /// null.
        /// </summary>
        [TwItemInfo]
        public Guid HazardId { get; set; }

        [TwItemInfo]
        public Guid HeaderId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        [TwItemInfo]
        public bool Deleted { get; set; }

        [TwItemInfo]
        public Guid CreatedById { get; set; }

        [TwItemInfo]
        public string CreatedBy { get; set; }

        [TwItemInfo]
        public DateTimeOffset CreatedOn { get; set; }

        [TwItemInfo]
        public Guid ModifiedById { get; set; }

        [TwItemInfo]
        public string ModifiedBy { get; set; }

        [TwItemInfo]
        public DateTimeOffset ModifiedOn { get; set; }
    }
}
