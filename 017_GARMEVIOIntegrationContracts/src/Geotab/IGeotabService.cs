/*
 * Geotab service. Realtime data for an item requires a Principal, vehicle listing takes a settings
 * object directly, and the CSV and mapping calls take ids.
 */
using GARMEVIO.Users.Client;
using System;
using System.Collections.Generic;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Geotab {
    public interface IGeotabService {
        GeotabRealtimeDto GetVehicleRealtime(Principal p, Guid ItemId);
        Guid BeginGetVehicleCsv(Guid id);
        void BeginMapExternalIds(string OrgId, Guid GeotabSettingsId, MapType mapType, bool saveMap);
        List<GeotabVehicle> GetVehicles(GeotabSettings settings);
    }
}
