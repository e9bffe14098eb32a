/*
 * Holds the incident requirement of one safety plan header: reporting instructions, medical
 * service text, an enforcement flag, a Deleted flag and audit fields.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class IncidentRequirementsDto
    {
        [TwItemInfo]
        public Guid SafetyPlanHeaderId { get; set; }
        [TwItemInfo]
        public Guid SafetyplanIncidentId { get; set; }
        [TwItemInfo]
        public string ReportingInstructions { get; set; }
        [TwItemInfo]
        public string MedicalService { get; set; }
        [TwItemInfo]
        public string OrgId { get; set; }
        [TwItemInfo]
        public bool Deleted { get; set; }
        [TwItemInfo]
        public string CreatedBy { get; set; }
        [TwItemInfo]
        public Guid CreatedById { get; set; }
        /// <summary>
        /// CreatedOn, ModifiedById and ModifiedOn are nullable while CreatedById is not, so
        /// modification data may be absent but an unset creator id reads as Guid.Empty.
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
        public bool IsEnforceIncidentRequirement { get; set; }
    }
}
