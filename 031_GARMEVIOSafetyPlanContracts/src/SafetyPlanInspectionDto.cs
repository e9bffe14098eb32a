/*
 * Carries one scheduled inspection of a safety plan: company and checklist by numeric id with
 * their names, an optional frequency schedule, a date range, instructions, audit fields, and the
 * assigned users as separate id and name lists.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanInspectionDto
    {
        public Guid SafetyplanInspectionId { get; set; }
        public Guid SafetyplanHeaderId { get; set; }
        public string OrgId { get; set; }
        public string InspectionName { get; set; }
        public int InspectionCompanyId { get; set; }
        public string CompanyName { get; set; }
        public int InspectionChecklistId { get; set; }
        public string ChecklistName { get; set; }
        public Guid? FrequencyScheduleId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ReportingInstructions { get; set; }
        public bool Deleted { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        /// <summary>
        /// ModifiedById and ModifiedOn are not nullable, so if never assigned they hold Guid.Empty
        /// and default(DateTimeOffset).
        /// </summary>
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        /// <summary>
        /// Ids and names sit in separate lists, and nothing here keeps their lengths in step.
        /// </summary>
        public List<Guid> UserAssignedIds { get; set; }

        public List<string> UserAssignedNames { get; set; }

        public string DescValues { get; set; }
        public string PatternFrequency { get; set; }
        public string FrequencyData { get; set; }
    }
}
