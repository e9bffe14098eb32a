using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Cmic
{
    /// CmicSettings is the set of DalveLor CMiC Integration settings for the selected
    /// GARMEVIO org.  Each Subscriber/GARMEVIO org will have one CMiC Settings record.
    public class CmicSettings : IAlertableIntegrationSettings
    {
        #region IIntegrationSettings

        /// <summary>
        /// This is the interface key and simply returns CmicSettingsId.
        /// </summary>
        public Guid Id
        {
            get { return this.CmicSettingsId; }
        }

        #endregion IIntegrationSettings

        /// Primary Key.
        public Guid CmicSettingsId { get; set; }

        /// <summary>
        /// "Enable" or "Disable" integration at the next scheduled integration.
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// The org this record belongs to, with one settings record per org.
        /// </summary>
        public string OrgId { get; set; }

        /// Name will serve as User-friendly Integration Name displayed to Subscriber.
        public string Name { get; set; }
        /// <summary>
        /// These are the identities the integration uses for its work in GARMEVIO.
        /// </summary>
        public Guid ActAsId { get; set; }
        public Guid RootId { get; set; }

        /// <summary>
        /// CMiC Company Code
        /// </summary>
        public string CmicCompanyCode { get; set; }

        /// <summary>
        /// True will synchronize the CMiC Employee master with GARMEVIO.
        /// </summary>
        public bool SyncEmployees { get; set; }

        /// <summary>
        /// CMiC Employee status to import. [Current, Terminated, All]
        /// </summary>
        public string EmployeeActiveCode { get; set; }

        /// <summary>
        /// True will synchronize CMiC Job table with GARMEVIO cost centers.
        /// </summary>
        public bool SyncJobsToCostCenters { get; set; }

        /// <summary>
        /// True will synchronize CMiC Job table with GARMEVIO locations.
        /// </summary>
        public bool SyncJobsToLocations { get; set; }

        /// <summary>
        /// CMiC Job status to import. [Current, Terminated, All]
        /// </summary>
        public string JobActiveCode { get; set; }

        /// <summary>
        /// True will synchronize phase codes with GARMEVIO cost codes.
        /// </summary>
        public bool SyncPhasesToCostCodes { get; set; }

        /// <summary>
        /// CMiC Phase status to import. [Current, Terminated, All]
        /// </summary>
        public string PhaseActiveCode { get; set; }

        /// <summary>
        /// True will synchronize the CMiC Equipment master with GARMEVIO items.
        /// </summary>
        public bool SyncEquipment { get; set; }

        /// <summary>
        /// Code provided by CMiC transaction provider.  Should be filtered to import.  e.g. TL
        /// </summary>
        public string ToolChargesExportCategoryCode { get; set; }

        /// <summary>
        /// Code provide by CMiC transaction provider.  Should be filtered to import.
        /// </summary>
        public string MaterialChargesExportCategoryCode { get; set; }

        /// <summary>
        /// Code provided by CMiC - list of valid codes
        /// </summary>
        public string ExportWeightMeasureCode { get; set; }

        /// <summary>
        /// Code provided by CMiC - list of valid codes
        /// </summary>
        public string PhaseCodeSelect { get; set; }

        /// <summary>
        /// This integration "drags" data from the API without using a third-party application.
        /// </summary>
        public bool UseDirectApiConnection { get; set; }

        /// <summary>
        /// Retrieve data from the V1 API instead of the default V2.
        /// </summary>
        public bool UseDirectApiV1Connection { get; set; }

        /// <summary>
        /// Source data from API through a client-server connector application.
        /// </summary>
        public bool UseApiThroughConnector { get; set; }

        /// <summary>
        /// This applies when UseApiThroughConnector is set, separate from the ConnectorId used for
        /// ODBC.
        /// </summary>
        public Guid? ApiConnectorId { get; set; }

        /// <summary>
        /// 8 digit numeric number.  Information provided by CMiC representative.
        /// </summary>
        public string CmicLinkIdentityCode { get; set; }

        /// <summary>
        /// 8 digit numeric number.  Information provided by CMiC representative.
        /// </summary>
        public string CmicReceiveAdapterIdentityCode { get; set; }

        /// <summary>
        /// 8 digit numeric number.  Information provided by CMiC representative.
        /// </summary>
        public string CmicTransmitAdapterIdentityCode { get; set; }

        /// <summary>
        /// User/integrator created account.  This should have necessary permission to the API.
        /// </summary>
        /// If the value is determined to be encrypted - the integration will try to decrypt the value.
        public string CmicUser { get; set; }

        /// <summary>
        /// User/integrator-provided password.
        /// </summary>
        /// If the value is determined to be encrypted - the integration will try to decrypt the value.
        public string CmicUserPassword { get; set; }

        /// <summary>
        /// CMiC Site provided name which will host the data export. 
        /// </summary>
        public string FromSiteName { get; set; }

        /// <summary>
        /// CMiC Site provided name which will receive the data export from GARMEVIO.
        /// </summary>
        public string ToSiteName { get; set; }

        /// <summary>
        /// 8 digit numeric number.  Information provided by CMiC representative.
        /// </summary>
        public string MessageSystem { get; set; }

        /// <summary>
        /// CMiC Entity to receive data - information provided by CMiC.
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Assigned by CMiC simple SOAP API.
        /// </summary>
        public string CmicApiRetrieveUri { get; set; }

        /// <summary>
        /// Time limit for API call.
        /// </summary>
        public int CmicApiCallTimeoutInSeconds { get; set; }

        /// <summary>
        /// How many objects on each page of result.
        /// </summary>
        public int? CmicApiPageSize { get; set; }

        /// <summary>
        /// This integration "drags" data from the SQL Server through an ODBC connection without using a third-party application.
        /// </summary>
        public bool UseDirectOdbcConnection { get; set; }

        /// <summary>
        /// Source data from SQL Server through ODBC connection through a client-server connector application.
        /// </summary>
        public bool UseOdbcConnectionThroughConnector { get; set; }

        /// <summary>
        /// Used to find right machines/connectors for requests/jobs based on their connectorId
        /// </summary>
        public Guid? ConnectorId { get; set; }

        /// <summary>
        /// Odbc connection string for SQL Server. Provided by an Integration administrator.
        /// </summary>
        public string DatabaseConnectionString { get; set; }

        /// <summary>
        /// OdbcCommand.CommandTimeout can be set - defaults to 30 seconds.
        /// </summary>
        public int? DatabaseTimeoutSeconds { get; set; }

        /// <summary>
        /// Paging Size used when fetching a page of results from database.
        /// </summary>
        public int? DatabasePageSize { get; set; }

        /// <summary>
        /// Wait time (seconds) between requests.
        /// </summary>
        public int SleepSeconds { get; set; }

        /// <summary>
        /// Integration is marked deleted and will not run.
        /// </summary>
        public DateTimeOffset? DeletedOn { get; set; }
        /// <summary>
        /// Marks whether stored credentials such as CmicUserPassword are in encrypted form.
        /// </summary>
        public bool IsEncrypted { get; set; }

        /// <summary>
        /// Hour counts: AlertEvery and TimeFrameForSuccess are derived from them as TimeSpans.
        /// </summary>
        public int AlertEveryHours { get; set; }
        public int AlertSuccessTimeFrameHours { get; set; }
        public string AlertEmailRecipients { get; set; }

        /// <summary>
        /// This name identifies the integration in alerts and events.
        /// </summary>
        public string IntegrationName => "CMiC";
        /// <summary>
        /// For example, AlertEveryHours = 6 gives a 6:00:00 TimeSpan.
        /// </summary>
        public TimeSpan AlertEvery => TimeSpan.FromHours(this.AlertEveryHours);
        /// <summary>
        /// For example, 48 gives two days. Zero gives TimeSpan.Zero.
        /// </summary>
        public TimeSpan TimeFrameForSuccess => TimeSpan.FromHours(this.AlertSuccessTimeFrameHours);
        public IEnumerable<string> EmailRecipients
        {
            get
            {
                IEnumerable<string> emailRecipients;
                // A null or blank setting means no alert mail is sent. Otherwise each comma-split
                // entry is trimmed.
                if (string.IsNullOrWhiteSpace(AlertEmailRecipients))
                    emailRecipients = new List<string>();
                else
                    emailRecipients = AlertEmailRecipients.Split(',').Select(s => s.Trim());

                return emailRecipients;
            }
        }

        /// <summary>
        /// One format string is shared by the three description formats below.
        /// </summary>
        public string DescriptionFormat { get; set; }
        public string LocationDescriptionFormat => DescriptionFormat;
        public string CostCenterDescriptionFormat => DescriptionFormat;
        public string CostCodeDescriptionFormat => DescriptionFormat;
        /// <summary>
        /// Controls whether the exported CSV starts with a header row.
        /// </summary>
        public bool IncludeHeadersInExport { get; set; }


        // General Ledger FT generated by Subscriber
        public bool IncludeOffsetInExport { get; set; }

        /// <summary>
        /// The department and account below are used when IncludeOffsetInExport is true.
        /// </summary>
        public string GLOffsetDepartment { get; set; }

        public string GLOffsetAccount { get; set; }

        // AP-type Transactions sent to CMiC that use the job cost distribution - TL and TM
        public string EquipmentTransactionCode { get; set; }
        
        /// <summary>
        /// This works together with EquipmentTransactionCode for equipment job cost lines.
        /// </summary>
        public string EquipmentCategory { get; set; }

        public bool MapOnSync { get; set; }
        /// <summary>
        /// This is fixed at true and cannot be changed per org.
        /// </summary>
        public bool SetJobAsDefaultCostCenterForLocation => true;
        public bool ReadValvoToStockLocationNumber => false;
        public bool ReadValvoToMaterialsRateSheetNumber => false;
        public bool ReadValvoToToolsRateSheetNumber => false;
        public bool IntegrationControlsStockPoint => false;
        /// <summary>
        /// This is a separate switch from SyncPhasesToCostCodes.
        /// </summary>
        public bool SyncGlobalCostCodes { get; set; }
        /// <summary>
        /// This is get-only with no initializer, so it is always false.
        /// </summary>
        public bool IntegrationControlsBarCode { get; }
    }
}
