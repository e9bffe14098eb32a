/*
 * Describes a JSA requirement of a safety plan header: a name, a bank template id, a frequency
 * schedule id with optional dates, assigned user ids, description texts, reporting instructions,
 * frequency strings and audit fields, every property TwItemInfo-marked.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Export;

    public class SafetyPlanJSADto
    {
        [TwItemInfo]
        public Guid SafetyPlanHeaderId { get; set; }

        [TwItemInfo]
        public Guid SafetyPlanJSAId { get; set; }

        [TwItemInfo]
        public string OrgId { get; set; }

        [TwItemInfo]
        public string JsaName { get; set; }

        /// <summary>
        /// Same name and Guid type as JsaBankTemplateDto.BanKTemplateId, spelling included.
        /// </summary>
        [TwItemInfo]
        public Guid BanKTemplateId { get; set; }

        [TwItemInfo]
        public Guid FrequencyScheduleId { get; set; }

        [TwItemInfo]
        public bool Deleted { get; set; }

        [TwItemInfo]
        public string CreatedBy { get; set; }

        [TwItemInfo]
        public Guid CreatedById { get; set; }

        /// <summary>
        /// CreatedOn, ModifiedById and ModifiedOn are nullable, but CreatedById is not.
        /// </summary>
        [TwItemInfo]
        public DateTimeOffset? CreatedOn { get; set; }

        [TwItemInfo]
        public string ModifiedBy { get; set; }

        [TwItemInfo]
        public Guid? ModifiedById { get; set; }

        [TwItemInfo]
        public DateTimeOffset? ModifiedOn { get; set; }

        [TwItemInfo]
        public DateTime? StartDate { get; set; }

        [TwItemInfo]
        public DateTime? EndDate { get; set; }

        [TwItemInfo]
        public List<Guid> UserAssignedIds { get; set; }

        [TwItemInfo]
        public List<string> Descriptions { get; set; }

        [TwItemInfo]
        public string ReportingInstructions { get; set; }

        [TwItemInfo]
        public string DescValues { get; set; }

        /// <summary>
        /// A string here while FrequencyDto.PatternType is an int, so moving a value between them
        /// needs an explicit parse or format.
        /// </summary>
        [TwItemInfo]
        public string PatternType { get; set; }

        [TwItemInfo]
        public string FrequencyData { get; set; }
    }
}
