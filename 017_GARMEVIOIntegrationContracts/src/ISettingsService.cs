/*
 * Settings store contract for the integrations. Each of twelve integrations gets a List, Save and
 * Delete trio: listing takes no arguments, saving takes the whole settings object, and deleting
 * takes only its Guid. Beyond those, it offers a Sage100 log-stripping call, integration counts
 * and an org integration list resolved from a Principal. IntegrationEventType enumerates begin,
 * end and failure events for syncs, mapping, CSV building and charge exports.
 */
using System;
using GARMEVIO.Library.Export;
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Integration.Contracts {
    /// <summary>
    /// GetOrgIntegrations below repeats these same TWExport arguments.
    /// </summary>
    [TWExport(null, true, true)]
    public interface ISettingsService {
        List<Sage300.Sage300Settings> ListSage300Settings();
        void SaveSage300Settings(Sage300.Sage300Settings s);
        void DeleteSage300Setting(Guid settingsId);

        List<Sage100.Sage100Settings> ListSage100Settings();
        void SaveSage100Settings(Sage100.Sage100Settings s);
        void DeleteSage100Settings(Guid settingsId);
        
        List<Spectrum.SpectrumSettings> ListSpectrumSettings();
        void SaveSpectrumSettings(Spectrum.SpectrumSettings s);
        void DeleteSpectrumSetting(Guid settingsId);

        List<Vista.VistaSettings> ListVistaSettings();
        void SaveVistaSettings(Vista.VistaSettings s);
        void DeleteVistaSetting(Guid settingsId);

        List<Procore.ProcoreSettings> ListProcoreSettings();
        void SaveProcoreSettings(Procore.ProcoreSettings s);
        void DeleteProcoreSetting(Guid settingsId);

        List<InventoryManager.InventoryManagerSettings> ListInventoryManagerSettings();
        void SaveInventoryManagerSettings(InventoryManager.InventoryManagerSettings s);
        void DeleteInventoryManagerSettings(Guid settingsId);

        List<Cmic.CmicSettings> ListCmicSettings();
        void SaveCmicSettings(Cmic.CmicSettings s);
        void DeleteCmicSettings(Guid settingsId);

        List<Ecms.EcmsSettings> ListEcmsSettings();
        void SaveEcmsSettings(Ecms.EcmsSettings s);
        void DeleteEcmsSettings(Guid settingsId);

        List<GpsInsight.GpsInsightSettings> ListGpsInsightSettings();
        void SaveGpsInsightSettings(GpsInsight.GpsInsightSettings s);
        void DeleteGpsInsightSettings(Guid settingsId);

        List<Geotab.GeotabSettings> ListGeotabSettings();
        void SaveGeotabSettings(Geotab.GeotabSettings s);
        void DeleteGeotabSettings(Guid settingsId);

        List<Intacct.IntacctSettings> ListIntacctSettings();
        void SaveIntacctSettings(Intacct.IntacctSettings s);
        void DeleteIntacctSettings(Guid settingsId);

        List<Aemp.AempSettings> ListAempSettings();
        void SaveAempSettings(Aemp.AempSettings s);
        void DeleteAempSettings(Guid settingsId);

        /// <summary>
        /// Only Sage100 has this member; it takes a Sage100Settings and returns one.
        /// </summary>
        Sage100.Sage100Settings StripSensitiveInformationForLog(Sage100.Sage100Settings s);
        /// <summary>
        /// Takes no org id and no Principal.
        /// </summary>
        List<IntegrationCount> GetIntegrationCounts();

        /// <summary>
        /// The only member that takes a Principal, and the only one with its own TWExport
        /// attribute.
        /// </summary>
        [TWExport(null, true, true)]
        List<IntegrationDto> GetOrgIntegrations(Principal p);
    }

    /// <summary>
    /// Members have no explicit values, so they count from BeginInventorySync = 0 to
    /// FailedOnDemandSync = 19. Inserting a member shifts every value after it.
    /// </summary>
    public enum IntegrationEventType {
        BeginInventorySync,
        EndInventorySync,
        BeginScheduledSync,
        EndScheduledSync,
        ChangeSettings,
        BeginMapping,
        EndMapping,
        BeginCSV,
        EndCSV,
        BeginExportCharges,
        EndExportCharges,
        FailedScheduledSync,
        SentFailedAlert,
        BeginTripSync,
        EndTripSync,
        BeginRetireToolWhileInventorySync,
        EndRetireToolWhileInventorySync,
        BeginOnDemandSync,
        EndOnDemandSync,
        FailedOnDemandSync
    }
}
