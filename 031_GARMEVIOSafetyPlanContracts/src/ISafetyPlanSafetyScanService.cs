/*
 * Declares safety scan operations: asset type and checklist catalogues, saving a scan with its
 * frequency and assigned users, listing and fetching scans, deleting scans and reading user links.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanSafetyScanService
    {
        [TWExport()]
        List<AssetTypeDto> GetAssetTypes(Principal p);

        [TWExport()]
        List<SafetyScanChecklistDto> GetSafetyScanChecklist(Principal p);

        [TWExport]
        void SaveSafetyScan(Principal p, SafetyPlanScanDto scan, FrequencyDto frequency, List<SafetyPlanScanUserXRef> scanUsers);

        [TWExport()]
        List<SafetyPlanScanDto> GetSafetyScans(Principal p, Guid SafetyplanHeaderId);

        [TWExport()]
        SafetyPlanScanDto GetSafetyScan(Principal p, Guid SafetyplanScanId);

        /// <summary>
        /// params lets callers pass ids one by one or as an array. A call with no ids also
        /// compiles.
        /// </summary>
        [TWExport()]
        void DeleteSafetyScan(Principal p, params Guid[] SafetyplanScanIds);

        [TWExport()]
        List<SafetyPlanScanUserXRef> GetSafetyScanUsersXRef(Principal principal, Guid SafetyplanScanId);
    }
}
