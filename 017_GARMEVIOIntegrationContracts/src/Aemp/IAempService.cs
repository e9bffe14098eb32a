/*
 * Starts vehicle CSV work from a settings id and returns a Guid, and starts external id mapping
 * for one MapType.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Aemp {
    public interface IAempService {
        Guid BeginGetVehicleCsv(Guid settingsId);
        void BeginMapExternalIds(string OrgId, Guid AempSettingsId, MapType mapType, bool saveMap);
    }
}
