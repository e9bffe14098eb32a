/*
 * Gathers the permission names that callers pass to AssertCan and AssertCanAny, so a check passes
 * only when the acting user's Permissions set contains the constant's string value. Most names
 * follow a verb-then-resource pattern (View, Add, Edit, Delete, Execute), and the verb is part of
 * the string, so holding one verb grants nothing for another. Matching uses the quoted value, not
 * the C# identifier, and several identifiers differ from their values. Most entries are const; the
 * last six are static fields.
 */
namespace GARMEVIO.Users.Client
{
    /// <summary>
    /// A static class used only as a holder for names; nothing here is instantiated. Const values
    /// are copied into each calling assembly at compile time, so a change to one of the const
    /// strings reaches other assemblies only after they are rebuilt, while the static fields at the
    /// end are read at run time.
    /// </summary>
    public static class UserPermissions
    {
        /// <summary>
        /// Account and session names have no View/Add/Edit/Delete prefix, and each matches only its
        /// exact string. For example, AssertCan(user, UserPermissions.DeleteSessionToken) passes
        /// when Permissions holds "DeleteSessionToken"; otherwise it throws
        /// PermissionDeniedException with the message User does not have permission
        /// "DeleteSessionToken".
        /// </summary>
        public const string ReadAllAccounts = "ReadAllAccounts";
        public const string DeleteSessionToken = "DeleteSessionToken";
        public const string CreateSessionFromJwt = "CreateSessionFromJwt";
        public const string AccessLoginService = "AccessLoginService";
        /// <summary>
        /// Shipping methods carry four verbs and no Execute. Holding EditShippingMethods alone
        /// still fails a ViewShippingMethods check, because membership is tested on the whole
        /// string and no verb implies another.
        /// </summary>
        public const string ViewShippingMethods = "ViewShippingMethods";
        public const string AddShippingMethods = "AddShippingMethods";
        public const string EditShippingMethods = "EditShippingMethods";
        public const string DeleteShippingMethods = "DeleteShippingMethods";
        /// <summary>
        /// These two resources each carry a single verb, so a check on them succeeds or fails on
        /// that one string.
        /// </summary>
        public const string ViewAssignmentReports = "ViewAssignmentReports";
        public const string ExecuteDataMergeUtility = "ExecuteDataMergeUtility";
        /// <summary>
        /// When any of several verbs should unlock an action, pass them together to AssertCanAny.
        /// With Permissions holding only "EditCycleCount", AssertCanAny(user, ViewCycleCount,
        /// EditCycleCount) misses the first name, matches the second and returns true.
        /// </summary>
        public const string ViewCycleCount = "ViewCycleCount";
        public const string AddCycleCount = "AddCycleCount";
        public const string EditCycleCount = "EditCycleCount";
        public const string DeleteCycleCount = "DeleteCycleCount";
        /// <summary>
        /// DataLoader is one of the resources that has all five verbs. Execute is a separate string
        /// from Edit, so a user who may edit a loader still fails an ExecuteDataLoader check unless
        /// that name is held as well.
        /// </summary>
        public const string ViewDataLoader = "ViewDataLoader";
        public const string AddDataLoader = "AddDataLoader";
        public const string EditDataLoader = "EditDataLoader";
        public const string DeleteDataLoader = "DeleteDataLoader";
        public const string ExecuteDataLoader = "ExecuteDataLoader";
        /// <summary>
        /// The identifiers say CalendarCompany but the values say CompanyCalendar. The value is
        /// what gets matched, so a Permissions entry must read "ViewCompanyCalendar" for
        /// ViewCalendarCompany to pass. Renaming the identifier changes nothing at run time, while
        /// editing the string changes which Permissions entries satisfy it.
        /// </summary>
        public const string ViewCalendarCompany = "ViewCompanyCalendar";
        public const string EditCalendarCompany = "EditCompanyCalendar";
        public const string ViewServiceEvent = "ViewServiceEvent";
        public const string AddServiceEvent = "AddServiceEvent";
        public const string EditServiceEvent = "EditServiceEvent";
        public const string DeleteServiceEvent = "DeleteServiceEvent";
        public const string ExecuteServiceEvent = "ExecuteServiceEvent";
        /// <summary>
        /// The same split between name and value applies here: the POBrowser identifiers hold
        /// strings ending in PurchaseOrders. A search for "POBrowser" among a user's permission
        /// strings finds nothing, and a failed AssertCan reports "ViewPurchaseOrders", not the
        /// identifier.
        /// </summary>
        public const string ViewPOBrowser = "ViewPurchaseOrders";
        public const string AddPOBrowser = "AddPurchaseOrders";
        public const string EditPOBrowser = "EditPurchaseOrders";
        public const string DeletePOBrowser = "DeletePurchaseOrders";
        public const string ExecutePOBrowser = "ExecutePurchaseOrders";
        /// <summary>
        /// StockpointSpecific and the StockpointDefault group further down are independent names; a
        /// verb held on one does not satisfy the same verb on the other.
        /// </summary>
        public const string ViewStockpointSpecific = "ViewStockpointSpecific";
        public const string AddStockpointSpecific = "AddStockpointSpecific";
        public const string EditStockpointSpecific = "EditStockpointSpecific";
        public const string DeleteStockpointSpecific = "DeleteStockpointSpecific";
        public const string ViewToolModel = "ViewToolModel";
        public const string AddToolModel = "AddToolModel";
        public const string EditToolModel = "EditToolModel";
        public const string DeleteToolModel = "DeleteToolModel";
        public const string ViewLocations = "ViewLocations";
        public const string AddLocations = "AddLocations";
        public const string EditLocations = "EditLocations";
        public const string DeleteLocations = "DeleteLocations";
        /// <summary>
        /// RepairParts has an Execute name besides the four usual verbs, and each of the five is
        /// checked on its own.
        /// </summary>
        public const string ViewRepairParts = "ViewRepairParts";
        public const string AddRepairParts = "AddRepairParts";
        public const string EditRepairParts = "EditRepairParts";
        public const string DeleteRepairParts = "DeleteRepairParts";
        public const string ExecuteRepairParts = "ExecuteRepairParts";
        public const string ViewStockpointDefault = "ViewStockpointDefault";
        public const string AddStockpointDefault = "AddStockpointDefault";
        public const string EditStockpointDefault = "EditStockpointDefault";
        public const string DeleteStockpointDefault = "DeleteStockpointDefault";
        public const string ViewScheduledReports = "ViewScheduledReports";
        public const string AddScheduledReports = "AddScheduledReports";
        public const string EditScheduledReports = "EditScheduledReports";
        public const string DeleteScheduledReports = "DeleteScheduledReports";
        public const string ViewProductVendors = "ViewProductVendors";
        public const string AddProductVendors = "AddProductVendors";
        public const string EditProductVendors = "EditProductVendors";
        public const string DeleteProductVendors = "DeleteProductVendors";
        public const string ExecuteProductVendors = "ExecuteProductVendors";
        public const string ViewStatusCodes = "ViewStatusCodes";
        public const string AddStatusCodes = "AddStatusCodes";
        public const string EditStatusCodes = "EditStatusCodes";
        public const string DeleteStatusCodes = "DeleteStatusCodes";
        /// <summary>
        /// The cost-center calendar has only View and Edit. Here the identifier matches its value,
        /// unlike the company calendar pair above.
        /// </summary>
        public const string ViewCalendarCostCenter = "ViewCalendarCostCenter";
        public const string EditCalendarCostCenter = "EditCalendarCostCenter";
        public const string ViewComponents = "ViewComponents";
        public const string AddComponents = "AddComponents";
        public const string EditComponents = "EditComponents";
        public const string DeleteComponents = "DeleteComponents";
        public const string ViewMobileDevices = "ViewMobileDevices";
        public const string AddMobileDevices = "AddMobileDevices";
        public const string EditMobileDevices = "EditMobileDevices";
        public const string DeleteMobileDevices = "DeleteMobileDevices";
        public const string ViewCertifications = "ViewCertifications";
        public const string AddCertifications = "AddCertifications";
        public const string EditCertifications = "EditCertifications";
        public const string DeleteCertifications = "DeleteCertifications";
        /// <summary>
        /// ExecuteResetPassword stands alone between the certification and pricing-plan groups.
        /// Position in this class has no effect on checks, since each name is looked up by its
        /// value alone.
        /// </summary>
        public const string ExecuteResetPassword = "ExecuteResetPassword";
        public const string ViewPricingPlans = "ViewPricingPlans";
        public const string AddPricingPlans = "AddPricingPlans";
        public const string EditPricingPlans = "EditPricingPlans";
        public const string DeletePricingPlans = "DeletePricingPlans";
        public const string ViewEmployeeTypes = "ViewEmployeeTypes";
        public const string AddEmployeeTypes = "AddEmployeeTypes";
        public const string EditEmployeeTypes = "EditEmployeeTypes";
        public const string DeleteEmployeeTypes = "DeleteEmployeeTypes";
        public const string ViewManufacturers = "ViewManufacturers";
        public const string AddManufacturers = "AddManufacturers";
        public const string EditManufacturers = "EditManufacturers";
        public const string DeleteManufacturers = "DeleteManufacturers";
        public const string ViewHourlyUsageLog = "ViewHourlyUsageLog";
        public const string AddHourlyUsageLog = "AddHourlyUsageLog";
        public const string EditHourlyUsageLog = "EditHourlyUsageLog";
        public const string DeleteHourlyUsageLog = "DeleteHourlyUsageLog";
        /// <summary>
        /// DataSource has only View and Add names in this class.
        /// </summary>
        public const string ViewDataSource = "ViewDataSource";
        public const string AddDataSource = "AddDataSource";
        public const string ViewCostCenters = "ViewCostCenters";
        public const string AddCostCenters = "AddCostCenters";
        public const string EditCostCenters = "EditCostCenters";
        public const string DeleteCostCenters = "DeleteCostCenters";
        public const string ViewMaterialDetail = "ViewMaterialDetail";
        public const string AddMaterialDetail = "AddMaterialDetail";
        public const string EditMaterialDetail = "EditMaterialDetail";
        public const string DeleteMaterialDetail = "DeleteMaterialDetail";
        /// <summary>
        /// The POTicket values keep the PO letters, unlike the POBrowser entries whose values spell
        /// out PurchaseOrders, so the two groups are entirely separate strings.
        /// </summary>
        public const string ViewPOTicket = "ViewPOTicket";
        public const string AddPOTicket = "AddPOTicket";
        public const string EditPOTicket = "EditPOTicket";
        public const string DeletePOTicket = "DeletePOTicket";
        public const string ExecutePOTicket = "ExecutePOTicket";
        /// <summary>
        /// Each report family has its own View name (list, custom, purchasing, service, tool,
        /// graph, billing and others). This class defines no shared report name that covers them
        /// all, so a user needs the exact family's string.
        /// </summary>
        public const string ViewListReports = "ViewListReports";
        public const string ViewCostCodes = "ViewCostCodes";
        public const string AddCostCodes = "AddCostCodes";
        public const string EditCostCodes = "EditCostCodes";
        public const string DeleteCostCodes = "DeleteCostCodes";
        public const string ViewBillingBrowser = "ViewBillingBrowser";
        /// <summary>
        /// Transfers has View, Delete and Execute, but no Add or Edit name.
        /// </summary>
        public const string ViewTransfers = "ViewTransfers";
        public const string DeleteTransfers = "DeleteTransfers";
        public const string ExecuteTransfers = "ExecuteTransfers";
        public const string ViewServiceTicket = "ViewServiceTicket";
        public const string AddServiceTicket = "AddServiceTicket";
        public const string EditServiceTicket = "EditServiceTicket";
        public const string DeleteServiceTicket = "DeleteServiceTicket";
        public const string ExecuteServiceTicket = "ExecuteServiceTicket";
        public const string ViewMaterialModel = "ViewMaterialModel";
        public const string AddMaterialModel = "AddMaterialModel";
        public const string EditMaterialModel = "EditMaterialModel";
        public const string DeleteMaterialModel = "DeleteMaterialModel";
        /// <summary>
        /// Job-cost billing steps are separate Execute names spread through the list: Post here,
        /// Export and Calculate further down. AssertCanAny with all three passes if any one is
        /// held; on failure the message joins them as "ExecutePostJobCostBilling OR
        /// ExecuteExportJobCostBilling OR ExecuteCalculateJobCostBilling".
        /// </summary>
        public const string ExecutePostJobCostBilling = "ExecutePostJobCostBilling";
        public const string ViewCustomReports = "ViewCustomReports";
        public const string ViewCompanyDefaults = "ViewCompanyDefaults";
        public const string AddCompanyDefaults = "AddCompanyDefaults";
        public const string EditCompanyDefaults = "EditCompanyDefaults";
        public const string DeleteCompanyDefaults = "DeleteCompanyDefaults";
        public const string ViewNumberBlocks = "ViewNumberBlocks";
        public const string EditNumberBlocks = "EditNumberBlocks";
        /// <summary>
        /// The lower-case "and" is part of the value to match, as with RequisitionsandReturns and
        /// UnitsofMeasure below. Whether an entry with different casing would match depends on the
        /// comparer the Permissions set was built with.
        /// </summary>
        public const string ViewLostandFound = "ViewLostandFound";
        public const string ViewRateSheets = "ViewRateSheets";
        public const string AddRateSheets = "AddRateSheets";
        public const string EditRateSheets = "EditRateSheets";
        public const string DeleteRateSheets = "DeleteRateSheets";
        public const string ViewPurchasingReports = "ViewPurchasingReports";
        /// <summary>
        /// ReceivingTicket and the ReceivingBrowser group further down are distinct names, so
        /// holding a verb on one does not pass a check on the other.
        /// </summary>
        public const string ViewReceivingTicket = "ViewReceivingTicket";
        public const string AddReceivingTicket = "AddReceivingTicket";
        public const string EditReceivingTicket = "EditReceivingTicket";
        public const string DeleteReceivingTicket = "DeleteReceivingTicket";
        public const string ExecuteReceivingTicket = "ExecuteReceivingTicket";
        public const string ViewKits = "ViewKits";
        public const string AddKits = "AddKits";
        public const string EditKits = "EditKits";
        public const string DeleteKits = "DeleteKits";
        public const string ViewServiceReports = "ViewServiceReports";
        public const string ViewServiceBrowser = "ViewServiceBrowser";
        /// <summary>
        /// These four identifiers contain ManageValvoToUsers, but their values contain
        /// ManagePlatformUsers; both matching and error messages see only the values.
        /// </summary>
        public const string ViewManageValvoToUsers = "ViewManagePlatformUsers";
        public const string AddManageValvoToUsers = "AddManagePlatformUsers";
        public const string EditManageValvoToUsers = "EditManagePlatformUsers";
        public const string DeleteManageValvoToUsers = "DeleteManagePlatformUsers";
        public const string ViewConsumableReports = "ViewConsumableReports";
        public const string ViewServiceSchedule = "ViewServiceSchedule";
        public const string AddServiceSchedule = "AddServiceSchedule";
        public const string EditServiceSchedule = "EditServiceSchedule";
        public const string DeleteServiceSchedule = "DeleteServiceSchedule";
        public const string ExecuteServiceSchedule = "ExecuteServiceSchedule";
        /// <summary>
        /// Reinstating a tool here and retiring one further down are separate Execute names,
        /// neither implied by EditToolDetail.
        /// </summary>
        public const string ExecuteReinstateTool = "ExecuteReinstateTool";
        public const string ViewCategories = "ViewCategories";
        public const string AddCategories = "AddCategories";
        public const string EditCategories = "EditCategories";
        public const string DeleteCategories = "DeleteCategories";
        public const string ViewToolReports = "ViewToolReports";
        public const string ViewVendors = "ViewVendors";
        public const string AddVendors = "AddVendors";
        public const string EditVendors = "EditVendors";
        public const string DeleteVendors = "DeleteVendors";
        public const string ViewContractors = "ViewContractors";
        public const string AddContractors = "AddContractors";
        public const string EditContractors = "EditContractors";
        public const string DeleteContractors = "DeleteContractors";
        /// <summary>
        /// PickTicket has all five verbs. The status change at the end of the class is yet another
        /// separate name.
        /// </summary>
        public const string ViewPickTicket = "ViewPickTicket";
        public const string AddPickTicket = "AddPickTicket";
        public const string EditPickTicket = "EditPickTicket";
        public const string DeletePickTicket = "DeletePickTicket";
        public const string ExecutePickTicket = "ExecutePickTicket";
        public const string ViewRequisitionsandReturns = "ViewRequisitionsandReturns";
        public const string AddRequisitionsandReturns = "AddRequisitionsandReturns";
        public const string EditRequisitionsandReturns = "EditRequisitionsandReturns";
        public const string DeleteRequisitionsandReturns = "DeleteRequisitionsandReturns";
        public const string ExecuteExportJobCostBilling = "ExecuteExportJobCostBilling";
        public const string ViewToolDetail = "ViewToolDetail";
        public const string AddToolDetail = "AddToolDetail";
        public const string EditToolDetail = "EditToolDetail";
        public const string DeleteToolDetail = "DeleteToolDetail";
        public const string ViewDescriptions = "ViewDescriptions";
        public const string AddDescriptions = "AddDescriptions";
        public const string EditDescriptions = "EditDescriptions";
        public const string DeleteDescriptions = "DeleteDescriptions";
        public const string ViewGraphReports = "ViewGraphReports";
        /// <summary>
        /// These Execute names stand alone with no View/Add/Edit/Delete companions, so an inventory
        /// adjustment check passes only on "ExecuteAdjustInventory" itself.
        /// </summary>
        public const string ExecuteAdjustInventory = "ExecuteAdjustInventory";
        public const string ExecuteCalculateJobCostBilling = "ExecuteCalculateJobCostBilling";
        public const string ExecuteChangeQA = "ExecuteChangeQA";
        public const string ViewCustomers = "ViewCustomers";
        public const string AddCustomers = "AddCustomers";
        public const string EditCustomers = "EditCustomers";
        public const string DeleteCustomers = "DeleteCustomers";
        public const string ViewEmployees = "ViewEmployees";
        public const string AddEmployees = "AddEmployees";
        public const string EditEmployees = "EditEmployees";
        public const string DeleteEmployees = "DeleteEmployees";
        public const string ViewRecyclingBin = "ViewRecyclingBin";
        public const string AddRecyclingBin = "AddRecyclingBin";
        public const string EditRecyclingBin = "EditRecyclingBin";
        public const string DeleteRecyclingBin = "DeleteRecyclingBin";
        public const string ViewServiceLog = "ViewServiceLog";
        public const string AddServiceLog = "AddServiceLog";
        public const string EditServiceLog = "EditServiceLog";
        public const string DeleteServiceLog = "DeleteServiceLog";
        public const string ExecuteServiceLog = "ExecuteServiceLog";
        public const string ExecuteRetireTool = "ExecuteRetireTool";
        public const string ViewMiscChargeCredit = "ViewMiscChargeCredit";
        public const string AddMiscChargeCredit = "AddMiscChargeCredit";
        public const string EditMiscChargeCredit = "EditMiscChargeCredit";
        public const string DeleteMiscChargeCredit = "DeleteMiscChargeCredit";
        public const string ViewLowLevelBrowser = "ViewLowLevelBrowser";
        public const string ViewBillingReports = "ViewBillingReports";
        /// <summary>
        /// Role names follow the same four-verb pattern; holding AddRoles does not imply ViewRoles.
        /// </summary>
        public const string ViewRoles = "ViewRoles";
        public const string AddRoles = "AddRoles";
        public const string EditRoles = "EditRoles";
        public const string DeleteRoles = "DeleteRoles";
        public const string ViewDepartments = "ViewDepartments";
        public const string AddDepartments = "AddDepartments";
        public const string EditDepartments = "EditDepartments";
        public const string DeleteDepartments = "DeleteDepartments";
        public const string ViewBarCodeLabels = "ViewBarCodeLabels";
        public const string ViewUnitsofMeasure = "ViewUnitsofMeasure";
        public const string AddUnitsofMeasure = "AddUnitsofMeasure";
        public const string EditUnitsofMeasure = "EditUnitsofMeasure";
        public const string DeleteUnitsofMeasure = "DeleteUnitsofMeasure";
        public const string ViewClasses = "ViewClasses";
        public const string AddClasses = "AddClasses";
        public const string EditClasses = "EditClasses";
        public const string DeleteClasses = "DeleteClasses";
        public const string ViewReceivingBrowser = "ViewReceivingBrowser";
        public const string AddReceivingBrowser = "AddReceivingBrowser";
        public const string EditReceivingBrowser = "EditReceivingBrowser";
        public const string DeleteReceivingBrowser = "DeleteReceivingBrowser";
        public const string ExecuteReceivingBrowser = "ExecuteReceivingBrowser";
        public const string ViewCountInventory = "ViewCountInventory";
        public const string AddCountInventory = "AddCountInventory";
        public const string EditCountInventory = "EditCountInventory";
        public const string DeleteCountInventory = "DeleteCountInventory";
        public const string ExecuteCountInventory = "ExecuteCountInventory";
        /// <summary>
        /// The identifiers are singular CustomField while the values are plural CustomFields, so
        /// search for the plural value when tracing a stored or reported permission back to this
        /// class.
        /// </summary>
        public const string ViewCustomField = "ViewCustomFields";
        public const string AddCustomField = "AddCustomFields";
        public const string EditCustomField = "EditCustomFields";
        public const string DeleteCustomField = "DeleteCustomFields";
        public const string ViewReservations = "ViewReservations";
        public const string AddReservations = "AddReservations";
        public const string EditReservations = "EditReservations";
        public const string DeleteReservations = "DeleteReservations";
        /// <summary>
        /// DocumentCentral has Edit, Add and Delete but no View name, and FuelCards below has only
        /// Add and Delete.
        /// </summary>
        public const string EditDocumentCentral = "EditDocumentCentral";
        public const string AddDocumentCentral = "AddDocumentCentral";
        public const string DeleteDocumentCentral = "DeleteDocumentCentral";
        public const string AddFuelCards = "AddFuelCards";
        public const string DeleteFuelCards = "DeleteFuelCards";
        /// <summary>
        /// Here the verb trails the resource (CollaborateAdd, CollaborateEdit) instead of leading
        /// it, so these strings won't turn up in a search for names starting with Add or Edit.
        /// </summary>
        public const string CollaborateAdd = "CollaborateAdd";
        public const string CollaborateEdit = "CollaborateEdit";
        /// <summary>
        /// DeleteCustomReports pairs with ViewCustomReports above. DeleteCustomDashboard holds the
        /// plural value DeleteCustomDashboards, another case where identifier and value differ.
        /// </summary>
        public const string DeleteCustomReports = "DeleteCustomReports";
        public const string DeleteCustomDashboard = "DeleteCustomDashboards";
        /// <summary>
        /// This name is distinct from EditPickTicket: holding EditPickTicket does not pass a check
        /// on ExecuteEditPickTicketStatus, and the reverse holds as well.
        /// </summary>
        public const string ExecuteEditPickTicketStatus = "ExecuteEditPickTicketStatus";

