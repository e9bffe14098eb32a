/*
 * Vista contract. Seven Begin*Csv calls take a settings id and return a Guid, and ExportCharges
 * returns VistaExportCsvUris for a posting date and entry type. Destinations are fetched, listed,
 * saved or deleted, and saving and deleting also need the org id.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Vista {
    public interface IVistaService {
        /// <summary>
        /// Returns void, unlike the CSV starts, which return a Guid.
        /// </summary>
        void BeginSyncNonCapitalEquipment(Guid settingsId);
        Guid BeginGetEmployeesCsv(Guid settingsId);
        Guid BeginGetJobsCsv(Guid settingsId);
        Guid BeginGetPhasesCsv(Guid settingsId);
        Guid BeginGetJobPhasesCsv(Guid settingsId);
        Guid BeginGetCapitalEquipmentCsv(Guid settingsId);
        Guid BeginGetNonCapitalEquipmentCsv(Guid settingsId);
        Guid BeginGetLocationsCsv(Guid settingsId);
        VistaExportCsvUris ExportCharges(string orgId, Guid settingsId, DateTime postedOn, RateSheetEntryType entryType);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
        VistaExportDestination GetDestination(Guid destinationId);
        List<VistaExportDestination> ListDestinations(Guid settingsId);
        void SaveDestination(string orgId, VistaExportDestination toSave);
        void DeleteDestination(string orgId, Guid destinationId);
    }
    
    /// <summary>
    /// Byte-backed with values 0 to 3, matching ProcoreJobStatus value for value, so
    /// default(VistaJobStatus) is Pending.
    /// </summary>
    public enum VistaJobStatus : byte
    {
        Pending = 0,
        Open = 1,
        SoftClosed = 2,
        HardClosed = 3
    }
}
