/*
 * Stores one org's Geotab connection credentials and sync switches for vehicles, meters and engine
 * hours. It also holds alert configuration exposed through the alertable-settings contract.
 * AlertEvery is derived from stored hours. TimeFrameForSuccess is set directly and does not read
 * AlertSuccessTimeFrameHours. Vehicle group labels, a category name and distance and engine-hour
 * thresholds are stored alongside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Geotab
{
    /// <summary>
    /// Geotab connection and sync settings for one org. The description formats are empty and the
    /// ValvoTo reads are off, so only vehicles and meters come from this source.
    /// </summary>
    public class GeotabSettings : IAlertableIntegrationSettings
    {
        public Guid GeotabSettingsId { get; set; }
        public bool IsEnabled { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public bool SyncMeters { get; set; }
        public bool UseVin { get; set; }
        public bool SyncVehicles { get; set; }
        public bool MapOnSync { get; set; }
        public string ServerAddress { get; set; }
        public string Database { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// When IsEncrypted is set, these credential values are held encrypted.
        /// </summary>
        public string Password { get; set; }
        public int SleepSeconds { get; set; }
        public int SyncPageSize { get; set; }
        public int SyncTimeout { get; set; }
        public bool IsEncrypted { get; set; }
        public bool CalcUsageByRunOnly { get; set; }
        public TimeSpan TimeFrameForSuccess { get; set; }
        public string AlertEmailRecipients { get; set; }

        public string IntegrationName => "Geotab";
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }

        /// <summary>
        /// Stored hours become a TimeSpan, for example 12 gives twelve hours.
        /// </summary>
        public TimeSpan AlertEvery => TimeSpan.FromHours(this.AlertEveryHours);
        public IEnumerable<string> EmailRecipients
        {
            get
            {
                IEnumerable<string> emailRecipients;
                if (string.IsNullOrWhiteSpace(AlertEmailRecipients))
                    emailRecipients = new List<string>();
                else
                    emailRecipients = AlertEmailRecipients.Split(',').Select(s => s.Trim());

                return emailRecipients;
            }
        }

        /// <summary>
        /// Surfaces GeotabSettingsId as the common settings Id.
        /// </summary>
        public Guid Id => this.GeotabSettingsId;
        public string CostCenterDescriptionFormat => string.Empty;
        public string CostCodeDescriptionFormat => string.Empty;
        public string LocationDescriptionFormat => string.Empty;
        public bool SetJobAsDefaultCostCenterForLocation => true;
        public bool ReadValvoToStockLocationNumber => false;
        public string VehicleGroupLabels { get; set; }
        public string CategoryName { get; set; }
        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;
        public bool IntegrationControlsStockPoint => false;
        /// <summary>
        /// Integer threshold stored with the meter settings. It sits alongside
        /// EngineHoursThreshold, which is used when SyncEngineHours is on.
        /// </summary>
        public int DistanceThreshold { get; set; }
        public bool SyncEngineHours { get; set; }
        public int EngineHoursThreshold { get; set; }
        public bool IntegrationControlsBarCode => false;
    }
}
