/*
 * Keeps one process-wide registry of the application's work items, each in its own property, which
 * callers fill on first use and read afterwards, so that one instance is shared. Code that knows a
 * work item and a method only by name reaches them through InvokeOnWorkItem, which finds both by
 * reflection. TNavData and NavEntry are plain data holders with no behavior of their own.
 */
using System.Reflection;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Administration.CompanySettings;
using GARMEVIO.Enterprise.Views.Administration.DataLoader;
using GARMEVIO.Enterprise.Views.Administration.RecyclingBin;
using GARMEVIO.Enterprise.Views.Administration.Roles;
using GARMEVIO.Enterprise.Views.Administration.UserPreferences;
using GARMEVIO.Enterprise.Views.Billing.Browser;
using GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser;
using GARMEVIO.Enterprise.Views.Billing.RateSheet;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.Browser;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CustomReports;
using GARMEVIO.Enterprise.Views.Dashboards;
using GARMEVIO.Enterprise.Views.DataSource;
using GARMEVIO.Enterprise.Views.Home;
using GARMEVIO.Enterprise.Views.Integrations;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.KitDetail;
using GARMEVIO.Enterprise.Views.LowLevelBrowser;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Requisitions;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Retirement;
using GARMEVIO.Enterprise.Views.Sensors;
using GARMEVIO.Enterprise.Views.Service;
using GARMEVIO.Enterprise.Views.Templates;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Transfers;

namespace GARMEVIO.Enterprise.Views.CAB
{
    /// <summary>
    /// Carries a navigation target as three strings, an id, a tab name and a secondary id, with no
    /// checks on any of them.
    /// </summary>
    public class TNavData
    {
        public string id { get; set; }
        public string tabName { get; set; }
        public string secondaryId { get; set; }
    }

    /// <summary>
    /// Pairs a cloud path and a move-to-cloud flag with two callbacks, one for analytics and one
    /// that shows the desktop view; nothing here runs the callbacks.
    /// </summary>
    internal class NavEntry
    {
        public string CloudPath { get; set; }

        public bool MoveToCloud { get; set; }

        public System.Action Analytics { get; set; }

        public System.Action ShowDesktop { get; set; }
    }

    public class WorkItemRegistry
    {
        /// <summary>
        /// Single shared instance; the private constructor stops any other, so every caller sees
        /// the same set of work items.
        /// </summary>
        public static readonly WorkItemRegistry Instance = new WorkItemRegistry();

        /// <summary>
        /// Each property starts null; callers create the work item, assign it here and read it back
        /// later, as the Procore browser does for the cloud browser work item.
        /// </summary>
        public NewPasswordDialogWorkItem NewPWWI { get; set; }
        public ShellWorkItem ShellWorkItem { get; set; }
        public RecycleBinWorkItem RecycleBinWI { get; set; }
        public ServiceScheduleWI ServiceScheduleWI { get; set; }
        public DashboardWorkItem DashboardWI { get; set; }
        public HomeWorkItem HomeWI { get; set; }
        public LowLevelBrowserWorkItem LowLevelWI { get; set; }
        public ToolBrowserWorkItem ToolBrowserWI { get; set; }
        public ToolBrowserWorkItem KitBrowserWI { get; set; }
        public MaterialBrowserWorkItem MaterialBrowserWI { get; set; }
        public MasterBrowserWorkItem MasterBrowserWI { get; set; }
        public MaterialMasterBrowserWorkItem MaterialMasterBrowserWI { get; set; }
        public LostFoundWorkItem LostFoundWI { get; set; }
        public PickTicketBrowserWorkItem PickTicketBrowserWI { get; set; }
        public TransferBrowserWorkItem TransferBrowserWI { get; set; }
        public ServiceRequestsBrowserWorkItem ServiceRequestsBrowserWI { get; set; }
        public WorkOrdersBrowserWorkItem WorkOrdersBrowserWI { get; set; }
        public DataSourceWorkItem DataSourceWI { get; set; }
        public CompanySettingsWorkItem CompanySettingsWI { get; set; }
        public ScheduledReportsWorkItem ScheduledReportsWI { get; set; }
        public SensorsWorkItem SensorWI { get; set; }
        public RequisitionsWorkItem RequisitionsWI { get; set; }
        public IntegrationsWorkItem IntegrationWI { get; set; }
        public KitDetailWorkItem KitDetailWI { get; set; }
        public ToolMasterWorkItem ToolMasterWI { get; set; }
        public TWCloudWebBrowserWorkItem TWCloudWebBrowserWI { get; set; }
        public ToolWorkItem ToolWI { get; set; }
        public MaterialWorkItem MaterialWI { get; set; }
        public MaterialMasterWorkItem MaterialMasterWI { get; set; }
        public PickTicketWorkItem PickTicketWI { get; set; }
        public TransferWorkItem TransferWI { get; set; }
        public RoleWorkItem RoleWI { get; set; }
        public UserPreferencesWorkItem UserPreferencesWI { get; set; }
        public DataLoaderWorkItem DataLoaderWI { get; set; }
        public ReportingWorkItem ReportingWI { get; set; }
        public ReportBrowserWorkItem ReportsWI { get; set; }
        public ProcoreBrowserWorkItem ProcoreWI { get; set; }
        public ReportDetailWorkItem ReportDetailWI { get; set; }
        public ReportResultsWorkItem ReportResultsWI { get; set; }
        public TemplateBrowserWorkItem TemplateBrowserWI { get; set; }
        public TemplateDetailWorkItem TemplateDetailWI { get; set; }
        public ServiceRequestsWorkItem ServiceRequestsWI { get; set; }
        public WorkOrderWorkItem WorkOrderWI { get; set; }
        /// <summary>
        /// WorkOrderTemplateWI has the same type as WorkOrderWI, and KitBrowserWI the same type as
        /// ToolBrowserWI, but each is a separate slot holding its own instance.
        /// </summary>
        public WorkOrderWorkItem WorkOrderTemplateWI { get; set; }
        public POBrowserWorkItem PurchaseOrderWI { get; set; }
        public PODetailWorkItem PurchaseOrderDetailWI { get; set; }
        public ReceivingTicketWorkItem ReceivingTicketWI { get; set; }
        public ReceivingBrowserWorkItem ReceivingBrowserWI { get; set; }
        public VendorPricingWorkItem VendorPricingBrowserWI { get; set; }
        public RateSheetWorkItem RateSheetWI { get; set; }
        public RateSheetBrowserWorkItem RateSheetBrowserWI { get; set; }
        public BillingBrowserWorkItem BillingBrowserWI { get; set; }
        public InvoiceBrowserWorkItem InvoiceBrowserWI { get; set; }

        private WorkItemRegistry() { }

        /// <summary>
        /// Calls a public method by name on the work item held in the named property, and
        /// workItemName must match a property name exactly. For example, ("ProcoreWI", "Show", new
        /// object[] { workspace }) reads ProcoreWI and calls its Show with that workspace.
        /// </summary>
        public void InvokeOnWorkItem(string workItemName, string methodName, object[] parameters)
        {
            // An unknown name makes GetProperty return null, and a property not yet filled yields
            // null; both end in NullReferenceException.
            object wi = GetType().GetProperty(workItemName).GetValue(this, null);
            // Lookup by name alone finds only public methods, and it throws
            // AmbiguousMatchException when the name is overloaded.
            MethodInfo meth = wi.GetType().GetMethod(methodName);
            // The parameters must match the method's signature in count and type. An exception
            // thrown inside the method comes back wrapped in TargetInvocationException, and any
            // return value is dropped.
            meth.Invoke(wi, parameters);

        }
    }

}
