/*
 * Starts vehicle CSV work, returning a Guid, and starts external id mapping for one MapType.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.GpsInsight {
    public interface IGpsInsightService {
        Guid BeginGetVehicleCsv(Guid settingsId);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
    }
}
