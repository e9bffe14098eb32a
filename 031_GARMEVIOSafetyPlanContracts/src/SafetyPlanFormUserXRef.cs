/*
 * Records one assignment of a user Guid to a safety plan form within an org, with a Deleted flag
 * and creation audit but no modification fields.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;
    using GARMEVIO.Library.Export;

    public class SafetyPlanFormUserXRef
    {
        [TwItemInfo]
        public Guid SafetyplanFormsUserXRefId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        [TwItemInfo]
        public Guid SafetyplanFormId { get; set; }

        /// <summary>
        /// Both link ids are non-nullable Guids, so unset ones read as Guid.Empty.
        /// </summary>
        [TwItemInfo]
        public Guid UserAssignedId { get; set; }

        [TwItemInfo]
        public bool Deleted { get; set; }

        [TwItemInfo]
        public Guid CreatedById { get; set; }

        [TwItemInfo]
        public string CreatedBy { get; set; }

        [TwItemInfo]
        public DateTimeOffset CreatedOn { get; set; }
    }
}
