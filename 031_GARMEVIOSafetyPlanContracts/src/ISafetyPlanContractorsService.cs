/*
 * Declares contractor operations scoped to a safety plan: list all contractors for a plan, fetch
 * one, delete several by id, and save one contractor's details.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;


namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanContractorsService
    {
        [TWExport()]
        List<SafetyPlanContractorsDto> GetAllContractorsByPlanId(Principal p, Guid safetyPlanHeaderId);

        /// <summary>
        /// Looks up by both the plan header id and the contractor id.
        /// </summary>
        [TWExport()]
        SafetyPlanContractorsDto GetContractorById(Principal p, Guid safetyPlanHeaderId, Guid safetyplanContractorId);

        [TWExport()]
        void DeleteContractors(Principal p, List<Guid> safetyplanContractorIds);

        [TWExport()]
        void SaveContractorDetails(Principal p, SafetyPlanContractorsDto safetyPlanContractors);
    }
}
