/*
 * Gathers string constants that name commands and screen keys, in blocks by area: generic
 * commands, tools and tool masters, kits, templates, materials, transfers and pick tickets,
 * counts, service and work orders, groups, billing, users and settings, purchasing, lookup lists
 * and reports. Most values have the form sec_ followed by three two-digit pairs, usually with a
 * trailing name; the rest are plain words. The class holds no state and has no methods, so any
 * behaviour lives in the code that compares against these values. All members are const, so their
 * literals are copied into calling assemblies at compile time.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// A static class of navigation constants.
    /// </summary>
    public static class NavConstants
    {
        /// <summary>
        /// Because these are const fields, a changed value takes effect in another assembly only
        /// once that assembly is rebuilt against this one.
        /// </summary>
        public const string Logout = "Logout";

        /// <summary>
        /// From here to Refresh each value is the constant's own name, except ViewAttachments and
        /// ExportData, whose values are the shorter Attachments and Export.
        /// </summary>
        public const string Cancel = "Cancel";
        public const string CancelLine = "CancelLine";
        public const string Next = "Next";
        public const string Previous = "Previous";
        public const string PrintAll = "PrintAll";
        public const string Print = "Print";
        public const string PrintSelected = "PrintSelected";
        public const string RemoveLine = "RemoveLine";
        public const string RemovePopupOption = "RemovePopupOption";
        /// <summary>
        /// The value is Attachments, so comparing a string against the text ViewAttachments would
        /// give false.
        /// </summary>
        public const string ViewAttachments = "Attachments";
        public const string ViewLine = "ViewLine";
        /// <summary>
        /// The value is Export, not ExportData.
        /// </summary>
        public const string ExportData = "Export";
        public const string ExportAll = "ExportAll";
        public const string ExportSelected = "ExportSelected";
        public const string CheckAll = "CheckAll";
        public const string UncheckAll = "UncheckAll";
        public const string Save = "Save";
        public const string SaveAndClose = "SaveAndClose";
        public const string Refresh = "Refresh";

        /// <summary>
        /// Tool keys use 00_15 as their first two pairs and tool-master keys use 00_10; the third
        /// pair is 00 for the Browse keys, 01 for Create, Copy and Stock, 02 for Edit and 03 for
        /// Delete.
        /// </summary>
        public const string BrowseTools = "sec_00_15_00_BrowseTools";
        public const string BrowseToolMasters = "sec_00_10_00_BrowseToolMasters";
        public const string CreateTool = "sec_00_15_01_CreateTool";
        /// <summary>
        /// The WebView and Menu variants keep the same number prefix as the plain create key, so
        /// only the trailing name tells them apart.
        /// </summary>
        public const string CreateToolWebView = "sec_00_15_01_CreateToolWebView";
        public const string CreateToolMenu = "sec_00_15_01_CreateToolMenu";
        public const string CreateToolFromMaster = "sec_00_15_01_CreateToolFromMaster";
        public const string CreateToolFromMasterWebView = "sec_00_15_01_CreateToolFromMasterWebView";
        public const string CreateToolMaster = "sec_00_10_01_CreateToolMaster";
        public const string CreateToolMasterWebView = "sec_00_10_01_CreateToolMasterWebView";
        public const string EditTool = "sec_00_15_02_EditTool";
        public const string EditToolMaster = "sec_00_10_02_EditToolMaster";
        public const string DeleteToolMaster = "sec_00_10_03_DeleteToolMaster";
        public const string DeleteTool = "sec_00_15_03_DeleteItem";
        public const string CopyToolMaster = "sec_00_10_01_CopyToolMaster";
        public const string CopyTool = "sec_00_15_01_CopyTool";
        public const string StockTool = "sec_00_15_01_StockTool";
        public const string StockToolWebView = "sec_00_15_01_StockToolWebView";
        /// <summary>
        /// The low-level, lost, reinstate and retire keys each take their own second pair (55, 45,
        /// 42, 41) instead of the tool pair 15.
        /// </summary>
        public const string BrowseLowLevels = "sec_00_55_00_ViewLowLevels";
        public const string RefreshLowLevelBrowser = "sec_00_55_00RefreshLowLevelBrowser";
        public const string BrowserLost = "sec_00_45_00_BrowserLost";
        public const string ReinstateTool = "sec_00_42_04_ReinstateTool";
        public const string RetireTool = "sec_00_41_04_RetireTool";


        /// <summary>
        /// BrowseKits shares the tool prefix 00_15_00, while the other kit keys use 00_65; adds,
        /// copies and EditKit end their numbers in 01 and DeleteKit in 03.
        /// </summary>
        public const string BrowseKits = "sec_00_15_00_BrowseKits";
        public const string AddKit = "sec_00_65_01_AddKit";
        public const string CopyKit = "sec_00_65_01_CopyKit";
        public const string AddToolToKit = "sec_00_65_01_AddToolToKit";
        public const string AddMaterialToKit = "sec_00_65_01_AddMaterialToKit";
        public const string EditKit = "sec_00_65_01_EditKit";
        public const string DeleteKit = "sec_00_65_03_DeleteKit";

        /// <summary>
        /// Most template keys share the full prefix 00_25_00, so their trailing names are all that
        /// separates them; DeleteTemplate uses 00_75_03.
        /// </summary>
        public const string BrowseTemplates = "sec_00_25_00_BrowseTemplates";
        public const string CreateTemplate = "sec_00_25_00_CreateTemplate";
        public const string CopyTemplate = "sec_00_25_00_CopyTemplate";
        public const string EditTemplate = "sec_00_25_00_EditTemplate";
        public const string DeleteTemplate = "sec_00_75_03_DeleteTemplate";
        public const string SaveTemplate = "sec_00_25_00_SaveTemplate";
        public const string AddToolToTemplate = "sec_00_25_00_AddToolToTemplate";
        public const string AddMaterialToTemplate = "sec_00_25_00_AddMaterialToTemplate";

        /// <summary>
        /// Material-master keys also use 00_25, with third pairs 00, 01 and 02;
        /// EditMaterialMaster's value ends in EditMaterial, the same trailing text as EditMaterial
        /// below, which differs only in its 00_30_02 prefix.
        /// </summary>
        public const string BrowseMaterialsMasters = "sec_00_25_00_BrowseMaterialsMasters";
        public const string CreateMaterialMaster = "sec_00_25_01_CreateMaterialMaster";
        public const string EditMaterialMaster = "sec_00_25_02_EditMaterial";

        /// <summary>
        /// Import and both catalog-search keys share 00_97; the two search keys have the same
        /// prefix and differ only after the numbers.
        /// </summary>
        public const string ImportDataSource = "sec_00_97_01_Import";
        public const string ViewSearchCatalogTools = "sec_00_97_00_ViewSearchCatalogTools";
        public const string ViewSearchCatalogMaterials = "sec_00_97_00_ViewSearchCatalogMaterials";

        /// <summary>
        /// Material keys use 00_30 with the same third-pair order as tools: 00 browse, 01 create,
        /// copy and stock, 02 edit, 03 delete.
        /// </summary>
        public const string BrowseMaterials = "sec_00_30_00_BrowseMaterials";
        public const string CreateMaterial = "sec_00_30_01_CreateMaterial";
        public const string CreateMaterialWebView = "sec_00_30_01_CreateMaterialWebView";
        public const string CopyMaterial = "sec_00_30_01_CopyMaterial";
        public const string DeleteMaterial = "sec_00_30_03_DeleteMaterial";
        public const string EditMaterial = "sec_00_30_02_EditMaterial";
        /// <summary>
        /// The lowercase m is part of both name and value; string == in C# is case-sensitive, so
        /// StockMaterial would not match.
        /// </summary>
        public const string Stockmaterial = "sec_00_30_01_Stockmaterial";
        public const string StockmaterialWebView = "sec_00_30_01_StockmaterialWebView";

        /// <summary>
        /// Transfer keys use 00_35; BrowsePickTickets, placed between them, carries the pick-ticket
        /// prefix 00_75_00.
        /// </summary>
        public const string BrowserTransfers = "sec_00_35_00_BrowserTransfers";
        public const string BrowsePickTickets = "sec_00_75_00_BrowsePickTickets";
        public const string ViewTransfer = "sec_00_35_00_ViewTransfer";

        /// <summary>
        /// Transfer, both add-to-transfer keys and EditTransfer end their numbers in 04, while
        /// DeleteTransfer ends in 03.
        /// </summary>
        public const string Transfer = "sec_00_35_04_Transfer";
        public const string AddToolToTransfer = "sec_00_35_04_AddToolToTransfer";
        public const string AddMaterialToTransfer = "sec_00_35_04_AddMaterialToTransfer";

        public const string DeleteTransfer = "sec_00_35_03_DeleteTransfer";
        public const string EditTransfer = "sec_00_35_04_EditTransfer";

        /// <summary>
        /// CreatePickTicketTemplate alone uses 00_80; the other pick-ticket keys use 00_75, with 01
        /// for create and save, 02 for saving a pick, 03 for delete, 04 for Pick, and 00 for view
        /// and the three add actions.
        /// </summary>
        public const string CreatePickTicketTemplate = "sec_00_80_01_CreatePickTicketTemplate";
        public const string CreatePickTicket = "sec_00_75_01_CreatePickTicket";
        public const string Pick = "sec_00_75_04_Pick";
        public const string ViewPickTicket = "sec_00_75_00_ViewPickTicket";
        public const string DeletePickTicket = "sec_00_75_03_DeletePickTicket";
        public const string SavePickTicket = "sec_00_75_01_SavePickTicket";
        public const string SavePickTicketPick = "sec_00_75_02_SavePickTicketPick";
        public const string AddTemplateToPickTicket = "sec_00_75_00_AddTemplateToPickTicket";
        public const string AddToolToPickTicket = "sec_00_75_00_AddToolToPickTicket";
        public const string AddMaterialToPickTicket = "sec_00_75_00_AddMaterialToPickTicket";

        /// <summary>
        /// Requisition keys reuse the pick-ticket prefix 00_75_00 and differ only by trailing name.
        /// </summary>
        public const string RequisitionsHome = "sec_00_75_00_RequisitionsHome";
        public const string YourRequisitions = "sec_00_75_00_YourRequisitions";

        /// <summary>
        /// Count-ticket keys use 00_81: 00 browse and view, 01 create, 02 edit, 03 delete, 04
        /// process; ProcessCounts' value ends in ProcessCountInventory.
        /// </summary>
        public const string BrowseCountTickets = "sec_00_81_00_BrowseCountTickets";
        public const string ProcessCounts = "sec_00_81_04_ProcessCountInventory";
        public const string EditCounts = "sec_00_81_02_EditCounts";
        public const string CreateCountTicket = "sec_00_81_01_CreateCountTicket";
        public const string ViewCountTicket = "sec_00_81_00_ViewCountTicket";
        public const string DeleteCountTicket = "sec_00_81_03_DeleteCountTicket";

        /// <summary>
        /// Service keys start with 01 rather than 00; both browse keys have the full prefix
        /// 01_00_00, and ConvertServiceRequest takes 01_10 like the work-order keys.
        /// </summary>
        public const string BrowseServiceSchedule = "sec_01_00_00_BrowseServiceSchedule";
        public const string BrowseServiceRequests = "sec_01_00_00_ServiceBrowser";
        public const string CreateServiceRequest = "sec_01_05_01_CreateServiceRequest";
        public const string DeleteServiceRequest = "sec_01_05_03_DeleteServiceRequest";
        public const string ConvertServiceRequest = "sec_01_10_01_ConvertServiceRequest";
        public const string ViewServiceRequest = "sec_01_05_00_ViewServiceRequest";

        /// <summary>
        /// Work-order keys use 01_10 apart from the browser at 01_00_00, and their trailing names
        /// put a W before the verb, as in WViewWorkOrder, which a comparison by value must include.
        /// </summary>
        public const string BrowseWorkOrders = "sec_01_00_00_WorkOrdersBrowser";
        public const string ViewWorkOrder = "sec_01_10_00_WViewWorkOrder";
        public const string SaveWorkOrder = "sec_01_10_04_WSaveWorkOrder";
        public const string CreateWorkOrder = "sec_01_10_01_WCreateWorkOrder";
        public const string DeleteWorkOrder = "sec_01_10_03_WDeleteWorkOrder";

        /// <summary>
        /// Home and the grp constants have no sec_ prefix; most group values differ from their
        /// names (grpTools is T_And_E), and grpAdministration alone keeps the grp prefix in its
        /// value.
        /// </summary>
        public const string Home = "Home";
        public const string grpSystemDashboard = "Dashboards";
        public const string grpTools = "T_And_E";
        public const string grpMaterials = "M_And_C";
        public const string grpAssignments = "PT_And_T";
        public const string grpReporting = "Reporting";
        public const string grpPurchasing = "P_And_R";
        public const string grpService = "S_And_C";
        public const string grpJobCostBilling = "JC_And_B";
        public const string grpRequisitions = "Requisitions";
        public const string grpAdministration = "grpAdministration";


        /// <summary>
        /// Billing keys start with 08; GenerateInvoices, PrintInvoices and PrintInvoicesWithRates
        /// share 08_25_04 and differ only by trailing name.
        /// </summary>
        public const string GenerateInvoices = "sec_08_25_04_GenerateInvoices";
        public const string PrintInvoices = "sec_08_25_04_PrintInvoices";
        public const string PrintInvoicesWithRates = "sec_08_25_04_PrintInvoicesWithRates";
        /// <summary>
        /// Rate-sheet keys use 08_05: 00 view, 01 copy and the tool, material and labor adds, 02
        /// related charge, edits and import, 03 delete; PublishToExcel alone uses 08_45_04.
        /// </summary>
        public const string CopyRateSheet = "sec_08_05_01_CopyRateSheet";
        public const string ViewRateSheet = "sec_08_05_00_ViewRateSheets";
        public const string AddRateSheetTools = "sec_08_05_01_AddToolRateSheet";
        public const string AddRateSheetMaterials = "sec_08_05_01_AddMaterialRateSheet";
        public const string AddRateSheetLabor = "sec_08_05_01_AddLaborRateSheet";
        public const string AddRateSheetRelatedCharge = "sec_08_05_02_AddRateSheetRelatedCharge";
        public const string EditRateSheet = "sec_08_05_02_EditRateSheet";
        /// <summary>
        /// Has the same number prefix as EditRateSheet; only the NoClose suffix differs.
        /// </summary>
        public const string EditRateSheetNoClose = "sec_08_05_02_EditRateSheetNoClose";
        public const string DeleteRateSheet = "sec_08_05_03_DeleteRateSheet";
        public const string PublishToExcel = "sec_08_45_04_PublishToExcel";
        public const string ImportFromExcel = "sec_08_05_02_ImportFromExcel";


        /// <summary>
        /// Both browser views and the refresh and cancel keys share 08_20_00; CalculateBilling sits
        /// at 08_25_04 next to the invoice keys and PostBilling at 08_30_04.
        /// </summary>
        public const string ViewInvoiceBrowser = "sec_08_20_00_ViewInvoiceBrowser"; 
        public const string ViewBillingBrowser = "sec_08_20_00_ViewBillingBrowser";
        public const string RefreshBillingBrowser = "sec_08_20_00_RefreshBillingBrowser";
        public const string CancelBillingBrowserUpdate = "sec_08_20_00_CancelBillingBrowserUpdate";
        public const string CalculateBilling = "sec_08_25_04_CalculateBilling";
        public const string PostBilling = "sec_08_30_04_PostBilling";

        /// <summary>
        /// Hourly billing uses 08_15 with 00 view, 01 add, 02 edit and 03 delete;
        /// EditHourlyBilling's value ends in SaveHourlyBilling, which is the text to match.
        /// </summary>
        public const string ViewHourlyBilling = "sec_08_15_00_ViewHourlyBilling";
        public const string AddHourlyBillingLine = "sec_08_15_01_AddHourlyBillingLine";
        public const string EditHourlyBilling = "sec_08_15_02_SaveHourlyBilling";
        public const string DeleteHourlyBillingLine = "sec_08_15_03_DeleteHourlyBillingLine";

        /// <summary>
        /// Misc charge and credit keys use 08_35 in the same 00 to 03 order, and their values
        /// shorten the names to MiscChargeCredit.
        /// </summary>
        public const string ViewBillingMiscChargeOrCredit = "sec_08_35_00_ViewMiscChargeCredit";
        public const string AddBillingMiscChargeOrCredit = "sec_08_35_01_AddMiscChargeCredit";
        public const string EditBillingMiscChargeOrCredit = "sec_08_35_02_EditMiscChargeCredit";
        public const string DeleteBillingMiscChargeOrCredit = "sec_08_35_03_DeleteMiscChargeCredit";

        /// <summary>
        /// The cost-center calendar uses 08_10 and the company calendar 08_40, each with 00 for
        /// view and 02 for edit.
        /// </summary>
        public const string ViewCalendarCostCenter = "sec_08_10_00_ViewCalendarCostCenter";
        public const string EditCalendarCostCenter = "sec_08_10_02_EditCalendarCostCenter";

        public const string ViewCalendarCompany = "sec_08_40_00_ViewCalendarCompany";
        public const string EditCalendarCompany = "sec_08_40_02_EditCalendarCompany";

        /// <summary>
        /// User and security keys start with 07; ChangeQA's value carries btn before its trailing
        /// name.
        /// </summary>
        public const string ViewRoles = "sec_07_10_00_ViewRoles";
        public const string ViewUsers = "sec_07_05_00_ViewUsers";
        public const string ChangePassword = "sec_07_20_04_ChangePassword";
        public const string ChangeQA = "sec_07_25_04_btnChangeQA";
        /// <summary>
        /// From here to Integrations the values are plain words equal to their names, except
        /// CompanySettings; this key differs from ViewCalendarCompany above.
        /// </summary>
        public const string CompanyCalendar = "CompanyCalendar";

        public const string ViewActiveSessions = "ViewActiveSessions";
        public const string UserPreferences = "UserPreferences";
        public const string SaveUserPreferences = "SaveUserPreferences";
        public const string DataLoader = "DataLoader";

        /// <summary>
        /// The value ends in CompanyDefaults rather than the constant name.
        /// </summary>
        public const string CompanySettings = "sec_06_05_01_CompanyDefaults";

        public const string Sensors = "Sensors";
        public const string Integrations = "Integrations";

        /// <summary>
        /// Purchasing keys start with 02: the browser at 02_05_00, and order and line-item keys at
        /// 02_10 with 01 create, 02 edit, save and the adds, 03 the deletes.
        /// </summary>
        public const string BrowsePurchaseOrders = "sec_02_05_00_POBrowser";


        public const string CreatePurchaseOrder = "sec_02_10_01_CreatePurchaseOrder";
        public const string EditPurchaseOrder = "sec_02_10_02_EditPurchaseOrder";
        public const string DeletePurchaseOrder = "sec_02_10_03_DeletePurchaseOrder";
        public const string SavePurchaseOrder = "sec_02_10_02_SavePurchaseOrder";
        public const string AddTemplateToPurchaseOrder = "sec_02_10_02_AddTemplateToPurchaseOrder";
        public const string AddToolToPurchaseOrder = "sec_02_10_02_AddToolToPurchaseOrder";
        public const string AddMaterialToPurchaseOrder = "sec_02_10_02_AddMaterialToPurchaseOrder";

        public const string AddItemToPurchaseOrder = "sec_02_10_02_AddItemToPurchaseOrder";
        public const string EditPurchaseOrderItem = "sec_02_10_02_EditPurchaseOrderItem";
        public const string DeletePurchaseOrderItem = "sec_02_10_03_DeletePurchaseOrderItem";

        /// <summary>
        /// Receiving keys use 02_20, with 04 for receive and save and 00 for browse; vendor pricing
        /// and import share 02_30 with third pairs 00 and 10.
        /// </summary>
        public const string ReceiveAgainstPO = "sec_02_20_04_ReceiveAgainstPO";
        public const string SaveReceipt = "sec_02_20_04_SaveReceipt";
        public const string BrowseReceipts = "sec_02_20_00_BrowseReceipts";
        public const string VendorPricing = "sec_02_30_00_VendorPricing";

        public const string VendorImport = "sec_02_30_10_VendorImport";

        public const string RecycleBin = "sec_00_46_00_RecycleBin";

        /// <summary>
        /// Each lookup list from here through vendors has four bare keys with no trailing name,
        /// sharing sec_04_NN and ending 00 View, 01 Add, 02 Edit, 03 Delete; a new list that reuses
        /// an NN would produce the same strings as an existing list.
        /// </summary>
        public const string ViewToolCategory = "sec_04_05_00";
        public const string AddToolCategory = "sec_04_05_01";
        public const string EditToolCategory = "sec_04_05_02";
        public const string DeleteToolCategory = "sec_04_05_03";

        public const string ViewCertifications = "sec_04_10_00";
        public const string AddCertifications  = "sec_04_10_01";
        public const string EditCertifications = "sec_04_10_02";
        public const string DeleteCertifications = "sec_04_10_03";

        public const string ViewClasses = "sec_04_15_00";
        public const string AddClasses = "sec_04_15_01";
        public const string EditClasses = "sec_04_15_02";
        public const string DeleteClasses = "sec_04_15_03";

        /// <summary>
        /// Contractors take 85, out of the rising order of the lists around them; callers see only
        /// the value, not where it sits in the file.
        /// </summary>
        public const string ViewContractors = "sec_04_85_00";
        public const string AddContractors = "sec_04_85_01";
        public const string EditContractors = "sec_04_85_02";
        public const string DeleteContractors = "sec_04_85_03";

        public const string ViewCostCenters = "sec_04_20_00";
        public const string AddCostCenters = "sec_04_20_01";
        public const string EditCostCenters = "sec_04_20_02";
        public const string DeleteCostCenters = "sec_04_20_03";

        public const string ViewCostCodes = "sec_04_25_00";
        public const string AddCostCodes = "sec_04_25_01";
        public const string EditCostCodes = "sec_04_25_02";
        public const string DeleteCostCodes = "sec_04_25_03";

        public const string ViewCustomers = "sec_04_30_00";
        public const string AddCustomers = "sec_04_30_01";
        public const string EditCustomers = "sec_04_30_02";
        public const string DeleteCustomers = "sec_04_30_03";

        public const string ViewDepartments = "sec_04_40_00";
        public const string AddDepartments = "sec_04_40_01";
        public const string EditDepartments = "sec_04_40_02";
        public const string DeleteDepartments = "sec_04_40_03";

        public const string ViewEmployeeTypes = "sec_04_50_00";
        public const string AddEmployeeTypes = "sec_04_50_01";
        public const string EditEmployeeTypes = "sec_04_50_02";
        public const string DeleteEmployeeTypes = "sec_04_50_03";

        public const string ViewEmployees = "sec_04_45_00";
        public const string AddEmployees = "sec_04_45_01";
        public const string EditEmployees = "sec_04_45_02";
        public const string DeleteEmployees = "sec_04_45_03";

        public const string ViewLocations = "sec_04_55_00";
        public const string AddLocations = "sec_04_55_01";
        public const string EditLocations = "sec_04_55_02";
        public const string DeleteLocations = "sec_04_55_03";

        public const string ViewManufacturers = "sec_04_60_00";
        public const string AddManufacturers = "sec_04_60_01";
        public const string EditManufacturers = "sec_04_60_02";
        public const string DeleteManufacturers = "sec_04_60_03";

        public const string ViewShippingMethods = "sec_04_65_00";
        public const string AddShippingMethods = "sec_04_65_01";
        public const string EditShippingMethods = "sec_04_65_02";
        public const string DeleteShippingMethods = "sec_04_65_03";

        public const string ViewStatusCodes = "sec_04_70_00";
        public const string AddStatusCodes = "sec_04_70_01";
        public const string EditStatusCodes = "sec_04_70_02";
        public const string DeleteStatusCodes = "sec_04_70_03";

        public const string ViewUnitsOfMeasure = "sec_04_75_00";
        public const string AddUnitsOfMeasure = "sec_04_75_01";
        public const string EditUnitsOfMeasure = "sec_04_75_02";
        public const string DeleteUnitsOfMeasure = "sec_04_75_03";

        public const string ViewVendors = "sec_04_80_00";
        public const string AddVendors = "sec_04_80_01";
        public const string EditVendors = "sec_04_80_02";
        public const string DeleteVendors = "sec_04_80_03";

        /// <summary>
        /// A single bare key at 04_90_00, with no Add, Edit or Delete key beside it.
        /// </summary>
        public const string Descriptions = "sec_04_90_00";

        /// <summary>
        /// Report keys start with 05, with 50 and 60 as their second pairs.
        /// </summary>
        public const string CustomReports = "sec_05_50_00_CustomReports";
        public const string ScheduledReports = "sec_05_60_00_ScheduledReports";

        /// <summary>
        /// The only key here whose numbers start with 09.
        /// </summary>
        public const string AddEditServicePlan = "sec_09_00_00_AddEditServicePlan";

        public const string Procore = "Procore";
    }
}
