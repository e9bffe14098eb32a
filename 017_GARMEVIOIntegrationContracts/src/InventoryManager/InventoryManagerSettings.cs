/*
 * Settings record for the Inventory Manager integration, implementing
 * IAlertableIntegrationSettings. Stored fields hold the connection and sync options, while the
 * interface members are either derived from those fields or fixed. Alert timing comes from the
 * hour counts, recipients come from one comma-separated string, and the three description formats
 * all read DescriptionFormat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.InventoryManager
{
    public class InventoryManagerSettings : IAlertableIntegrationSettings
    {
        public Guid InventoryManagerSettingsId { get; set; }
        public bool IsEnabled { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public bool SyncEmployeesToWorkers { get; set; }
        public bool SyncThings { get; set; }
        public bool SyncLocations { get; set; }
        public string ApiBaseUrl { get; set; }
        public string ApiUsername { get; set; }
        public string ApiPassword { get; set; }
        public string AccountId { get; set; }
        public string ApiServiceName { get; set; }
        public string DescriptionFormat { get; set; }
        /// <summary>
        /// All three format properties are read-only aliases of DescriptionFormat, so setting
        /// DescriptionFormat changes the location, cost center and cost code formats together.
        /// </summary>
        public string LocationDescriptionFormat => DescriptionFormat;
        public string CostCenterDescriptionFormat => DescriptionFormat;
        public string CostCodeDescriptionFormat => DescriptionFormat;
        public int SleepSeconds { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public bool IsEncrypted { get; set; }
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }
        public string AlertEmailRecipients { get; set; }

        public double GracePeriodBleTransfer { get; set; }
        public double GracePeriodManualTransfer { get; set; }

        public bool LinkItemsToBleTagsOnSync { get; set; }
        
        #region IIntegrationSettings implementation
        public Guid Id => InventoryManagerSettingsId;
        public string IntegrationName => "Inventory Manager";
        /// <summary>
        /// Whole hours become a TimeSpan, e.g. 24 gives one day and 0 gives TimeSpan.Zero.
        /// </summary>
        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);
        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(AlertSuccessTimeFrameHours);
        /// <summary>
        /// Null or blank gives an empty list; otherwise the string is split on commas and each
        /// piece is trimmed, so " one , two " yields "one" and "two". Empty pieces are kept, so
        /// "one,,two" also yields an empty string.
        /// </summary>
        public IEnumerable<string> EmailRecipients =>
            string.IsNullOrWhiteSpace(AlertEmailRecipients) ?
                new List<string>() :
                AlertEmailRecipients.Split(',').Select(s => s.Trim());

        /// <summary>
        /// These interface flags are constants for this integration and cannot be changed per
        /// record.
        /// </summary>
        public bool MapOnSync => false;
        public bool SetJobAsDefaultCostCenterForLocation => true;
        public bool ReadValvoToStockLocationNumber => true;
        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;

        public bool IntegrationControlsStockPoint => false;

        /// <summary>
        /// Get-only with no initializer and no constructor, so it keeps the default false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; }
        #endregion
    }
}
