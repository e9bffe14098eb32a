/*
 * Ecms contract. Four Begin*Csv calls take a settings id and return a Guid, and ExportCharges
 * returns EcmsExportCsvUris for a posting date and entry type. Destinations are fetched by their
 * own id or listed by settings id.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Ecms {
    public interface IEcmsService {
        Guid BeginGetEmployeesCsv(Guid settingsId);
        Guid BeginGetJobsCsv(Guid settingsId);
        Guid BeginGetPhasesCsv(Guid settingsId);
        Guid BeginGetEquipmentCsv(Guid settingsId);
        EcmsExportCsvUris ExportCharges(string orgId, Guid settingsId, DateTime postedOn, RateSheetEntryType entryType);
        EcmsExportDestination GetDestination(Guid destinationId);
        List<EcmsExportDestination> ListDestinations(Guid settingsId);
        /// <summary>
        /// Saving needs the org id and the whole destination, while deletion needs only the org id
        /// and the destination id.
        /// </summary>
        void SaveDestination(string orgId, EcmsExportDestination toSave);
        void DeleteDestination(string orgId, Guid destinationId);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
    }
}
