/*
 * Holds the editable configuration for one integration instance and decides job activity from its
 * status list. The three description formats mirror DescriptionFormat. Alert intervals and
 * recipients are computed from stored hours and a comma list. MapOnSync and
 * IntegrationControlsBarCode are fixed at false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Spectrum
{
    public class SpectrumSettings : IAlertableIntegrationSettings
    {
        /// <summary>
        /// Both setters write the same value, so assigning either Id or SpectrumSettingsId keeps
        /// them in step.
        /// </summary>
        public Guid Id
        {
            get => SpectrumSettingsId;
            set => SpectrumSettingsId = value;
        }

        public Guid SpectrumSettingsId { get; set; }

        public bool IsEnabled { get; set; }

        public string OrgId { get; set; }

        public string Name { get; set; }

        public Guid ActAsId { get; set; }

        public Guid RootId { get; set; }

        public string CompanyCode { get; set; }

        public bool SyncJobsToCostCenters { get; set; }

        public bool SyncJobsToLocations { get; set; }

        public bool SetJobAsDefaultCostCenterForLocation { get; set; }

        public bool SyncEmployees { get; set; }

        public bool SyncEquipment { get; set; }

        public bool SyncPhasesToCostCodes { get; set; }

        /// <summary>
        /// Comma-separated status codes; ActiveJobStatuses is the list that GetInActiveStatus
        /// reads.
        /// </summary>
        public string ActiveEmployeeStatuses { get; set; }
        public string ActiveJobStatuses { get; set; }

        public string OdbcDriver { get; set; }

        public string DatabaseAddress { get; set; }

        public string DatabaseDatabaseName { get; set; }

        public string DatabaseUsername { get; set; }

        public string DatabasePassword { get; set; }

        public bool DirectConnect { get; set; }

        public Guid? ConnectorId { get; set; }

        public bool ReadFromViews { get; set; }

        public string ReadFromViewsContactEmail { get; set; }

        public bool ReadValvoToToolsRateSheetNumber { get; set; }

        public bool ReadValvoToMaterialsRateSheetNumber { get; set; }

        public bool ReadValvoToEmployeeStockLocationNumber { get; set; }

        public string DescriptionFormat { get; set; }

        public string LocationDescriptionFormat => DescriptionFormat;

        public string CostCenterDescriptionFormat => DescriptionFormat;

        public string CostCodeDescriptionFormat => DescriptionFormat;

        public int SleepSeconds { get; set; }

        public DateTimeOffset? DeletedOn { get; set; }

        public int SyncPageSize { get; set; }

        public int SyncTimeout { get; set; }

        public bool PopulateEmployeeEmails { get; set; }

        public bool IsEncrypted { get; set; }

        public string IntegrationName => "Spectrum";

        public int AlertEveryHours { get; set; }

        public int AlertSuccessTimeFrameHours { get; set; }

        public string AlertEmailRecipients { get; set; }

        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);

        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(AlertSuccessTimeFrameHours);

        /// <summary>
        /// A blank setting gives an empty list; otherwise entries are split on commas and trimmed,
        /// and empty entries are kept.
        /// </summary>
        public IEnumerable<string> EmailRecipients =>
            string.IsNullOrWhiteSpace(AlertEmailRecipients)
                ? new List<string>()
                : AlertEmailRecipients.Split(',').Select(s => s.Trim());

        public bool MapOnSync => false; // Does not exist in Spectrum

        public bool ReadValvoToStockLocationNumber { get; set; }

        public bool IntegrationControlsStockPoint { get; set; }

        public bool UseSpectrumCostCenterAsStockPoint { get; set; }

        /// <summary>
        /// Returns true when the status should be treated as inactive, which is the opposite of
        /// membership in the active list.
        /// </summary>
        public bool GetInActiveStatus(string status)
        {
            // With no configured list, only "A" in either case is active, so "a" and "A" are
            // active and "I" is inactive. The status must not be null on this path, because
            // ToUpper is called on it.
            if (string.IsNullOrEmpty(ActiveJobStatuses))
            {
                return status.ToUpper() != "A";
            }

            // Entries are trimmed, so "A, I" gives "I", which will match "I". The match
            // is also case-sensitive.
            var statuses = ActiveJobStatuses.Split(',').Select(s => s.Trim());
            // With ActiveJobStatuses "A,C", status "C" is active and "B" is inactive. A trailing
            // comma adds an empty entry, which would make an empty status active.
            return !statuses.Contains(status); // Only configured active statuses will be active in GARMEVIO
        }
        
        public bool IntegrationControlsBarCode => false;

        public bool UseCostCodeView { get; set; }

    }
}
