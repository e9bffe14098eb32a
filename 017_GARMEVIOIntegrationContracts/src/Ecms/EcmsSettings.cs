/*
 * Holds one org's eCMS settings. These cover the API address and credentials, per-entity filters
 * and sync switches, and the credit job and cost code pairs used for exports. It also carries
 * alert configuration exposed through the alertable-settings contract. Alert intervals are stored
 * as whole hours and converted to TimeSpan on read. One DescriptionFormat feeds the location, cost
 * center and cost code formats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Ecms
{
    public class EcmsSettings : IAlertableIntegrationSettings
    {
        public Guid EcmsSettingsId { get; set; }
        public bool IsEnabled { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public int CompanyNumber { get; set; }
        /// <summary>
        /// General filter string, kept apart from the per-entity filters that follow.
        /// </summary>
        public string Filter { get; set; }
        public string EmployeesFilter { get; set; }
        public string JobsFilter { get; set; }
        public string PhasesFilter { get; set; }
        public string EquipmentFilter { get; set; }
        public bool SyncEmployeesToEmployees { get; set; }
        public bool SyncJobsToCostCenters { get; set; }
        public bool SyncJobsToLocations { get; set; }
        public bool SyncPhasesToCostCodes { get; set; }
        public bool SyncEquipmentToItems { get; set; }
        public string ExcludedItemClasses { get; set; }
        public Guid? ConnectorId { get; set; }
        public string ApiAddress { get; set; }     //combination of the ip address and port number for your running ecmsapi service
        public string ApiUsername { get; set; }
        public string ApiPassword { get; set; }
        public int SyncPageSize { get; set; }
        public int SleepSeconds { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public bool IsEncrypted { get; set; }
        /// <summary>
        /// Works with the three job and cost code pairs below, which name where equipment, small
        /// tools and materials credits are posted.
        /// </summary>
        public bool ExportIncludesGLCreditEntries { get; set; }
        public string EquipmentCreditJob { get; set; }
        public string EquipmentCreditCostCode { get; set; }
        public string SmallToolsCreditJob { get; set; }
        public string SmallToolsCreditCostCode { get; set; }
        public string MaterialsCreditJob { get; set; }
        public string MaterialsCreditCostCode { get; set; }
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }
        public string AlertEmailRecipients { get; set; }

        public Guid Id => this.EcmsSettingsId;

        public string IntegrationName => "eCMS";

        public TimeSpan AlertEvery => TimeSpan.FromHours(this.AlertEveryHours);

        /// <summary>
        /// Converts stored hours, so 24 becomes one day and 0 becomes TimeSpan.Zero.
        /// </summary>
        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(this.AlertSuccessTimeFrameHours);
        /// <summary>
        /// Splits AlertEmailRecipients on commas and trims each part. A null or whitespace value
        /// gives an empty list, and "a,,b" keeps an empty entry.
        /// </summary>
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
        }        public string DescriptionFormat { get; set; }
        /// <summary>
        /// These three formats all return DescriptionFormat, so changing it changes all three.
        /// </summary>
        public string LocationDescriptionFormat => DescriptionFormat;
        public string CostCenterDescriptionFormat => DescriptionFormat;
        public string CostCodeDescriptionFormat => DescriptionFormat;
        /// <summary>
        /// Fixed at false for this integration and cannot be set.
        /// </summary>
        public bool MapOnSync => false;
        /// <summary>
        /// Stored and settable here, whereas several other settings classes fix this value at true.
        /// </summary>
        public bool SetJobAsDefaultCostCenterForLocation { get; set; }
        public bool ReadValvoToStockLocationNumber => false;
        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;
        public bool IntegrationControlsStockPoint => false;
        /// <summary>
        /// A get-only auto-property with no initializer, so it stays false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; }
    }
}
