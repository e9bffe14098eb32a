/*
 * Collects org-level usage figures into dictionaries keyed by string, with one dictionary per
 * metric. Three Load methods each take a date range, and the dictionaries are exposed as
 * properties.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Metrics.Contracts
{
    public interface IOrgMetricsCollector
    {
		/// <summary>
		/// The 25 properties from here through OrgTransfers are get-only, so callers can read them
		/// but cannot replace them.
		/// </summary>
		Dictionary<string, int> FieldUsage { get; }
		Dictionary<string, int> WarehouseUsage { get; }
		Dictionary<string, int> DesktopUsage { get; }
		Dictionary<string, int> CloudUsage { get; }

		Dictionary<string, int> OrgEmployees { get; }
		Dictionary<string, int> OrgLocations { get; }
		Dictionary<string, int> OrgStockLocations { get; }
		Dictionary<string, int> OrgUsers { get; }
		Dictionary<string, int> OrgAssets { get; }
		Dictionary<string, int> OrgUniqueToolsTotal { get; }
		Dictionary<string, int> OrgUniqueToolsNonEquipment { get; }
		Dictionary<string, int> OrgUniqueToolsEquipment { get; }
		Dictionary<string, int> OrgKits { get; }
		Dictionary<string, int> OrgQuantityToolModelsStocked { get; }
		Dictionary<string, int> OrgMaterialModelsStocked { get; }
		Dictionary<string, int> OrgApproxBrowserLines { get; }
		Dictionary<string, int> OrgCostCenters { get; }
		Dictionary<string, int> OrgCostCentersPostings { get; }
		Dictionary<string, int> OrgCostCentersWithRatesheets { get; }
		Dictionary<string, int> OrgWorkOrdersCreated { get; }
		Dictionary<string, int> OrgDefinedRoles { get; }
		Dictionary<string, int> OrgPurchaseOrdersCreated { get; }
		Dictionary<string, int> OrgRecieptTicketsCreated { get; }
		/// <summary>
		/// Most counts are int. OrgValueReceived and DollarsPostedLast30Days hold decimal amounts,
		/// ActiveIntegrations holds strings and EntitlementsEnforced holds booleans.
		/// </summary>
		Dictionary<string, decimal> OrgValueReceived { get; }
		Dictionary<string, int> OrgTransfers { get; }

		/// <summary>
		/// From here to the end, the 21 dictionaries have public setters, so a caller can assign
		/// them as well as read them.
		/// </summary>
		Dictionary<string, int> APISessionsLast30Days { get; set; }
		Dictionary<string, int> APIUsers { get; set; }
		Dictionary<string, int> ReportingCloudSessionsLast30Days { get; set; }
		Dictionary<string, int> ReportingCloudUsers { get; set; }
		Dictionary<string, decimal> DollarsPostedLast30Days { get; set; }
		Dictionary<string, string> ActiveIntegrations { get; set; }
		Dictionary<string, int> OrgRolesUsedLast30Days { get; set; }
		Dictionary<string, bool> EntitlementsEnforced { get; set; }
		Dictionary<string, int> RequisitionsLast30Days { get; set; }
		Dictionary<string, int> RequisitionsUsersLast30Days { get; set; }
		Dictionary<string, int> ReturnsUsersLast30Days { get; set; }
		Dictionary<string, int> ReturnsLast30Days { get; set; }

		/// <summary>
		/// These figures use 90-day and 12-month windows, while the block above mostly uses 30-day
		/// windows.
		/// </summary>
		Dictionary<string, int> CustomReportsRunLast90Days { get; set; }
		Dictionary<string, int> CustomReportsScheduled { get; set; }
		Dictionary<string, int> DataLoaderRunsLast12Months { get; set; }
		Dictionary<string, int> DataLoaderExtractsLast12Months { get; set; }
		Dictionary<string, int> DataLoaderInsertsLast12Months { get; set; }
		Dictionary<string, int> DataLoaderUpdatesLast12Months { get; set; }
		Dictionary<string, int> WirelessTags { get; set; }
		Dictionary<string, int> WirelessGateways { get; set; }
		Dictionary<string, int> GPSTags { get; set; }

		/// <summary>
		/// Each Load method takes a start date and an end date.
		/// </summary>
		void LoadData(DateTime startDate, DateTime endDate);

        /// <summary>
        /// The second parameter is named dateTime here, where the other two methods name it
        /// endDate.
        /// </summary>
        void LoadCustomReporData(DateTime startDate, DateTime dateTime);

        void LoadImportExportData(DateTime startDate, DateTime endDate);
	}
}
