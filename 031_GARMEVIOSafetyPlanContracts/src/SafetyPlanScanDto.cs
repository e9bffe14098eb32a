/*
 * Carries one safety scan of a plan: asset type and checklist by numeric id with their names, an
 * optional schedule and dates, instructions, audit fields, a nullable assigned-user count, and the
 * assigned users as name and id lists.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanScanDto
    {
        public Guid SafetyplanScanId { get; set; }
        public Guid SafetyplanHeaderId { get; set; }
        public string OrgId { get; set; }        
        public string InspectionDescription { get; set; }
        public int AssetTypeId { get; set; }
        public string SafetyScanAssetTypeName { get; set; }
        public int ChecklistId { get; set; }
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
        /// These are non-nullable, so values that are never set are Guid.Empty and
        /// default(DateTimeOffset).
        /// </summary>
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        /// <summary>
        /// Nullable, so a missing count stays distinct from 0.
        /// </summary>
        public int? ScanUserCount { get; set; }
        public string PatternFrequency { get; set; }
        public List<string> UserAssignedNames { get; set; }
        public string DescValues { get; set; }
        public string FrequencyData { get; set; }
        /// <summary>
        /// The ids and the names in UserAssignedNames are separate lists, and nothing here keeps
        /// them aligned.
        /// </summary>
        public List<Guid> UserAssignedIds { get; set; }
    }
}
