/*
 * Holds the editable configuration for one integration instance: connection details, which entity
 * kinds to sync, description formats and alert settings. Several members are derived rather than
 * stored. The three per-entity formats read DescriptionFormat, the extra format falls back to the
 * cost-center format, and alert intervals and recipients are computed from stored hours and a
 * comma list. Some interface members are fixed constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Integration.Contracts.Sage300
{
    /// <summary>
    /// The C# object that is converted to a Javascript object in the UI so it can be edited.
    /// </summary>
    public class Sage300Settings : IAlertableIntegrationSettings
    {
        /// <summary>
        /// In Azure storage.
        /// </summary>
        public Guid Sage300SettingsId { get; set; }

        public bool IsEnabled { get; set; }

        public string OrgId { get; set; }

        public string Name { get; set; }

        public Guid ActAsId { get; set; }

        public Guid RootId { get; set; }

        public bool SyncEmployees { get; set; }

        public bool SyncLocations { get; set; }

        public bool SyncJobs { get; set; }

        public bool SyncCostCodes { get; set; }

        public bool SetJobAsDefaultCostCenterForLocation { get; set; }

        public bool SyncExtras { get; set; }

        public bool SyncEquipment { get; set; }

        public string DatabaseUsername { get; set; }

        public string DatabasePassword { get; set; }

        public string DatabaseFilePath { get; set; }

        public Guid? ConnectorId { get; set; } 

        public string DescriptionFormat { get; set; }

        /// <summary>
        /// The location, cost-center and cost-code formats all mirror the single stored
        /// DescriptionFormat, so changing it changes all three.
        /// </summary>
        public string LocationDescriptionFormat => DescriptionFormat;

        public string CostCenterDescriptionFormat => DescriptionFormat;

        public string CostCodeDescriptionFormat => DescriptionFormat;

        /// <summary>
        /// This backing field may hold blank text, which the getter treats as unset.
        /// </summary>
        private string _extraToCostCenterDescriptionFormat;

        public string ExtraToCostCenterDescriptionFormat
        {
            // Null, empty or whitespace falls back to CostCenterDescriptionFormat, which is
            // DescriptionFormat, so setting "" still reads back the shared format.
            get => !_extraToCostCenterDescriptionFormat.IsNullOrWhitespace()
                ? _extraToCostCenterDescriptionFormat
                : CostCenterDescriptionFormat;
            set => _extraToCostCenterDescriptionFormat = value;
        }

        public string JcCostCodeToCostCodeDescriptionFormat { get; set; }

        public int SleepSeconds { get; set; }

        public DateTimeOffset? DeletedOn { get; set; }

        public bool IsEncrypted { get; set; }

        public string ToolsCostCategory { get; set; }

        public string MaterialsCostCategory { get; set; }

        public int AlertEveryHours { get; set; }

        public int AlertSuccessTimeFrameHours { get; set; }

        public string AlertEmailRecipients { get; set; }

        /// <summary>
        /// Id mirrors Sage300SettingsId and has no setter of its own.
        /// </summary>
        public Guid Id => Sage300SettingsId;

        public string IntegrationName => "Sage 300 CRE";

        /// <summary>
        /// Converts whole hours, so AlertEveryHours 6 gives a six-hour TimeSpan and 0 gives
        /// TimeSpan.Zero.
        /// </summary>
        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);

        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(AlertSuccessTimeFrameHours);

        /// <summary>
        /// Splits on commas and trims each entry, so "a, b," yields "a", "b" and an empty string; a
        /// blank setting yields an empty list.
        /// </summary>
        public IEnumerable<string> EmailRecipients =>
            string.IsNullOrWhiteSpace(AlertEmailRecipients)
                ? new List<string>()
                : AlertEmailRecipients.Split(',').Select(s => s.Trim());

        public string Reference1 { get; set; }
        public string Reference2 { get; set; }
        public bool MapOnSync { get; set; }

        /// <summary>
        /// Fixed at false, unlike the rate-sheet flags below, which can be set.
        /// </summary>
        public bool ReadValvoToStockLocationNumber => false;

        public bool ReadValvoToMaterialsRateSheetNumber { get; set; }

        public bool ReadValvoToToolsRateSheetNumber { get; set; }
        public bool ExcludeGroupCostCodes { get; set; }

        public bool ExtrasUseParentStatus { get; set; }

        public bool IntegrationControlsStockPoint => false;
        /// <summary>
        /// Get-only with no initializer or constructor, so it always reads false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; }

        public bool UseCostCodeView { get; set; }
    }
}
