/*
 * Gathers a whole safety plan for reporting: plan name, job location, customer, logo, project
 * number and address, scope of work and project dates, then stakeholders, contractors, inspection,
 * training, JSA, scan and form requirements, hazards, PPE items and certifications as lists,
 * single incident and observation requirements, and creator and modifier info in RecordInfo.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanReportDto
    {
        [TwItemInfo]
        public Guid SafetyPlanHeaderId { get; set; }

        [TwItemInfo]
        public string PlanName { get; set; }
        [TwItemInfo]
        public string Description { get; set; }
        [TwItemInfo]
        public string AssignedJobLocation { get; set; }
        [TwItemInfo]
        public string PlatformCustomer { get; set; }
        [TwItemInfo]
        public string Logo { get; set; }
        [TwItemInfo]
        public string ProjectNumber { get; set; }
        [TwItemInfo]
        public string Address { get; set; }
        [TwItemInfo]
        public string Address2 { get; set; }
        [TwItemInfo]
        public string City { get; set; }
        [TwItemInfo]
        public string State { get; set; }
        [TwItemInfo]
        public string Zip { get; set; }
        [TwItemInfo]
        public string Country { get; set; }
        [TwItemInfo]
        public string ScopeofWork { get; set; }
        /// <summary>
        /// Both project dates are nullable, so a plan without dates carries null rather than
        /// DateTime.MinValue.
        /// </summary>
        [TwItemInfo]
        public DateTime? ProjectStartDate { get; set; }
        [TwItemInfo]
        public DateTime? ProjectEndDate { get; set; }
        /// <summary>
        /// None of the list properties has an initializer, so each stays null until assigned; code
        /// walking them must check for null or set them first.
        /// </summary>
        [TwItemInfo]
        public List<StakeHolderDto> StakeHolders { get; set; }
        [TwItemInfo]
        public List<SafetyPlanContractorsDto> Contractors { get; set; }
        [TwItemInfo]
        public List<SafetyPlanInspectionDto> InspectionRequirements { get; set; }
        [TwItemInfo]
        public List<SafetyPlanTrainingDto> TrainingRequirements { get; set; }
        /// <summary>
        /// IncidentRequirement and ObservationRequirement are single objects, not lists, so a plan
        /// holds at most one of each.
        /// </summary>
        [TwItemInfo]
        public IncidentRequirementsDto IncidentRequirement { get; set; }
        [TwItemInfo]
        public SafetyPlanObservationDto ObservationRequirement { get; set; }
        [TwItemInfo]
        public List<SafetyPlanJSADto> JSARequirements { get; set; }
        [TwItemInfo]
        public List<SafetyPlanScanDto> SafetyScanRequirements { get; set; }
        [TwItemInfo]
        public List<SafetyPlanFormDto> FormsRequirements { get; set; }
        [TwItemInfo]
        public List<HazardDto> Hazards { get; set; }

        [TwItemInfo]
        public List<SafetyPlanPPEDto> PPEs { get; set; }

        [TwItemInfo]
        public List<SafetyPlanCertificationDto> Certifications { get; set; }

        [TwItemInfo]
        public UserInfoDto RecordInfo { get; set; }


    }
}
