/*
 * Cmic service contract. The four Begin*Csv calls take a settings id and return a Guid, and
 * mapping adds an org id, a MapType and a saveMap flag. Destinations are listed by settings id,
 * fetched by their own id, and saved as whole DTOs. ExportCharges returns CmicExportCsvUris for
 * one posting date and one RateSheetEntryType.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Cmic {
    public interface ICmicService {
        Guid BeginGetEmployeesCsv(Guid settingsId);
        Guid BeginGetJobsCsv(Guid settingsId);
        Guid BeginGetJobPhasesCsv(Guid settingsId);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
        List<CmicExportDestinationDto> ListDestinations(Guid settingsId);
        void SaveDestination(CmicExportDestinationDto destination);
        CmicExportDestinationDto GetDestination(Guid cmicExportDestinationId);
        CmicSettings GetCmicSettings(Guid cmicSettingsId);
        /// <summary>
        /// Unlike GetDestination, deletion takes the whole DTO rather than an id.
        /// </summary>
        void DeleteDestination(CmicExportDestinationDto destination);
        Guid BeginGetEquipmentCsv(Guid settingsId);
        CmicExportCsvUris ExportCharges(string orgId, Guid settingsId, DateTime postedOn, RateSheetEntryType entryType);
    }
}
