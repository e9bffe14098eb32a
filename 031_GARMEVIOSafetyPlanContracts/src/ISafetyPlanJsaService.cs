/*
 * Declares operations for a plan's SafetyPlanJSADto records: list all, fetch by id, save with a
 * frequency, bulk delete and a name-exists check.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanJsaService
    {
        [TWExport]
        List<SafetyPlanJSADto> GetAllJsa(Principal p, Guid SafetyPlanHeaderId);

        /// <summary>
        /// Returns a list even though it is given a single JSA id.
        /// </summary>
        [TWExport]
        List<SafetyPlanJSADto> GetJsa(Principal p, Guid SafetyPlanHeaderId, Guid SafetyPlanJSAId);

        [TWExport]
        void SaveJsa(Principal p, SafetyPlanJSADto safetyPlanJSA, FrequencyDto frequency);

        [TWExport]
        void DeleteJsa(Principal p, List<Guid> safetyPlanJsaId);

        [TWExport]
        bool CheckJsaNameExist(Principal principal, SafetyPlanJSADto safetyPlanJSA);
    }
}
