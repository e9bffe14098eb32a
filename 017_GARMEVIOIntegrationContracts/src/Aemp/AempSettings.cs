/*
 * Holds one org's AEMP connection, sync and alert settings. Alert timing, recipients and mapping
 * behaviour are exposed through the alertable-settings contract. Some members are fixed rather
 * than stored. The description formats are empty, jobs become the default cost center for a
 * location, and the ValvoTo reads and integration control of stock point and bar code are off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Aemp
{
    public class AempSettings : IAlertableIntegrationSettings
    {
        public Guid AempSettingsId { get; set; }
        public bool IsEnabled { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public bool SyncMeters { get; set; }
        public bool SyncVehicles { get; set; }
        public bool UseVin { get; set; }
        public bool MapOnSync { get; set; }
        public string ServerAddress { get; set; }
        public string Database { get; set; }
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string OAuthTokenUrl { get; set; }
        public int SleepSeconds { get; set; }
        public int SyncPageSize { get; set; }
        public int SyncTimeout { get; set; }
        public bool IsEncrypted { get; set; }

        /// <summary>
        /// Set directly and not derived from AlertSuccessTimeFrameHours, so in this class the two
        /// values are independent.
        /// </summary>
        public TimeSpan TimeFrameForSuccess { get; set; }
        public string AlertEmailRecipients { get; set; }

        public string IntegrationName => "AEMP";
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }

        /// <summary>
        /// Derived from the stored hours, for example 6 gives a six-hour TimeSpan and 0 gives
        /// TimeSpan.Zero.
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
        /// Exposes the settings key under the shared Id member.
        /// </summary>
        public Guid Id => this.AempSettingsId;
        public string CostCenterDescriptionFormat => string.Empty;
        public string CostCodeDescriptionFormat => string.Empty;
        public string LocationDescriptionFormat => string.Empty;
        public bool SetJobAsDefaultCostCenterForLocation => true;
        public bool ReadValvoToStockLocationNumber => false;
        public string VehicleGroupLabels { get; set; }
        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;
        public bool IntegrationControlsStockPoint => false;
        public bool IntegrationControlsBarCode => false;
        public int DistanceThreshold { get; set; }
    }

}
