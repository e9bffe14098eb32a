/*
 * Defines the shared enumerations of the models layer, plus one static Lookup class that turns
 * letter codes into asset enums. The enums sit directly in namespace E, not inside Lookup, so
 * other code names them as E.TaskStatusCode and the like. Many members carry System.ComponentModel
 * DescriptionAttribute text, which is read through reflection and has no effect on numeric values.
 * Where only the first value is fixed or none is, numbers follow declaration order, so inserting a
 * member shifts every later number. Byte-backed enums can hold only values from 0 to 255.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace GARMEVIO.Enterprise.Models.Common.E
{
    /// <summary>
    /// Both methods lowercase their input first, so case does not matter, and a null input throws
    /// from the ToLower call before any comparison.
    /// </summary>
    public static class Lookup
    {
        /// <summary>
        /// This is a single shared, mutable list, so anything one caller adds or removes is seen by
        /// every other. Index 0 holds an empty string and the state names follow alphabetically, so
        /// index 1 is "Alabama".
        /// </summary>
        public static ArrayList States = new ArrayList { "", "Alabama", "Alaska", "Arizona", "Arkansas", "California",
                "Colorado", "Connecticut", "Delaware", "Florida", "Georgia", "Hawaii", "Idaho", "Illinois", "Indiana",
                "Iowa", "Kansas", "Kentucky", "Louisiana", "Maine", "Maryland", "Massachusetts", "Michigan", "Minnesota",
                "Mississippi", "Missouri", "Montana", "Nebraska", "Nevada", "New Hampshire", "New Jersey", "New Mexico",
                "New York", "North Carolina", "North Dakota", "Ohio", "Oklahoma", "Oregon", "Pennsylvania", "Rhode Island",
                "South Carolina", "South Dakota", "Tennessee", "Texas", "Utah", "Vermont", "Virginia", "Washington", "West Virginia", "Wisconsin", "Wyoming" };

        /// <summary>
        /// Only "m" or "M" maps to Materials. Every other string, including "t", "q", "k" and the
        /// empty string, falls through to Tool, and All is never returned. The input is not trimmed
        /// here, so " m" also yields Tool.
        /// </summary>
        public static AssetKind ToAssetType(string input)
        {
            if (input.ToLower() == "m")
                return AssetKind.Materials;

            return AssetKind.Tool;
        }

        /// <summary>
        /// Unlike ToAssetType, this method trims and rejects unknown codes: " Q " becomes "q" and
        /// yields QuanityTool, while "k" throws ArgumentException with the normalized input in its
        /// message.
        /// </summary>
        public static SpecificAssetType ToSpecificAssetType(string input)
        {
            input = input.ToLower().Trim();
            if (input == "q") return SpecificAssetType.QuanityTool;
            if (input == "t") return SpecificAssetType.UniqueTool;
            if (input == "m") return SpecificAssetType.Material;

            throw new ArgumentException(string.Format("Input does not represent a specific asset type: {0}", input));
        }
    }

        /// <summary>
        /// Image is the only named value; it is 0 and so is also default(BlobType).
        /// </summary>
        public enum BlobType : byte
        {
            Image = 0
        }

        /// <summary>
        /// With no explicit values, UniqueTool is 0, QuanityTool 1 and Material 2. In ItemType,
        /// UniqueTool is 1, so casting the raw number between the two enums does not keep its
        /// meaning.
        /// </summary>
        public enum SpecificAssetType
        {
            UniqueTool,
            QuanityTool,
            Material
        }

        /// <summary>
        /// All is 0, which is also what an unset field of this type holds; ToAssetType never
        /// produces it.
        /// </summary>
        public enum AssetKind : byte
        {
            All = 0,
            Tool = 1,
            Materials = 2
        }

        /// <summary>
        /// Only 2 and 3 are named. default(AsyncJobState) is 0, which has no name, and 1 is unnamed
        /// too, though any byte still casts to this type without error.
        /// </summary>
        public enum AsyncJobState : byte
        {
            Completed = 2,
            Aborted = 3
        }

        /// <summary>
        /// Value 4 is skipped, so the named members are 1, 2, 3 and 5, and the default of 0 has no
        /// name.
        /// </summary>
        public enum BatchMessageType : byte
        {
            SessionEvent = 1,
            Error = 2,
            MeterTransaction = 3,
            ClickEvent = 5
        }

        public enum BillingCalculationMethod : byte
        {
            Calendar_Minutes,           // 0 
            Assignment,             // 1
            Hourly,                 // 2
            Calendar_Hourly,        // 3 
            Calendar_Date           // 4
        }

        /// <summary>
        /// Implicit values count on from the last explicit one: Charge 0, Credit 1, Retirement 2,
        /// then PendingQuantity 4, HourlyUsage 6, MiscCharge 7, and so on up to ReturnCredit 13.
        /// Values 3 and 5 have no name.
        /// </summary>
        public enum BillingEntryType : byte
        {
            Charge,                
            Credit,                  
            Retirement,      
            PendingQuantity = 4,      
            HourlyUsage = 6,       
            MiscCharge,          
            MiscCredit,          
            IdleCharge,          
            LossCharge,
            RelatedCharge,
            InitialCharge,
            ReturnCredit
        }

        public enum BillingExportLayoutType : byte
        {
            [Description("Job Cost (single line)")]
            JobCost = 1,
            [Description("Accounting (double line)")]
            Accounting = 2
        }

        public enum BillingExportType : byte
        {
            [Description("Billing Summary Export")]
            Summary = 1,
            [Description("Billing Detail Export")]
            Detail = 2
        }

        /// <summary>
        /// Values run from Queued 0 to Posting 6 in declaration order, so inserting a member shifts
        /// all later numbers.
        /// </summary>
        public enum BillingQueStatus : byte
        {
            Queued,                
            Processing,            
            Finished,              
            Failed,                
            Requested,             
            Unsuccessful,          
            Posting
        }

        /// <summary>
        /// This enum is int-backed with Closed 1 and Open 2, the same numbers WorkOrderState uses,
        /// while ServiceEventScheduleState gives Open the value 1. Compare these as enum members,
        /// not as raw numbers taken across types.
        /// </summary>
        public enum CountTicketStatus : int
        {
            Closed = 1,
            Open = 2
        }

        /// <summary>
        /// The Description text equals C.AndStr and C.OrStr, and None carries an empty string;
        /// numerically And is 0, Or 1 and None 2.
        /// </summary>
        public enum CriteriaJunctionType
        {
            [Description("AND")]
            And,
            [Description("OR")]
            Or,
            [Description("")]
            None
        }

        /// <summary>
        /// Each Description equals the matching token in class C, such as "&lt;=" for
        /// LessThanOrEqual; And, Or and In reuse the junction and IN words, and None is empty.
        /// </summary>
        public enum CriteriaOperatorType
        {
            [Description("=")]
            Equal,
            [Description("<>")]
            NotEqual,
            [Description("<")]
            LessThan,
            [Description(">")]
            GreaterThan,
            [Description("<=")]
            LessThanOrEqual,
            [Description(">=")]
            GreaterThanOrEqual,
            [Description("AND")]
            And,
            [Description("OR")]
            Or,
            [Description("IN")]
            In,
            [Description("")]
            None
        }

        /// <summary>
        /// Template, Material and Tool carry single letters and the task, request and charge
        /// members carry short lowercase codes. These codes exist only in the attributes; the
        /// numbers run 0 to 7 by declaration order.
        /// </summary>
        public enum DescriptionType
        {
            [Description("A")]
            Template,
            [Description("M")]
            Material,
            [Description("T")]
            Tool,

            [Description("ctask")]
            CalibrationTask,
            [Description("itask")]
            InspectionTask,
            [Description("stask")]
            ServiceTask,
            [Description("sreq")]
            ServiceRequest,
            [Description("chrge")]
            Charge
        }

        /// <summary>
        /// Numeric order differs from declaration order. Sorted ascending, the members run
        /// VeryLowPriority -100, None 0, Unexpected 98, PresentedToUser 99 and
        /// SevereErrorPresentedToUser 200.
        /// </summary>
        public enum ErrorCode
        {
            None = 0,
            VeryLowPriority = -100,
            PresentedToUser = 99,
            SevereErrorPresentedToUser = 200,
            Unexpected = 98
        }

        /// <summary>
        /// Attachment is fixed at 1 and the others follow, ending with AsyncJobResult at 5; 0 has
        /// no name.
        /// </summary>
        public enum FileType : byte
        {
            [Description("Attachments")]
            Attachment = 1,
            [Description("Import")]
            Import,
            [Description("Export")]
            Export,
            [Description("Error Report")]
            ErrorFile,
            [Description("AsyncJob Result")]
            AsyncJobResult
        }

        /// <summary>
        /// Transfer starts at 1 and each later member adds one, so Count is 12.
        /// </summary>
        public enum InventoryTransactionType : byte
        {
            [Description("Transfer")]
            Transfer = 1,
            [Description("InventoryAdjustment")]
            InventoryAdjustment,
            [Description("Initial Fill")]
            InitialFill,
            [Description("Receiving Ticket")]
            ReceivingTicket,
            [Description("Retirement")]
            Retirement,
            [Description("Reinstatement")]
            Reinstatement,
            [Description("Item Deleted")]
            ItemDeleted,
            [Description("WorkOrder Part")]
            WorkOrderPart,
            [Description("ToFromKit")]
            ToFromKit,
            [Description("Restack")]
            Restack,
            [Description("Unstock")]
            Unstock,
            [Description("Count")]
            Count            
        }

        /// <summary>
        /// Each Description equals a code constant in C; for example QuantityTool is 2 and carries
        /// "Q" like C.QuantityToolItemType, while None is 0 with an empty code.
        /// </summary>
        public enum ItemType : byte
        {
            [Description("")]
            None = 0,
            [Description("T")]
            UniqueTool = 1,
            [Description("Q")]
            QuantityTool = 2,
            [Description("M")]
            Material = 3,
            [Description("K")]
            Kit = 4
        }

        public enum LeaseRateUnit : byte
        {
            Hourly = 1,
            Daily = 2,
            Weekly = 3,
            Monthly = 4
        }

        public enum LeaseRentalType : byte
        {
            [Description("Lease")]
            Lease = 1,
            [Description("Lease To Own")]
            LeaseToOwn = 2
        }

        /// <summary>
        /// Some descriptions repeat, such as "Cost Centers" on both CostCenters and
        /// CostCentersLite, so the text alone cannot be mapped back to one member. Numbers start at
        /// 1 and end with RetirementTypes at 33.
        /// </summary>
        public enum ListType
        {
            [Description("Tool Categories")]
            CategoriesTools = 1,
            [Description("Material Categories")]
            CategoriesMaterials,
            [Description("Certifications")]
            Certifications,
            [Description("Contractors")]
            Contractors,
            [Description("Cost Centers")]
            CostCenters,
            [Description("Cost Codes")]
            CostCodes,
            [Description("Customers")]
            Customers,
            [Description("Cycle Counts")]
            CycleCounts,
            [Description("Departments")]
            Departments,
            [Description("Employee Types")]
            EmployeeTypes,
            [Description("Item Classes")]
            ItemClasses,
            [Description("Manufacturers")]
            Manufacturers,
            [Description("Shipping Methods")]
            ShippingMethods,
            [Description("Status Codes")]
            StatusCodes,
            [Description("Units of Measure")]
            UnitsOfMeasure,
            [Description("Vendors")]
            Vendors,
            [Description("Template Categories")]
            CategoriesTemplates,
            [Description("Model Categories")]
            CategoriesMasters,
            [Description("Employees")]
            Employees,
            [Description("Locations")]
            Locations,
            [Description("Employees and Locations")]
            Entities,
            [Description("Service Classes")]
            ServiceClasses,
            [Description("Transferrable Employees and Locations")]
            TransferrableEntities,
            [Description("Stock Locations")]
            StockLocations,
            [Description("Service Requests")]
            ServiceRequests,
            [Description("Employees and Locations")]
            EntitiesLite,
            [Description("Cost Centers")]
            CostCentersLite,
            [Description("Cost Codes")]
            CostCodesLite,
            [Description("Employees")]
            TransferrableEmployees,
            [Description("Locations")]
            TransferrableLocations,
            [Description("Stock Locations")]
            TransferrableStockLocations,
            [Description("Descriptions")]
            Descriptions,
            [Description("Retirement Types")]
            RetirementTypes
        }

        /// <summary>
        /// By declaration order Localhost is 0, Sandbox 1, Production 2 and Test 3.
        /// </summary>
        public enum Location
        {
            Localhost,
            Sandbox,
            Production,
            Test
        }

        /// <summary>
        /// The enum starts at 1. The OpenWorkOrders member carries the text "Tools Needing To Be
        /// Serviced", so its name and its description differ.
        /// </summary>
        public enum MessageType : byte
        {
            [Description("Tools Past Return Date")]
            ToolsPastReturnDate = 1,
            [Description("Assets With Low Levels")]
            AssetsWithLowLevels,
            [Description("Tools Needing To Be Serviced")]
            OpenWorkOrders,
            [Description("Locations To Be Decommissioned")]
            LocationDecommission
        }

        public enum MeterTransactionType : byte
        {
            None,
            TransferLine
        }

        /// <summary>
        /// System is 0, so an unset Module field reads as System; the others follow up to Reporting
        /// at 6.
        /// </summary>
        public enum Module
        {
            [Description("System")]
            System = 0,
            [Description("Tools & Equipment")]
            ToolsAndEquipment,
            [Description("Materials & Consumables")]
            MaterialsAndConsumables,
            [Description("Pick Tickets & Transfers")]
            PickTicketsAndTransfers,
            [Description("Service & Calibration")]
            ServiceAndCalibration,
            [Description("Purchasing & Receiving")]
            PurchasingAndReceiving,
            [Description("Reporting")]
            Reporting
        }

        public enum NextAction
        {
            Continue,
            Stop
        }

        /// <summary>
        /// Barcode is 1 and the rest count up by one to CountTicketNumber at 32. Only the first
        /// value is fixed, so inserting a member anywhere shifts every later number.
        /// </summary>
        public enum NumberType
        {
            Barcode = 1,
            CertificationNumber,
            ClassNumber,
            ContractorNumber,
            CostCenterNumber,
            CostCodeNumber,
            CustomerNumber,
            CycleCountNumber,
            DepartmentNumber,
            EmployeeNumber,
            EmployeeTypeNumber,
            ItemNumber,
            LocationNumber,
            MasterCategoryNumber,
            MasterNumber,
            MaterialCategoryNumber,
            MaterialNumber,
            ManufacturerNumber,
            PickTicketNumber,
            ServiceRequestNumber,
            StatusCodeNumber,
            TemplateNumber,
            TransferNumber,
            UomNumber,
            VendorNumber,
            WorkOrderNumber,
            ReceivingTicketNumber,
            PurchaseOrderNumber,
            Kit,
            ShippingMethod,
            ServiceClassNumber,
            CountTicketNumber
        }

        /// <summary>
        /// Declaration order gives High 0, Normal 1 and Low 2, so an ascending numeric sort puts
        /// High first.
        /// </summary>
        public enum PriorityLevel
        {
            High,
            Normal,
            Low
        }

        /// <summary>
        /// This enum is int-backed and runs from Open 1 to Cancelled 8; the trailing comma after
        /// Cancelled is legal C# and adds no member.
        /// </summary>
        public enum PurchaseOrderStatus : int
        {
            [Description("Open")]
            Open = 1,
            [Description("Closed")]
            Closed,
            [Description("Draft")]
            Draft,
            [Description("Waiting For Receipts")]
            WaitingForReceipts,
            [Description("Done Receiving")]
            DoneReceiving,
            [Description("Complete")]
            Complete,
            [Description("Incomplete")]
            Incomplete,
            [Description("Cancelled")]
            Cancelled,
        }

        public enum RateSheetEntryType
        {
            JobCost,
            Billing
        }

        public enum RateSheetType : byte
        {
            ToolsEquipment,
            MaterialsConsumables,
            Labor
        }

        /// <summary>
        /// Values 1 to 4 are set explicitly, and the attributes hold only words, not the delimiter
        /// characters themselves.
        /// </summary>
        public enum RecordDelimiter : byte
        {
            [Description("Tab")]
            Tab = 1,
            [Description("Coma")]
            Comma = 2,
            [Description("Dash")]
            Dash = 3,
            [Description("Plus")]
            Plus = 4
        }

        /// <summary>
        /// Every member has an explicit value from 1 to 32 with no gaps, so reordering the lines
        /// leaves each number unchanged.
        /// </summary>
        public enum RecordType : int
        {
            Employees = 1,
            Locations = 2,
            Stockpoints = 3,
            Certifications = 4,
            Classes = 5,
            Contractors = 6,
            CostCenters = 7,
            CostCodes = 8,
            Customers = 9,
            CycleCount = 10,
            Departments = 11,
            EmployeeTypes = 12,
            Manufacturers = 13,
            ShippingMethods = 14,
            StatusCodes = 15,
            Categories = 16,
            UnitsOfMeasure = 17,
            Vendors = 18,
            Descriptions = 19,
            Masters = 20,
            Transfer = 21,
            PurchaseOrder = 22,
            PickTickets = 23,
            ServiceEvents = 24,
            ServiceClasses = 25,
            RateSheets = 26,
            RateSheetLines = 27,
            CountTickets = 28,
            Assets = 29,
            Kits = 30,
            WorkOrders = 31,
            ServiceRequests = 32
        }

        /// <summary>
        /// ByDate is 1 and the rest follow up to Disabled at 5; ByWhicheverComesFirst carries the
        /// text "First Occurence".
        /// </summary>
        public enum RecurrenceType : byte
        {
            [Description("By Date")]
            ByDate = 1,
            [Description("By Meter")]
            ByMeter,
            [Description("By Turns")]
            ByTurns,
            [Description("First Occurence")]
            ByWhicheverComesFirst,
            [Description("Disabled")]
            Disabled
        }

        /// <summary>
        /// Values are implicit, from AgeSelector 0 to rptMultiSelectListSearch 10.
        /// </summary>
        public enum ReportDisplayControl
        {
            AgeSelector,
            ReportDatePlusOneDayPicker,
            rptCheckBox,
            rptComboBox,
            rptDateTimePicker,
            rptListBox,
            rptNonUserInfo,
            rptRadioSelector,
            rptTextBox,
            rptSearchList,
            rptMultiSelectListSearch
        }

        /// <summary>
        /// Billing is set to 0 and the others follow up to TransferReports at 8.
        /// </summary>
        public enum ReportGroupType : byte
        {
            [Description("Billing Reports")]
            Billing = 0,
            [Description("Bar Code Labels and Badges")]
            BarCodeLabelsAndBadges,
            [Description("Browser Reports")]
            BrowserReports,
            [Description("Consumable Reports")]
            ConsumableReports,
            [Description("List Reports")]
            ListReports,
            [Description("Purchasing Reports")]
            PurchasingReports,
            [Description("Service Reports")]
            ServiceReports,
            [Description("Tool Reports")]
            ToolReports,
            [Description("Transfer Reports")]
            TransferReports
        }

        /// <summary>
        /// All is the last member, at 7. It is an ordinary value, not a union of the others,
        /// because this enum has no Flags attribute.
        /// </summary>
        public enum ReportParameterType
        {
            DesignerRequired,
            Criteria,
            ReportOption,
            SwitchReport,
            NonUser,
            SortOption,
            GroupOption,
            All
        }

        /// <summary>
        /// Open is 1, Scheduled 2 and All 3; All is a plain member, not a combination of the other
        /// two.
        /// </summary>
        public enum ServiceEventScheduleState
        {
            Open = 1,
            Scheduled,
            All
        }

        public enum SessionEventType : byte
        {
            LogIn,
            LogOut,
            IdleLogOut,
            ActivityLogIn
        }

        /// <summary>
        /// Desktop is 0 and is the default. Some texts differ from their member names, such as
        /// ConnectedMobile shown as "Instant", and Integration ends the list at 10.
        /// </summary>
        public enum Source : byte
        {
            [Description("Desktop")]
            Desktop = 0,
            [Description("Mobile")]
            Mobile,
            [Description("Instant")]
            ConnectedMobile,
            [Description("M2M")]
            M2M,
            [Description("API")]
            API,
            [Description("Android")]
            Android,
            [Description("HTML")]
            Html,
            [Description("iOS Field")]
            iOSField,
            [Description("Warehouse")]
            Warehouse,
            [Description("APIPublic")]
            APIPublic,
            [Description("Intergation")]
            Integration
        }

        public enum SummaryType : byte
        {
            [Description("Quantity On Order")]
            QuantityOnOrder = 1,
            [Description("Quantity Purchased")]
            QuantityPurchased
        }

        /// <summary>
        /// Ok, NoContent, BadRequest, Unauthorized and NotFound equal the standard HTTP status
        /// numbers, so those HTTP codes cast straight to named members. Failed 990 and NoData 991
        /// lie outside the HTTP range, and any other number cast to this type yields an unnamed
        /// value.
        /// </summary>
        public enum TaskStatusCode
        {
            Ok = 200
            , NoContent = 204
            , BadRequest = 400
            , Unauthorized = 401
            , NotFound = 404
            , Failed = 990
            , NoData = 991
        }

        /// <summary>
        /// Each base kind is one bit, so combinations add: Materials | Kits is 9. Tools is 14 and
        /// includes Kits. (x &amp; Tools) != 0 is true for any one tool kind, while
        /// x.HasFlag(Tools) needs all three bits set.
        /// </summary>
        [Flags]
        public enum AssetType
        {
            None = 0
            , Materials = 1
            , UniqueTools = 2
            , QuantityTools = 4
            , Kits = 8
            , Masters = 16

            , Tools = UniqueTools | QuantityTools | Kits //14
            , AllToolsAndMaterials = Materials | Tools //15
            , All = AllToolsAndMaterials | Masters //31
        }

        /// <summary>
        /// Every value is explicit and the sequence has gaps, for example 31 and 33 through 40 are
        /// absent, so a new member needs a number chosen by hand.
        /// </summary>
        public enum View
        {
            ToolsByEmployeeReport = 30,
            EmployeeLabelsReport = 32,
            ToolsByLocationReport = 41,
            ToolsByDeptReport = 42,
            ToolActivityReport = 44,
            ToolAgingReport = 45,
            ToolCertificationReport = 46,
            ToolMeterReport = 47,
            ToolSummaryReport = 48,
            RetiredToolReport = 49,
            ProductCatalogReport = 50,
            CategoryListReport = 51,
            CertificationListReport = 52,
            ClassListReport = 53,
            CostCenterListReport = 54,
            CostCodeListReport = 55,
            CustomerListReport = 56,
            DepartmentListReport = 57,
            EmployeeListReport = 58,
            EmployeeTypeListReport = 59,
            ManufacturerListReport = 60,
            ShippingMethodListReport = 61,
            StatusCodeListReport = 62,
            UnitOfMeasureListReport = 63,
            VendorListReport = 64,
            XferHistoryByLocation = 65,
            StatusCodeLabelReport = 67,
            BinLabelReport = 68,
            ConsumableCurrentInventoryReport = 69,
            ConsumableDetailReport = 70,
            ConsumableSummaryReport = 71,
            ConsumableUsageReport = 72,
            ConsumableCategoryReport = 73,
            PurchaseOrderSummaryReport = 74,
            PurchaseOrderDetailReport = 75,
            ReceivingTicketSummaryReport = 76,
            ReceivingTicketDetailReport = 77,
            PurchasesByItemNumberReport = 78,
            ServiceTotalsByDateReport = 79,
            LocationListReport = 80,
            LocationLabelReport = 81,
            ReceiptsByItemReport = 82,
            VendorDiscrepancyReport = 83,
            ToolBrowserDetailReport = 86,
            MasterListBrowserReport = 87,
            TransferBrowserDetailReport = 88,
            PurchaseOrderBrowserReport = 89,
            ToolStockReport = 90,
            WorkOrderHistoryView = 96,
            ToolValuationReport = 98,
            ConsumableInventoryBrowserList = 99,
            PickTicketBrowserDetailReport = 100,
            UnPostedJobCostAllSummary = 120,
            UnPostedJobCostToolsSummary = 121,
            UnPostedJobCostMaterialsSummary = 122,
            UnPostedJobCostAllDetail = 123,
            UnPostedJobCostToolsDetail = 124,
            UnPostedJobCostMaterialsDetail = 125,
            UnPostedJobCostToolsTransactionsRunDown = 126,
            UnPostedJobCostAllTransactions = 127,
            UnPostedJobCostToolsTransactions = 128,
            UnPostedJobCostMaterialsTransactions = 129,
            UnPostedBillingAllSummary = 130,
            UnPostedBillingToolsSummary = 131,
            UnPostedBillingMaterialsSummary = 132,
            UnPostedBillingAllDetail = 133,
            UnPostedBillingToolsDetail = 134,
            UnPostedBillingMaterialsDetail = 135,
            UnPostedBillingToolsTransactionsRunDown = 136,
            UnPostedBillingAllTransactions = 137,
            UnPostedBillingToolsTransactions = 138,
            UnPostedBillingMaterialsTransactions = 139,
            PostedJobCostAllSummary = 140,
            PostedJobCostToolsSummary = 141,
            PostedJobCostMaterialsSummary = 142,
            PostedJobCostAllDetail = 143,
            PostedJobCostToolsDetail = 144,
            PostedJobCostMaterialsDetail = 145,
            PostedJobCostToolsTransactionsRunDown = 146,
            PostedJobCostAllTransactions = 147,
            PostedJobCostToolsTransactions = 148,
            PostedJobCostMaterialsTransactions = 149,
            PostedBillingAllSummary = 150,
            PostedBillingToolsSummary = 151,
            PostedBillingMaterialsSummary = 152,
            PostedBillingAllDetail = 153,
            PostedBillingToolsDetail = 154,
            PostedBillingMaterialsDetail = 155,
            PostedBillingToolsTransactionsRunDown = 156,
            PostedBillingAllTransactions = 157,
            PostedBillingToolsTransactions = 158,
            PostedBillingMaterialsTransactions = 159,
            CostCenterJobCostTotals = 160,
            CostCenterBillingTotals = 161,
            CostCenterPostingSummary = 162,
            PostedCumulativeToolsCharges = 163,
            ReceivingTicketDetail = 166,
            ToolsByLocationDetail = 167,
            ServiceScheduleReport = 168,
            WarrantyStatusReport = 169,
            CountSheet = 170,
            WorkOrderChargesReportView = 171,
            ToolMeterExceptionReport = 172,
            RoiReport = 174,
            BillingComparisonReport = 175,
            InventoryReconciliationReport = 176,
            EmployeeCertificationReport = 178,
            VehicleInformationReport = 179,
            ToolsByEmployeeReportWithLists = 182,
            ToolsByLocationReportWithLists = 183,
            ToolsByLocationDetailWithLists = 184


        }

        /// <summary>
        /// Values 0 to 4 are set explicitly; for example ExpiresInNext90Days is 1 and
        /// AllToolsWithWarrantyInfo is 4.
        /// </summary>
        public enum WarrantyStatusCriteria
        {
            [Description("Expires in next 30 days")]
            ExpiresInNext30Days = 0,
            [Description("Expires in next 90 days")]
            ExpiresInNext90Days = 1,
            [Description("Currently under warranty")]
            CurrentlyUnderWarranty = 2,
            [Description("Currently out of warranty")]
            CurrentlyOutOfWarranty = 3,
            [Description("All tools w/ warranty info")]
            AllToolsWithWarrantyInfo = 4
        }

        /// <summary>
        /// Closed is 1, Open 2 and All 3, which matches CountTicketStatus for Closed and Open but
        /// not ServiceEventScheduleState, where Open is 1.
        /// </summary>
        public enum WorkOrderState
        {
            Closed = 1,
            Open,
            All
        }
}
