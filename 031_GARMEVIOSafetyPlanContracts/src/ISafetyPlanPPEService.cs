/*
 * Declares PPE requirement operations: read a plan's PPE list, add one PPE, and attach several PPE
 * ids to a plan.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanPPEService
    {
        [TWExport]
        List<SafetyPlanPPEDto> GetPPERequirementsByPlanId(Principal p, Guid safetyPlanHeaderId);
        [TWExport]
        void AddPPE(Principal p, SafetyPlanPPEDto safetyPlanPPE);
        /// <summary>
        /// Takes both the list of ids and a SafetyPlanPPEDto.
        /// </summary>
        [TWExport]
        void AddPPERequirementsForPlan(Principal p, List<Guid> ppeIdsList, SafetyPlanPPEDto safetyPlanPPE);
    }
}
