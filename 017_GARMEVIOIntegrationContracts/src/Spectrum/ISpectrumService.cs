/*
 * Spectrum contract. Four Begin*Csv calls take a settings id and return a Guid, and ExportCharges
 * returns SpectrumExportCsvUris for a posting date and entry type.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Spectrum {
    public interface ISpectrumService {
        Guid BeginGetEmployeesCsv(Guid settingsId);
        Guid BeginGetJobsCsv(Guid settingsId);
        Guid BeginGetCapitalEquipmentCsv(Guid settingsId);
        Guid BeginGetPhaseCodeCsv(Guid settingsId);
        SpectrumExportCsvUris ExportCharges(string orgId, Guid settingsId, DateTime postedOn, RateSheetEntryType entryType);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
        SpectrumExportDestination GetDestination(Guid destinationId);
        List<SpectrumExportDestination> ListDestinations(Guid settingsId);
        /// <summary>
        /// Save takes the org id and the whole destination, while delete takes the org id and the
        /// destination id; listing needs only the settings id.
        /// </summary>
        void SaveDestination(string orgId, SpectrumExportDestination toSave);
        void DeleteDestination(string orgId, Guid destinationId);
    }
}
