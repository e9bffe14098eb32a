/*
 * Settings record for the Procore integration, implementing IAlertableIntegrationSettings. It
 * combines company and region selection, sync switches, client credential and token fields, paging
 * and timeout limits, and daily-log scheduling. Alert timing and recipients are derived from
 * stored hour counts and a comma-separated string, and the three description formats all read
 * DescriptionFormat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Procore
{
    public class ProcoreSettings : IAlertableIntegrationSettings
    {
        /// <summary>
        /// Id is the interface identity and simply returns ProcoreSettingsId.
        /// </summary>
        public Guid Id => ProcoreSettingsId;
        public Guid ProcoreSettingsId { get; set; }
        public bool IsEnabled { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }
        public long CompanyId { get; set; }
        public string RegionId { get; set; }
        public bool SyncEmployees { get; set; }
        public bool SyncProjectsToCostCenters { get; set; }
        public bool SyncProjectsToLocations { get; set; }
        public string LoginUrl { get; set; }
        public string ApiUrl { get; set; }
        public bool UseDmsa { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Token { get; set; }
        public string RefreshToken { get; set; }
        public int TokenExpires { get; set; }
        public string DescriptionFormat { get; set; }
        /// <summary>
        /// Read-only aliases, so one DescriptionFormat serves locations, cost centers and cost
        /// codes.
        /// </summary>
        public string LocationDescriptionFormat => DescriptionFormat;
        public string CostCenterDescriptionFormat => DescriptionFormat;
        public string CostCodeDescriptionFormat => DescriptionFormat;
        public int SleepSeconds { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public int SyncPageSize { get; set; }
        public int SyncTimeout { get; set; }
        public string ActiveJobStatuses { get; set; }
        public bool IsEncrypted { get; set; }
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }
        public string AlertEmailRecipients { get; set; }

        #region IIntegrationSettings implementation
        public string IntegrationName => "Procore";
        /// <summary>
        /// Hour counts become TimeSpans, e.g. AlertEveryHours 6 gives six hours; negative counts
        /// give negative spans.
        /// </summary>
        public TimeSpan AlertEvery => TimeSpan.FromHours(AlertEveryHours);
        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(AlertSuccessTimeFrameHours);
        /// <summary>
        /// Blank or null gives no recipients. Otherwise each comma-separated piece is trimmed, and
        /// empty pieces, such as one left by a trailing comma, stay as empty strings.
        /// </summary>
        public IEnumerable<string> EmailRecipients =>
            string.IsNullOrWhiteSpace(AlertEmailRecipients) ?
                new List<string>() :
                AlertEmailRecipients.Split(',').Select(s => s.Trim());

        #region DailyLog
        public bool SyncDailyLog { get; set; }
        public TimeSpan SyncDailyLogAt { get; set; }
        public TimeSpan SyncDailyLogCheckRange { get; set; }
        #endregion

        /// <summary>
        /// Unlike the constant flags around them, MapOnSync and
        /// SetJobAsDefaultCostCenterForLocation are stored per record here.
        /// </summary>
        public bool MapOnSync { get; set; }
        public bool SetJobAsDefaultCostCenterForLocation { get; set; }
        public bool ReadValvoToStockLocationNumber => false;
        public string MappingPrefix { get; set; }
        public bool SyncLocationsToProcoreProjects { get; set; }
        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;
        public bool IntegrationControlsStockPoint => false;
        /// <summary>
        /// No setter, initializer or constructor assigns it, so it reads false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; }
        #endregion
    }
}
