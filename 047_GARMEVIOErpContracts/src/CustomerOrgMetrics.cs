/*
 * Holds usage and size metrics for one customer org over a span bounded by StartDate and EndDate.
 * CustomerOrgMetrics is keyed only by CustomerOrgId, while CustomerOrgMetricsView adds the cluster
 * and org id but carries fewer measures, ending at RequisitionsLast30Days. Most figures are int
 * counts; the money figures are decimal, ActiveIntegrations is a string and EntitlementsEnforced
 * is a flag.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// Each measure here has the same name and type as in CustomerOrgMetrics; the requisition-user,
    /// returns, custom report, data loader and tag counts exist only on that other type.
    /// </summary>
    public class CustomerOrgMetricsView
    {
        public Guid CustomerOrgId { get; set; }
        public string Cluster { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// The span fields are plain DateTime, not nullable, so an unset span reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int FieldMaus { get; set; }
        public int WarehouseMaus { get; set; }
        public int DesktopMaus { get; set; }
        public int CloudMaus { get; set; }
        public int Employees { get; set; }
        public int Locations { get; set; }
        public int StockLocations { get; set; }
        public int Users { get; set; }
        public int ApproxBrowserLines { get; set; }
        public int Assets { get; set; }
        public int UniqueToolsTotal { get; set; }
        public int UniqueToolsNonEquipment { get; set; }
        public int UniqueToolsEquipment { get; set; }
        public int Kits { get; set; }
        public int QuantityToolModelsStocked { get; set; }
        public int MaterialModelsStocked { get; set; }
        public int CostCenterPostings { get; set; }
        public int CostCenters { get; set; }
        public int CostCentersWithRatesheets { get; set; }
        public int OrgDefinedRoles { get; set; }
        public int UserRoleAssignments { get; set; }
        /// <summary>
        /// The Last30 and Last30Days suffixes name a trailing window in the field name alone; this
        /// type holds no date for that window, only StartDate and EndDate.
        /// </summary>
        public int PurchaseOrdersCreatedLast30 { get; set; }
        public int ReceivingTicketsCreatedLast30 { get; set; }
        /// <summary>
        /// Money amounts use decimal, which avoids the binary rounding a double would bring to
        /// currency.
        /// </summary>
        public decimal ValueReceivedLast30 { get; set; }
        public int WorkOrdersCompletedLast30 { get; set; }
        public int TransfersLast30 { get; set; }
        public int APISessionsLast30Days { get; set; }
        public int APIUsers { get; set; }
        public int ReportingCloudSessionsLast30Days { get; set; }
        public int ReportingCloudUsers { get; set; }
        public decimal DollarsPostedLast30Days { get; set; }
        /// <summary>
        /// A single string rather than a list, so any separation of several integrations lives in
        /// the text itself.
        /// </summary>
        public string ActiveIntegrations { get; set; }
        public int OrgRolesUsedLast30Days { get; set; }
        /// <summary>
        /// A bool, not a count: it records a setting of the org rather than activity in the span.
        /// </summary>
        public bool EntitlementsEnforced { get; set; }
        public int RequisitionsLast30Days { get; set; }
    }

    /// <summary>
    /// The fuller metrics row, keyed by CustomerOrgId alone; after the fields it shares with the
    /// view it adds requisition users, returns, custom report, data loader and tag counts.
    /// </summary>
    public class CustomerOrgMetrics
    {
        public Guid CustomerOrgId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int FieldMaus { get; set; }
        public int WarehouseMaus { get; set; }
        public int DesktopMaus { get; set; }
        public int CloudMaus { get; set; }
        public int Employees { get; set; }
        public int Locations { get; set; }
        public int StockLocations { get; set; }
        public int Users { get; set; }
        public int ApproxBrowserLines { get; set; }
        public int Assets { get; set; }
        public int UniqueToolsTotal { get; set; }
        public int UniqueToolsNonEquipment { get; set; }
        public int UniqueToolsEquipment { get; set; }
        public int Kits { get; set; }
        public int QuantityToolModelsStocked { get; set; }
        public int MaterialModelsStocked { get; set; }
        public int CostCenterPostings { get; set; }
        public int CostCenters { get; set; }
        public int CostCentersWithRatesheets { get; set; }
        public int OrgDefinedRoles { get; set; }
        public int UserRoleAssignments { get; set; }
        public int PurchaseOrdersCreatedLast30 { get; set; }
        public int ReceivingTicketsCreatedLast30 { get; set; }
        public decimal ValueReceivedLast30 { get; set; }
        public int WorkOrdersCompletedLast30 { get; set; }
        public int TransfersLast30 { get; set; }
        public int APISessionsLast30Days { get; set; }
        public int APIUsers { get; set; }
        public int ReportingCloudSessionsLast30Days { get; set; }
        public int ReportingCloudUsers { get; set; }
        public decimal DollarsPostedLast30Days { get; set; }
        public string ActiveIntegrations { get; set; }
        public int OrgRolesUsedLast30Days { get; set; }
        public bool EntitlementsEnforced { get; set; }
        public int RequisitionsLast30Days { get; set; }
        /// <summary>
        /// The fields from here down exist only on this type, and their suffixes widen the windows
        /// to 90 days and 12 months.
        /// </summary>
        public int RequisitionsUsersLast30Days { get; set; }
        public int ReturnsUsersLast30Days { get; set; }
        public int ReturnsLast30Days { get; set; }
        public int CustomReportsRunLast90Days { get; set; }
        public int CustomReportsScheduled { get; set; }
        public int DataLoaderRunsLast12Months { get; set; }
        public int DataLoaderExtractsLast12Months { get; set; }
        public int DataLoaderInsertsLast12Months { get; set; }
        public int DataLoaderUpdatesLast12Months { get; set; }
        public int WirelessTags { get; set; }
        public int WirelessGateways { get; set; }
        public int GPSTags { get; set; }
    }
}
