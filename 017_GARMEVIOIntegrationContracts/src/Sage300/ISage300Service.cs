/*
 * Sage300 contract. Five Begin*Csv calls, including extras and cost codes, take a settings id and
 * return a Guid. ExportCharges returns Sage300ExportCsvUris for a posting date and entry type.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage300 {
    public interface ISage300Service {
        Guid BeginGetEmployeesCsv(Guid settingsId);
        Guid BeginGetJobsCsv(Guid settingsId);
        Guid BeginGetExtrasCsv(Guid settingsId);
        Guid BeginGetEquipmentCsv(Guid settingsId);
        Guid BeginGetCostCodesCsv(Guid settingsId);
        Sage300ExportCsvUris ExportCharges(string orgId, Guid settingsId, DateTime postedOn, RateSheetEntryType entryType);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
        Sage300ExportDestination GetDestination(Guid destinationId);
        List<Sage300ExportDestination> ListDestinations(Guid settingsId);
        /// <summary>
        /// Saving needs the org id and the whole destination, while deletion needs only the org id
        /// and the destination id.
        /// </summary>
        void SaveDestination(string orgId, Sage300ExportDestination toSave);
        void DeleteDestination(string orgId, Guid destinationId);
    }
}