        /// <summary>
        /// From here on the names are public static string fields, not const. They are read at run
        /// time, and they can't be used where a constant expression is required, such as switch
        /// case labels, attribute arguments or default parameter values.
        /// </summary>
        public static string CreateSuperusers = "CreateSuperusers";

        public static string DeleteSuperusers = "DeleteSuperusers";

        /// <summary>
        /// Creating, deleting, setting permissions for and changing passwords of superusers are
        /// four separate names, and a check on one is not satisfied by holding another.
        /// </summary>
        public static string SetSuperuserPermissions = "SetSuperuserPermissions";

        public static string ChangeAllSuperuserPasswords = "ChangeAllSuperuserPasswords";

        /// <summary>
        /// For matching purposes this name has no link to ViewPickTicket. AssertCanAny(user,
        /// UserPermissions.ViewPickTicket, UserPermissions.ReadAllPickTicketHistory) passes when
        /// either one is held.
        /// </summary>
        public static string ReadAllPickTicketHistory = "ReadAllPickTicketHistory";

        /// <summary>
        /// AssertCan reads only the Permissions set and never OrgId, so the check itself does not
        /// limit a holder of DeleteOrgs to the user's own OrgId.
        /// </summary>
        public static string DeleteOrgs = "DeleteOrgs";
    }
}
