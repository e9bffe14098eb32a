/*
 * Sage100 contract. Destinations can only be listed by settings id or saved, and saving takes no
 * org id. Three CSV starts take a settings id and return a Guid, and mapping takes a MapType.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage100 {
    public interface ISage100Service {
        List<Sage100ExportDestination> ListExportDestinations(Guid settingsId);
        void SaveExportDestination(Sage100ExportDestination destination);
        Guid BeginGetEmployeesCsv(Guid settingId);
        Guid BeginGetJobsCsv(Guid settingId);
        Guid BeginGetPhasesCsv(Guid settingId);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
    }
}
