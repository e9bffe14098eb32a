/*
 * Holds one organization's GPS Insight integration configuration and exposes it through the shared
 * settings interfaces. Alert values are derived from stored hour counts and a comma-separated
 * recipient string. The description formats and the read and control flags are fixed constants
 * rather than stored values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.GpsInsight
{
    public class GpsInsightSettings : IAlertableIntegrationSettings, IIntegrationSettings
    {
        public Guid GpsInsightSettingsId { get; set; }
        public bool IsEnabled { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public bool SyncMeters { get; set; }
        public bool SyncTrips { get; set; }
        public bool MapOnSync { get; set; }
        /// <summary>
        /// IgnoreUnchangedWindowHours, SleepSeconds, SyncPageSize and SyncTimeout are plain ints
        /// with no range check here, and each reads 0 when unset.
        /// </summary>
        public int IgnoreUnchangedWindowHours { get; set; }
        public string ServerAddress { get; set; }
        public string ServerUsername { get; set; }
        public string ServerToken { get; set; }
        public int SleepSeconds { get; set; }
        public int SyncPageSize { get; set; }
        public int SyncTimeout { get; set; }
        public bool IsEncrypted { get; set; }
        public bool CalcUsageByRunOnly { get; set; }
        /// <summary>
        /// This is stored directly, so unlike in IntacctSettings it does not follow
        /// AlertSuccessTimeFrameHours, and the two can disagree.
        /// </summary>
        public TimeSpan TimeFrameForSuccess { get; set; }
        public string AlertEmailRecipients { get; set; }
        public string IntegrationName => "GpsInsight";
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }
        /// <summary>
        /// Recomputed on each read: AlertEveryHours 6 gives 06:00:00, and 0 gives TimeSpan.Zero.
        /// </summary>
        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);
        public IEnumerable<string> EmailRecipients
        {
            // Splits on commas and trims each part, so "a, b" gives "a" and "b", and a trailing
            // comma adds an empty entry. The sequence is lazy, so it is rebuilt from
            // AlertEmailRecipients on each enumeration.
            get
            {
                if (string.IsNullOrWhiteSpace(AlertEmailRecipients))
                {
                    return new List<string>();
                }
                else return AlertEmailRecipients.Split(',').Select(s => s.Trim());
            }
        }

        public Guid Id => GpsInsightSettingsId;
        public string CostCenterDescriptionFormat => string.Empty;
        public string CostCodeDescriptionFormat => string.Empty;
        public string LocationDescriptionFormat => string.Empty;
        public bool SetJobAsDefaultCostCenterForLocation => true;
        public bool ReadValvoToStockLocationNumber => false;
        public string VehicleGroupLabels { get; set; }

        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;
        public bool IntegrationControlsStockPoint => false;
        /// <summary>
        /// Getter-only with no initializer and no constructor, so it always reads false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; } // No need to push GARMEVIO ID to vehicles
    }
}
