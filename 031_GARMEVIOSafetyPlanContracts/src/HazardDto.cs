/*
 * Carries one hazard: a Guid id, org, number, name and description, Selected and Deleted flags,
 * and creator and modifier audit fields, every property TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    using GARMEVIO.Library.Export;

    public class HazardDto
    {
        [TwItemInfo]
        public Guid HazardId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        [TwItemInfo]
        public string HazardNumber { get; set; }

        [TwItemInfo]
        public string Hazard { get; set; }

        [TwItemInfo]
        public string HazardDescription { get; set; }

        [TwItemInfo]
        public bool Selected { get; set; }

        [TwItemInfo]
        public bool Deleted { get; set; }

        [TwItemInfo]
        public Guid CreatedById { get; set; }

        [TwItemInfo]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedOn and ModifiedOn are non-nullable, so an unset time reads as
        /// default(DateTimeOffset) rather than null.
        /// </summary>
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
