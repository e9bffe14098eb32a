/*
 * Declares scan lookups driven by a search string and the caller's Principal. ScanItems returns
 * item browser rows, ScanModels returns models, and ScanModelsOrItems returns mixed results. Asset
 * type and stockpoint are optional narrowing arguments.
 */
using GARMEVIO.Users.Client;
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
    [TWExport]
    public interface IScanBoxService
    {
        [TWExport]
        List<BrowserView> ScanItems(Principal p,
            string search,
            AssetType? assetType = null,
            Guid? stockpointId = null,
            Guid? assignedToId = null);

        /// <summary>
        /// includeItemScan defaults to false in both model scans.
        /// </summary>
        [TWExport]
        List<ModelDto> ScanModels(Principal p,
            string search,
            bool includeItemScan = false,
            AssetType? assetType = null,
            Guid? stockpointId = null);

        [TWExport]
        List<ModelItemSearchResult> ScanModelsOrItems(Principal p,
            string search,
            bool includeItemScan = false,
            AssetType? assetType = null,
            Guid? stockpointId = null);

    }
}
