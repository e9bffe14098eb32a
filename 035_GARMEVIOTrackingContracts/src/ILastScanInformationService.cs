/*
 * Looks up the latest scan history for a set of items and GPS data for one item, by org id or
 * Principal; scanTypes is an optional int list defaulting to null.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tracking.Contracts
{
    [TWExport]
    public interface ILastScanInformationService
    {
        List<ItemTrackingHistory> GetLastScansForItems(string orgId, IEnumerable<Guid> itemIds, List<int> scanTypes = null);

        [TWExport]
        GpsTrackingDto GetGpsTrackingForItem(string orgId, Guid itemId, List<int> scanTypes = null);

        [TWExport]
        GpsTrackingDto GetMostRecentGpsDataForItem(Principal p, Guid itemId, List<int> scanTypes = null);
    }
}
