/*
 * Holds one organization's Intacct integration configuration: which records to sync, API and
 * sender credentials, a shared description format, paging and timing values, alert settings and
 * general ledger fields. The shared settings interfaces read through derived members, so one
 * DescriptionFormat serves cost centers, cost codes and locations alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctSettings : IAlertableIntegrationSettings, IIntegrationSettings
    {
        public Guid IntacctSettingsId { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public bool IsEnabled { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public bool SyncEmployees { get; set; }
        public bool SyncProjectsToCostCenters { get; set; }
        public bool SyncProjectsToLocations { get; set; }
        public bool SyncStandardTasksToCostCodes { get; set; }
        public bool SyncProjectTasksToCostCodes { get; set; }
        /// <summary>
        /// A raw string here; IntacctJob.GetInactive checks fixed status words rather than reading
        /// it.
        /// </summary>
        public string ActiveJobStatuses { get; set; }
        public bool SetProjectAsDefaultCostCenterForLocation { get; set; }
        public bool MapOnSync { get; set; }
        public bool IncludeEmployeeEmail { get; set; }
        public string ApiUrl { get; set; }
        public string CompanyId { get; set; }
        public string UserId { get; set; }
        public string UserPassword { get; set; }
        public string SenderId { get; set; }
        public string SenderPassword { get; set; }
        public string DescriptionFormat { get; set; }
        public int SleepSeconds { get; set; }
        public int SyncPageSize { get; set; }
        public int SyncTimeout { get; set; }
        public bool IsEncrypted { get; set; }
        /// <summary>
        /// Derived on each read from AlertSuccessTimeFrameHours, so 24 gives one day;
        /// GpsInsightSettings stores its value directly instead.
        /// </summary>
        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(AlertSuccessTimeFrameHours);
        public string AlertEmailRecipients { get; set; }
        public string IntegrationName => "Intacct";
        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }
        /// <summary>
        /// Follows the same rule as GpsInsightSettings: "a, b" yields "a" and "b", and
        /// whitespace-only input yields nothing.
        /// </summary>
        public IEnumerable<string> EmailRecipients
        {
            get
            {
                if (string.IsNullOrWhiteSpace(AlertEmailRecipients))
                {
                    return new List<string>();
                }
                else return AlertEmailRecipients.Split(',').Select(s => s.Trim());
            }
        }

        public Guid Id => IntacctSettingsId;
        /// <summary>
        /// All three formats return the same DescriptionFormat, so changing it affects each of
        /// them.
        /// </summary>
        public string CostCenterDescriptionFormat => DescriptionFormat;
        public string CostCodeDescriptionFormat => DescriptionFormat;
        public string LocationDescriptionFormat => DescriptionFormat;
        public bool SetJobAsDefaultCostCenterForLocation => true;
        public bool ReadValvoToStockLocationNumber => false;
        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;
        public bool IntegrationControlsStockPoint => false;
        #region From GL Settings
        /// <summary>
        /// Ledger export values: cost categories, accounts, journal and location, all as plain
        /// strings.
        /// </summary>
        public string ToolCostCategory { get; set; }
        public string MaterialCostCategory { get; set; }
        public string AccountNumber { get; set; }
        public string DebitAccountNumber { get; set; }
        public string CreditAccountNumber { get; set; }
        public string Journal { get; set; }
        public string Location { get; set; }
        #endregion
        /// <summary>
        /// Getter-only with no initializer or constructor, so it always reads false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; } // No need to push GARMEVIO ID to jobs
    }
}
