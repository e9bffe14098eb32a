using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    /// <summary>
    /// Every member callers reach through this service also carries the TWExport attribute, and
    /// each takes a Principal as the first argument.
    /// </summary>
    [TWExport]
    public interface ISafetyPlanService
    {
        /// <summary>
        /// Save New SafetyPlan And Edit Old One
        /// </summary>
        /// <param name="p">Principal</param>
        [TWExport]
        void SaveSafetyPlan(Principal p, SafetyPlanHeaderDto safetyPlanHeader);

        /// <summary>
        /// Get SafetyPlans
        /// </summary>
        /// <param name="p">Principal</param>
        /// <returns>List of SafetyPlans</returns>
        [TWExport]
        List<SafetyPlanHeaderDto> GetSafetyPlans(Principal p);

        /// <summary>
        /// Delete SafetyPlan
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="safetyPlanHeaderId">Safetyplan Id</param>
        [TWExport]
        void DeleteSafetyPlan(Principal p, Guid safetyPlanHeaderId);

        /// <summary>
        /// Get SafetyPlan
        /// </summary>
        [TWExport]
        SafetyPlanHeaderDto GetSafetyPlan(Principal p, Guid safetyPlanHeaderId);

        /// <summary>
        /// Get InspectionUsers
        /// </summary>
        /// <param name="p">Principal</param>
        /// <returns>List of InspectionUsers</returns>
        [TWExport]
        List<SafetyUserDto> GetInspectionUsers(Principal p);

        /// <summary>
        /// Get TrainingUsers
        /// </summary>
        /// <param name="p">Principal</param>
        /// <returns>List of TrainingUsers</returns>
        [TWExport]
        List<SafetyUserDto> GetTrainingUsers(Principal p);

        /// <summary>
        /// Returns the users offered for forms, in the same SafetyUserDto shape as the inspection
        /// and training user lists.
        /// </summary>
        [TWExport]
        List<SafetyUserDto> GetFormUsers(Principal p);

        /// <summary>
        /// A single call both adds and updates a stakeholder, the same way SaveSafetyPlan handles
        /// plans.
        /// </summary>
        [TWExport]
        void SaveStakeHolder(Principal principal, StakeHolderDto stakeHolder);

        /// <summary>
        /// Stakeholders are read per plan, so the plan header id limits the result to one plan.
        /// </summary>
        [TWExport]
        List<StakeHolderDto> GetStakeHolders(Principal principal, Guid safetyPlanHeaderId);

        /// <summary>
        /// Takes an array so that several stakeholders can be deleted in one call.
        /// </summary>
        [TWExport]
        void DeleteStakeHolder(Principal p, Guid[] safetyPlanStakeHolderIds);

        [TWExport]
        StakeHolderDto GetStakeHolder(Principal p, Guid safetyPlanStakeHolderId);

        /// <summary>
        /// Incident requirements are looked up by plan header id, not by an id of their own.
        /// </summary>
        [TWExport]
        IncidentRequirementsDto GetIncidentRequirements(Principal p, Guid safetyPlanHeaderId);

        /// <summary>
        /// This save method has no TWExport attribute, unlike its getter, so it is left out of the
        /// exported surface.
        /// </summary>
        void SaveSafetyPlanIncidentRequirements(Principal p, IncidentRequirementsDto incidentRequirements);

        /// <summary>
        /// Get SafetyPlanObservation
        /// </summary>
        [TWExport]
        SafetyPlanObservationDto GetObservationByPlanId(Principal p, Guid safetyPlanHeaderId);
        /// <summary>
        /// This method also has no TWExport attribute, unlike GetObservationByPlanId above it.
        /// </summary>
        void SaveObservation(Principal p, SafetyPlanObservationDto safetyPlanObservation);

        [TWExport]
        List<SafetyUserDto> GetSafetyScanUsers(Principal p);

        /// <summary>
        /// The plan id is passed along with the name, so an edit can tell its own plan apart from
        /// another plan that uses the same name.
        /// </summary>
        [TWExport]
        bool CheckPlanNameExist(Principal principal, Guid safetyPlanHeaderId, string safetyPlanName);
    }
}
