/*
 * Describes a form requirement of a safety plan header: a form name, its checklist id and name, a
 * frequency schedule id with start and end dates, reporting instructions, audit fields, and the
 * users assigned to it by name and by id.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Export;

    public class SafetyPlanFormDto
    {
        [TwItemInfo]
        public Guid SafetyplanFormId { get; set; }

        [TwItemInfo]
        public Guid SafetyplanHeaderId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        [TwItemInfo]
        public string FormName { get; set; }

        [TwItemInfo]
        public int FormChecklistId { get; set; }

        [TwItemInfo]
        public string ChecklistName { get; set; }

        /// <summary>
        /// A non-nullable Guid, so a form with no schedule set carries Guid.Empty; PatternFrequency
        /// below is a string here, unlike the int of the same name in FrequencyDto.
        /// </summary>
        [TwItemInfo]
        public Guid FrequencyScheduleId { get; set; }

        [TwItemInfo]
        public DateTime? StartDate { get; set; }

        [TwItemInfo]
        public DateTime? EndDate { get; set; }

        [TwItemInfo]
        public string ReportingInstructions { get; set; }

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

        [TwItemInfo]
        public int FormUserCount { get; set; }

        [TwItemInfo]
        public string PatternFrequency { get; set; }

        [TwItemInfo]
        public List<string> UserAssignedNames { get; set; }

        [TwItemInfo]
        public string DescValues { get; set; }

        [TwItemInfo]
        public string FrequencyData { get; set; }

        /// <summary>
        /// UserAssignedIds is the only property without TwItemInfo; FormUserCount is stored
        /// separately and not computed from either user list.
        /// </summary>
        public List<Guid> UserAssignedIds { get; set; }
    }
}
