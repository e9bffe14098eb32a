/*
 * Declares hazard operations: read a plan's hazard requirements, add a hazard, and add a batch of
 * hazard requirements.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanHazardService
    {
        /// <summary>
        /// The plan id is nullable here, unlike in the other plan services.
        /// </summary>
        [TWExport]
        List<HazardDto> GetHazardRequirementsByPlanId(Principal p, Guid? safetyplanHeaderId);
        [TWExport]
        void AddHazard(Principal p, HazardDto hazard);
        [TWExport]
        void AddHazardRequirementsForPlan(Principal p, List<HazardRequirementDto> hazards);
    }
}
