/*
 * String constants that name flags and settings. Each member is a const, so its value is copied
 * into every referencing assembly at compile time, and changing a value means rebuilding those
 * callers. Every member's value equals its own name except ShowEquipmentNav, whose value is
 * EquipmentNav. The class has no logic or state, and nothing here ties a key to a type, a default
 * or a meaning. Some names read as on/off switches, while others name paths, URLs, URIs, versions,
 * counts or strategies.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public static class Flags
    {
        /// <summary>
        /// The first two key names end in Path and differ only in their Announced and AutoUpdate
        /// parts.
        /// </summary>
        public const string AnnouncedDesktopReleaseUpdatePath = "AnnouncedDesktopReleaseUpdatePath";
        public const string DesktopReleaseAutoUpdatePath = "DesktopReleaseAutoUpdatePath";
        public const string UseTableBasedDateRecurrences = "UseTableBasedDateRecurrences";
        public const string BillingEntriesPullStrategy = "BillingEntriesPullStrategy";
        public const string EnforceProductTiers = "EnforceProductTiers";
        /// <summary>
        /// This key name states its unit as seconds.
        /// </summary>
        public const string SessionsLastSeenWindowSeconds = "SessionsLastSeenWindowSeconds";
        /// <summary>
        /// This key and EnfoceServerPermissionsVersion below are the two key names that mention a
        /// version.
        /// </summary>
        public const string ActiveSessionsMinVersion = "ActiveSessionsMinVersion";
        public const string OwnerIsRootForQuantityTools = "OwnerIsRootForQuantityTools";
        public const string CopyPickTicketNotesToTransfer = "CopyPickTicketNotesToTransfer";
        /// <summary>
        /// CefHomepageUrl and CefHomepageUrlToolOps are independent keys; nothing here derives one
        /// value from the other.
        /// </summary>
        public const string CefHomepageUrl = "CefHomepageUrl";
        public const string IotPilot = "IotPilot";
        public const string ShowCustomReports = "ShowCustomReports";
        public const string CefHomepageUrlToolOps = "CefHomepageUrlToolOps";
        public const string BillingBrowserViewStrategy = "BillingBrowserViewStrategy";
        public const string ShowAgingColumn = "ShowAgingColumn";
        public const string MobileReceiving = "MobileReceiving";
        public const string RequisitionsOnlyInStock = "RequisitionsOnlyInStock";
        public const string CustomReportingBetaTemplates = "CustomReportingBetaTemplates";
        public const string CustomReportingGATemplates = "CustomReportingGATemplates";
        public const string UseNextNumber = "UseNextNumber";
        public const string DescriptionsList = "DescriptionsList";
        public const string InvoiceAddHistory = "InvoiceAddHistory";
        public const string ProcoreIntegration = "ProcoreIntegration";
        public const string InspiniaDashboards = "InspiniaDashboards";
        public const string AmazonProductInfo = "AmazonProductInfo";
        public const string ShowRequiredMeterInterval = "ShowRequiredMeterInterval";
        public const string RestrictSageValvoto = "RestrictSageValvoto";
        /// <summary>
        /// There is one app URI key per mobile platform. SessionAuthFailureDto has matching
        /// AndroidUri and IosUri fields, but no code here connects them.
        /// </summary>
        public const string ToolOpsiOSAppUri = "ToolOpsiOSAppUri";
        public const string ToolOpsAndroidAppUri = "ToolOpsAndroidAppUri";
        public const string ViewRequisitions = "ViewRequisitions";
        public const string ViewIntegrations = "ViewIntegrations";
        public const string BillingUseBatchCalculation = "BillingUseBatchCalculation";
        public const string DataMergeThrottle = "DataMergeThrottle";
        /// <summary>
        /// The value matches the member's spelling letter for letter, so any literal used in its
        /// place must match it exactly.
        /// </summary>
        public const string EnfoceServerPermissionsVersion = "EnfoceServerPermissionsVersion";
        /// <summary>
        /// SingleSignOn, SSOAllowAllAuthenticationTypes and SSOAllowIdpInitiatedLogins are plain
        /// key strings. They are separate from the AllowIdpInitiatedLogin property that each
        /// Saml2DomainClaim carries.
        /// </summary>
        public const string SingleSignOn = "SingleSignOn";
        public const string ShowCloudWorkInProgress = "ShowCloudWorkInProgress";
        public const string ShowCloudReturns = "ShowCloudReturns";
        public const string ShowCloudBackoffice = "ShowCloudBackoffice";
        public const string ApplyMiscChargesToMaxCharge = "ApplyMiscChargesToMaxCharge";
        public const string JoinBrowserServiceTablesOnOrgId = "JoinBrowserServiceTablesOnOrgId";
        public const string ShowCloudWarehouse = "ShowCloudWarehouse";
        public const string SSOAllowAllAuthenticationTypes = "SSOAllowAllAuthenticationTypes";
        public const string AllowBrowserServiceFuzzySearch = "AllowBrowserServiceFuzzySearch";
        public const string SSOAllowIdpInitiatedLogins = "SSOAllowIdpInitiatedLogins";
        public const string DisableDesktopAccess = "DisableDesktopAccess";
        public const string ShowCustomDashboards = "ShowCustomDashboards";
        public const string ShowTasks = "ShowTasks";
        public const string UseProductEntitlements = "UseProductEntitlements";
        public const string ShowMobileEquipmentUsage = "ShowMobileEquipmentUsage";
        public const string ShowCollaborate = "ShowCollaborate";
        public const string ShowUsersInAdmin = "ShowUsersInAdmin";
        public const string ShowFuelCards = "ShowFuelCards";
        public const string ShowSafetyMenu = "ShowSafetyMenu";
        public const string RunExtendedBrowserAsync = "RunExtendedBrowserAsync";
        public const string LastScanStrategy = "LastScanStrategy";
        public const string ShowScheduling = "ShowScheduling";
        public const string IsEHSOnly = "IsEHSOnly";
        public const string ShowInsights = "ShowInsights";
        public const string ActivePredictLossModel = "ActivePredictLossModel";
        public const string ShowMessageCenter = "ShowMessageCenter";
        public const string ShowEquipmentLeaseRentals = "ShowEquipmentLeaseRentals";
        public const string ShowPlatformNavigation = "ShowPlatformNavigation";
        public const string ShowSafetyPlan = "ShowSafetyPlan";
        public const string ShowEnhancedWorkflows = "ShowEnhancedWorkflows";
        public const string ShowPlatformRolesAndPermissions = "ShowPlatformRolesAndPermissions";
        /// <summary>
        /// The name marks this key as a count; like every member, it is still a string key.
        /// </summary>
        public const string ItemBrowserMaxRowsCount = "ItemBrowserMaxRowsCount";
        /// <summary>
        /// UseEntitlementsCache, UseSessionsCache and UseDashboardCache follow the same Use...Cache
        /// naming pattern.
        /// </summary>
        public const string UseEntitlementsCache = "UseEntitlementsCache";
        public const string UseSessionsCache = "UseSessionsCache";
        /// <summary>
        /// This is the only member whose value differs from its name. A literal "ShowEquipmentNav"
        /// will not match it; use this constant or the value EquipmentNav.
        /// </summary>
        public const string ShowEquipmentNav = "EquipmentNav";
        public const string ShowWorkflowApprovals = "ShowWorkflowApprovals";
        public const string CustomReportingEnhancements = "CustomReportingEnhancements";
        public const string PurchaseOrderItemBrowser = "PurchaseOrderItemBrowser";
        public const string GpsSupport = "GpsSupport";
        public const string RequisitionBrowser = "RequisitionBrowser";
        public const string EHSCustomReports = "EHSCustomReports";
        public const string PickedItemState = "PickedItemState";
        public const string PlatformLoginDefaultCallbackUri = "PlatformLoginDefaultCallbackUri";
        public const string WirelessScanApp = "WirelessScanApp";
        public const string ServiceRequestNotification = "ServiceRequestNotification";
        public const string ShowNotificationCenterImprovements = "ShowNotificationCenterImprovements";
        public const string ShowIntercom = "ShowIntercom";
        public const string ShowWFM = "ShowWFM";
        public const string EnableDataReplication = "EnableDataReplication";
        public const string ShowRequisitionsImprovements = "ShowRequisitionsImprovements";
        public const string ShowSubAssignments = "ShowSubAssignments";
        public const string ShowJobStock = "ShowJobStock";
        public const string MobileTransferImprovements = "MobileTransferImprovements";
        public const string SupportRedesign = "SupportRedesign";
        public const string ShowRequisitionsV2 = "ShowRequisitionsV2";
        public const string TasksWorkflowsFollowOn = "TasksWorkflowsFollowOn";
        public const string ShowCollaborateExpansion = "ShowCollaborateExpansion";
        public const string BypassPermissionsSourceList = "BypassPermissionsSourceList";
        public const string ShowMapUpdates = "ShowMapUpdates";
        public const string UseDashboardCache = "UseDashboardCache";
        public const string ShowInvoiceComments = "ShowInvoiceComments";
        public const string ShowMobileReturns = "ShowMobileReturns";
        public const string LorraRenRebrand = "LorraRenRebrand";
    }
}
