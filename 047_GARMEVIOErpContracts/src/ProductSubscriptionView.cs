/*
 * Flat record of one org's product subscription: dates, cancellation state, product code and tier,
 * then one entry per feature, integration, equipment module and safety-tier entitlement. Most
 * entitlements are bools and limits are ints, except SafetyTierMaxAdmins, which is a string. It
 * has no behavior: every member is an auto-property that reads null, false or zero until set.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
  public class ProductSubscriptionView
  {
    public string OrgId { get; set; }
    /// <summary>
    /// All three dates are nullable, so any of them may be absent, and readers must check HasValue
    /// before using them.
    /// </summary>
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public DateTime? LastDayOfService { get; set; }
    /// <summary>
    /// As a plain bool, this reads false when never set, which looks the same as an explicit
    /// not-cancelled.
    /// </summary>
    public bool ContractIsCancelled { get; set; }
    public string SubscriptionId { get; set; }
    public string ProductCode { get; set; }
    public string ProductTier { get; set; }
    /// <summary>
    /// This and the other Max asset limits are non-nullable ints, so an unset limit reads as zero
    /// and cannot be told apart from an explicit zero.
    /// </summary>
    public int MaxToolAssets { get; set; }
    /// <summary>
    /// Count is declared bool, so it holds a yes/no value rather than a quantity.
    /// </summary>
    public bool Count { get; set; }
    public bool Dashboards { get; set; }
    public int MaxNonEquipmentAssets { get; set; }
    public int MaxEquipmentAssets { get; set; }
    public bool Materials { get; set; }
    public bool PickTickets { get; set; }
    public bool Purchasing { get; set; }
    public bool Rbac { get; set; }
    public bool Reporting { get; set; }
    public bool Requisitions { get; set; }
    public bool Service { get; set; }
    public bool Tools { get; set; }
    public bool Verify { get; set; }
    public bool JobCostAndBilling { get; set; }
    public bool Scheduling { get; set; }
    public bool Api { get; set; }
    public bool Approvals { get; set; }
    public bool Sandbox { get; set; }
    public bool ReportingCloud { get; set; }

    public bool DataLoader { get; set; }
    public bool CustomReports { get; set; }
    public bool Sso { get; set; }
    public bool CustomFields { get; set; }
    public bool CustomDashboards { get; set; }
    /// <summary>
    /// Each Integrations flag stands alone, and nothing in this type ties two integrations together
    /// or checks their combination.
    /// </summary>
    public bool IntegrationsVista { get; set; }
    public bool IntegrationsSpectrum { get; set; }
    public bool IntegrationsCmic { get; set; }
    public bool IntegrationsSage300Cre { get; set; }
    public bool IntegrationsSage100 { get; set; }
    public bool IntegrationseCms { get; set; }
    public bool IntegrationsProcore { get; set; }
    public bool IntegrationsToolConnect { get; set; }
    public bool IntegrationsGpsInsight { get; set; }
    public bool IntegrationsIntacct { get; set; }
    public bool IntegrationsGeotab { get; set; }
    public bool Collaborate { get; set; }
    public bool Tasks { get; set; }
    public bool FuelCards { get; set; }
    public bool LocationsMap { get; set; }
    public bool DocumentCentral { get; set; }
    public bool Workflows { get; set; }
    public bool WirelessScan { get; set; }
    public bool Gps { get; set; }
    public bool JobStock { get; set; }
    public bool EnforceAssetCount { get; set; }
    public bool RequisitionBrowser { get; set; }

    //Equipment Moudules
    public bool EquipmentAccounting { get; set; }
    public bool EquipmentJobSiteMap { get; set; }
    public bool EquipmentReporting { get; set; }
    public bool EquipmentService { get; set; }
    public bool EquipmentTelemetry { get; set; }
    public bool EquipmentTracking { get; set; }
    public bool EquipmentUsageLog { get; set; }

    //Safety Access Tier Module Quantities
    public int SafetyTierJSAUsers { get; set; }
    public int SafetyTierScanAssets { get; set; }
    public int SafetyTierFormsUsers { get; set; }
    public int SafetyTierVSRSessions { get; set; }
    public int SafetyTierTrainingExams { get; set; }
    public bool SafetyTierIntegrations { get; set; }
    public int SafetyTierInspectionsUsers { get; set; }
    public int SafetyTierTrainingUsers { get; set; }
    public int SafetyTierIncidentsUsers { get; set; }
    public int SafetyTierObsUsers { get; set; }
    public int SafetyTierMaxChecklists { get; set; }
    public bool SafetyTierSSO { get; set; }
    public bool SafetyTierParentChild { get; set; }
    public bool SafetyTierAPIExtract { get; set; }
    public bool SiteSafety { get; set; }
    /// <summary>
    /// Unlike the other safety limits, this is a string, so it may be null and must be parsed
    /// before any numeric use.
    /// </summary>
    public string SafetyTierMaxAdmins { get; set; }
    public bool SafetyTierCustomReports { get; set; }

  }
}
