/*
 * Holds the editable configuration for one integration instance: connection details, sync
 * switches, description formats, status and class lists, and alert settings. Unlike the other
 * settings types shown, it stores separate cost-center and cost-code formats, and the location
 * format mirrors the cost-center one. Alert intervals and recipients are computed from stored
 * hours and a comma list, and Id is a read-only mirror of VistaSettingsId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Vista
{

    /// <summary>
    /// The C# object that is converted to a Javascript object in the UI so it can be edited.
    /// </summary>
    public class VistaSettings : IAlertableIntegrationSettings
    {

        public Guid Id => VistaSettingsId;

        public Guid VistaSettingsId { get; set; }

        public bool IsEnabled { get; set; }

        public string OrgId { get; set; }

        public string Name { get; set; }

        public Guid ActAsId { get; set; }

        public Guid RootId { get; set; }

        /// <summary>
        /// Stored as a byte, so the company code is limited to 0 through 255, unlike the string
        /// code in SpectrumSettings.
        /// </summary>
        public byte CompanyCode { get; set; }

        public bool SyncEmployees { get; set; }

        public bool SyncJobsToCostCenters { get; set; }

        public bool SyncJobsToLocations { get; set; }

        public bool SyncLocationsToLocations { get; set; }

        public bool SetJobAsDefaultCostCenterForLocation { get; set; }

        public bool SyncPhasesToCostCodes { get; set; }

        public bool SyncReceipts { get; set; }

        public bool SyncVendors { get; set; }

        public bool SyncEquipmentItems { get; set; }

        public bool EquipmentUsesSyncLocations { get; set; }

        public bool SyncActiveEquipmentItemsOnly { get; set; }

        public string DatabaseAddress { get; set; }

        public string DatabaseDatabaseName { get; set; }

        public string DatabaseUsername { get; set; }

        public string DatabasePassword { get; set; }

        public string OdbcDriver { get; set; }

        public Guid? ConnectorId { get; set; } 

        public bool ReadFromViews { get; set; }

        public string ReadFromViewsContactEmail { get; set; }

        public bool ReadValvoToToolsRateSheetNumber { get; set; }

        public bool ReadValvoToMaterialsRateSheetNumber { get; set; }

        public string CostCenterDescriptionFormat { get; set; }

        /// <summary>
        /// Tracks CostCenterDescriptionFormat, so locations and cost centers share one format while
        /// cost codes use their own.
        /// </summary>
        public string LocationDescriptionFormat => CostCenterDescriptionFormat;

        public string CostCodeDescriptionFormat { get; set; }

        public int SleepSeconds { get; set; }

        public DateTimeOffset? DeletedOn { get; set; }

        public int SyncPageSize { get; set; }

        public int SyncTimeout { get; set; }

        /// <summary>
        /// A comma-separated status list kept as text; this class does not parse it.
        /// </summary>
        public string ActiveJobStatuses { get; set; }

        public bool SyncCapitalEquipmentInReverse { get; set; }

        /// <summary>
        /// These are comma separated.
        /// </summary>
        public string CapitalizedItemClasses { get; set; }

        public bool ReadValvoToStockLocationNumber { get; set; }

        public bool IsEncrypted { get; set; }

        public bool SyncJobPhasesToCostCodes { get; set; }

        public string IntegrationName => "Vista";

        public int AlertEveryHours { get; set; }

        public int AlertSuccessTimeFrameHours { get; set; }

        public string AlertEmailRecipients { get; set; }

        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);

        /// <summary>
        /// Converts whole hours, so AlertSuccessTimeFrameHours 24 gives a one-day window.
        /// </summary>
        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(AlertSuccessTimeFrameHours);

        /// <summary>
        /// "x, y" yields "x" and "y", and a blank setting yields an empty list rather than null.
        /// </summary>
        public IEnumerable<string> EmailRecipients =>
            string.IsNullOrWhiteSpace(AlertEmailRecipients)
                ? new List<string>()
                : AlertEmailRecipients.Split(',').Select(s => s.Trim());

        public bool MapOnSync { get; set; }

        public bool TrimTrailingCharacters { get; set; }

        public string TrailingCharactersToTrim { get; set; }

        public bool IntegrationControlsStockPoint { get; set; }

        public bool AddressType { get; set; }

        public string RetirementCodes { get; set; }

        /// <summary>
        /// Nullable, and null when no time has been stored.
        /// </summary>
        public DateTime? LastPurchaceOrderSent { get; set; }

        /// <summary>
        /// Unlike the fixed false values in the other settings types, both this flag and
        /// IntegrationControlsStockPoint can be set.
        /// </summary>
        public bool IntegrationControlsBarCode { get; set; }

        public bool UseCostCodeView { get; set; }

    }
}
