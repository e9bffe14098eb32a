/*
 * Settings record for the Sage 100 Contractor integration, implementing
 * IAlertableIntegrationSettings. It holds database connection fields or a connector id, paging and
 * timeouts, sync switches for employees, jobs, equipment and phases, and active-status codes.
 * Alert timing and recipients derive from stored hour counts and a comma-separated string, and all
 * three description formats read DescriptionFormat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage100
{
    public class Sage100Settings : IAlertableIntegrationSettings
    {
        public Guid Sage100SettingsId { get; set; }
        public bool IsEnabled { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public bool CreateNewOnlyIfActive { get; set; }
        public bool SyncEmployees { get; set; }
        public bool PopulateEmployeeEmail { get; set; }
        /// <summary>
        /// Active status is stored as an int code, as is JobActiveStatusCode; their values are not
        /// defined here.
        /// </summary>
        public int EmployeeActiveStatusCode { get; set; }
        public string DatabaseAddress { get; set; }
        public string DatabaseDatabaseName { get; set; }
        public string DatabaseUsername { get; set; }
        public string DatabasePassword { get; set; }
        public Guid? ConnectorId { get; set; }
        public int TimeoutSeconds { get; set; }
        public int PageSize { get; set; }
        public bool ReadFromViews { get; set; }
        public string ReadFromViewsContactEmail { get; set; }
        public int SleepSeconds { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public bool SyncJobsToCostCenters { get; set; }
        public bool SyncJobsToLocations { get; set; }
        public int JobActiveStatusCode { get; set; }
        public bool SyncEquipment { get; set; }
        public bool SyncPhases { get; set; }
        /// <summary>
        /// These two flags are stored per record, while ReadValvoToStockLocationNumber below is
        /// fixed false and the stock location choice is split into the FromJob and FromEmployee
        /// flags.
        /// </summary>
        public bool ReadValvoToToolsRateSheetNumber { get; set; }
        public bool ReadValvoToMaterialsRateSheetNumber { get; set; }
        public bool ReadValvoToStockLocationNumberFromJob { get; set; }
        public bool ReadValvoToStockLocationNumberFromEmployee { get; set; }
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }
        public string AlertEmailRecipients { get; set; }

        #region IIntegrationSettings implementation
        public Guid Id => Sage100SettingsId;
        public string IntegrationName => "Sage 100 Contractor";
        /// <summary>
        /// e.g. AlertEveryHours 12 gives a twelve-hour span, and AlertSuccessTimeFrameHours 48
        /// gives two days.
        /// </summary>
        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);
        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(AlertSuccessTimeFrameHours);
        /// <summary>
        /// Null or blank gives an empty list; otherwise the string is split on commas and trimmed,
        /// so "a, b" gives "a" and "b", with empty pieces kept.
        /// </summary>
        public IEnumerable<string> EmailRecipients =>
            string.IsNullOrWhiteSpace(AlertEmailRecipients) ?
                new List<string>() :
                AlertEmailRecipients.Split(',').Select(s => s.Trim());
        public string DescriptionFormat { get; set; }
        public string LocationDescriptionFormat => DescriptionFormat;
        public string CostCenterDescriptionFormat => DescriptionFormat;
        public string CostCodeDescriptionFormat => DescriptionFormat;
        public bool MapOnSync => false;
        public bool SetJobAsDefaultCostCenterForLocation => true;
        public bool ReadValvoToStockLocationNumber => false;
        public bool IntegrationControlsStockPoint => false;
        /// <summary>
        /// Never assigned, so it reads false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; }
        #endregion
    }
}
