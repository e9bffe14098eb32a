/*
 * Carries a safety plan's header: identity, project and location, crew size, schedule dates,
 * inactive and decommission state, audit fields, and the requirement collections attached to the
 * plan. The collections are null until assigned, since none of them is initialised.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanHeaderDto
    {
        public Guid SafetyPlanHeaderId { get; set; }
        public string PlanId { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// Nullable, and null when no existing plan id is set.
        /// </summary>
        public Guid? ExistingPlanId { get; set; }
        public string PlanName { get; set; }
        public string Description { get; set; }
        public string ProjectNumber { get; set; }
        public Guid AssignedJobLocationId { get; set; }
        /// <summary>
        /// Nullable, so a missing crew size stays distinct from 0.
        /// </summary>
        public int? CrewMaxSize { get; set; }
        public string ScopeofWork { get; set; }
        public bool IsProjectDuration { get; set; }
        public DateTime? ProjectStartDate { get; set; }
        public DateTime? ProjectEndDate { get; set; }
        public bool Inactive { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string Reason { get; set; }
        public DateTime? DecommissionDate { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public string AssignedJobLocation { get; set; }
        public string Status { get; set; }
        public string State { get; set; }
        public List<HazardRequirementDto> Hazards { get; set; }
        public IncidentRequirementsDto IncidentRequirements { get; set; }
        /// <summary>
        /// PPE and certification requirements are kept as Guid id lists, the same element type that
        /// AddPPERequirementsForPlan and AddCertificationsForPlan take.
        /// </summary>
        public List<Guid> PPERequirements { get; set; }
        public SafetyPlanObservationDto Observation { get; set; }
        public List<Guid> Certifications { get; set;}
        /// <summary>
        /// Two flags mark whether the certification and PPE lists were edited. Nothing in this
        /// class sets them.
        /// </summary>
        public bool IsCertificationChanged { get; set; }
        public bool IsPPEChanged { get; set; }

    }
}
