/*
 * Numbers each report type and attaches display text to each one through DescriptionAttribute,
 * which is read by reflection on the enum field because the value itself holds only an integer.
 * Every member has an explicit value, so reordering members never changes their numbers. The
 * numbers are not contiguous: 31, 33–40, 43, 66, 84–85, 91–95, 97, 103–119, 164–165, 173 and 177
 * have no member. Values 120 to 159 form four blocks of ten that share one layout, and several
 * later members reuse the description text of earlier ones.
 */
using System.ComponentModel;

namespace GARMEVIO.Reporting.Contracts
{
    /// <summary>
    /// The underlying type is int by default. Casting an int that falls in a gap, such as
    /// (ReportType)31, still compiles and runs, but the result has no name: Enum.IsDefined returns
    /// false for it and ToString returns "31".
    /// </summary>
    public enum ReportType
    {
        /// <summary>
        /// ToolsByEmployeeReportWithLists (182) has this same description, so the display text
        /// alone cannot tell the two apart; only the numeric value does.
        /// </summary>
        [Description("Tools By Employee Report")]
        ToolsByEmployeeReport = 30,

        [Description("Employee Labels Report")]
        EmployeeLabelsReport = 32,

        /// <summary>
        /// ToolsByLocationReportWithLists (183) has the same description, so a lookup by
        /// description text could match either 41 or 183.
        /// </summary>
        [Description("Tools By Location Report")]
        ToolsByLocationReport = 41,

        [Description("Tools By Department Report")]
        ToolsByDeptReport = 42,

        [Description("Tool Activity Report")]
        ToolActivityReport = 44,

        [Description("Tool Aging Report")]
        ToolAgingReport = 45,

        [Description("Tool Certification Report")]
        ToolCertificationReport = 46,

        /// <summary>
        /// A member inserted after this one without an initializer would get 48, the previous value
        /// plus one. It would then duplicate ToolSummaryReport, and C# allows duplicate enum values
        /// without a compiler error.
        /// </summary>
        [Description("Tool Meter Report")]
        ToolMeterReport = 47,

        [Description("Tool Summary Report")]
        ToolSummaryReport = 48,

        [Description("Retired Tool Report")]
        RetiredToolReport = 49,

        /// <summary>
        /// Values 50 through 65 run with no gaps, and this stretch covers the list reports for
        /// lookup tables.
        /// </summary>
        [Description("Product Catalog Report")]
        ProductCatalogReport = 50,

        [Description("Category List Report")]
        CategoryListReport = 51,

        [Description("Certification List Report")]
        CertificationListReport = 52,

        [Description("Class List Report")]
        ClassListReport = 53,

        [Description("Cost Center List Report")]
        CostCenterListReport = 54,

        [Description("Cost Code List Report")]
        CostCodeListReport = 55,

        [Description("Customer List Report")]
        CustomerListReport = 56,

        [Description("Department List Report")]
        DepartmentListReport = 57,

        [Description("Employee List Report")]
        EmployeeListReport = 58,

        [Description("Employee Type List Report")]
        EmployeeTypeListReport = 59,

        [Description("Manufacturer List Report")]
        ManufacturerListReport = 60,

        [Description("Shipping Method List Report")]
        ShippingMethodListReport = 61,

        [Description("Status Code List Report")]
        StatusCodeListReport = 62,

        [Description("Unit Of Measure List Report")]
        UnitOfMeasureListReport = 63,

        [Description("Vendor List Report")]
        VendorListReport = 64,

        /// <summary>
        /// The member name drops the "Report" suffix that the description keeps, so member names
        /// and display text cannot be converted into each other by a text rule.
        /// </summary>
        [Description("Transfer History By Location Report")]
        TransferHistoryByLocation = 65,

        [Description("Status Code Label Report")]
        StatusCodeLabelReport = 67,

        [Description("Bin Label Report")]
        BinLabelReport = 68,

        [Description("Consumable Current Inventory Report")]
        ConsumableCurrentInventoryReport = 69,

        [Description("Consumable Detail Report")]
        ConsumableDetailReport = 70,

        [Description("Consumable Summary Report")]
        ConsumableSummaryReport = 71,

        [Description("Consumable Usage Report")]
        ConsumableUsageReport = 72,

        [Description("Consumable Category Report")]
        ConsumableCategoryReport = 73,

        [Description("Purchase Order Summary Report")]
        PurchaseOrderSummaryReport = 74,

        [Description("Purchase Order Detail Report")]
        PurchaseOrderDetailReport = 75,

        [Description("Receiving Ticket Summary Report")]
        ReceivingTicketSummaryReport = 76,

        [Description("Receiving Ticket Detail Report")]
        ReceivingTicketDetailReport = 77,

        [Description("Purchases By Model ID Report")]
        PurchasesByModelIdReport = 78,

        [Description("Service Totals By Date Report")]
        ServiceTotalsByDateReport = 79,

        [Description("Location List Report")]
        LocationListReport = 80,

        [Description("Location Label Report")]
        LocationLabelReport = 81,

        [Description("Receipts By Model ID Report")]
        ReceiptsByModelIdReport = 82,

        [Description("Vendor Discrepancy Report")]
        VendorDiscrepancyReport = 83,

        /// <summary>
        /// Members 86 to 90 are consecutive; 91 to 95 are unused before WorkOrderHistoryView.
        /// </summary>
        [Description("Tool Browser Detail Report")]
        ToolBrowserDetailReport = 86,

        [Description("Master List Browser Report")]
        MasterListBrowserReport = 87,

        [Description("Transfer Browser Detail Report")]
        TransferBrowserDetailReport = 88,

        [Description("Purchase Order Browser Report")]
        PurchaseOrderBrowserReport = 89,

        [Description("Tool Stock Report")]
        ToolStockReport = 90,

        /// <summary>
        /// The name ends in "View" while the description says "Report", so code that matches names
        /// against descriptions cannot assume they agree.
        /// </summary>
        [Description("Work Order History Report")]
        WorkOrderHistoryView = 96,

        [Description("Tool Valuation Report")]
        ToolValuationReport = 98,

        [Description("Consumable Inventory Browser List Report")]
        ConsumableInventoryBrowserList = 99,

        [Description("Pick Ticket Browser Detail Report")]
        PickTicketBrowserDetailReport = 100,

        [Description("Template Detail Report")]
        TemplateDetailReport = 101,

        /// <summary>
        /// The description adds "Browser", which the member name does not contain.
        /// </summary>
        [Description("Requisition Browser Detail Report")]
        RequisitionDetailReport = 102,

        /// <summary>
        /// Each block from 120 to 159 uses the same offsets from its base value. Offsets 0–2 are
        /// the All, Tools and Materials summaries, and 3–5 are the matching details. Offset 6 is
        /// the Tools transactions rundown, and 7–9 are the All, Tools and Materials transaction
        /// reports.
        /// </summary>
        [Description("Unposted Job Cost All Summary Report")]
        UnPostedJobCostAllSummary = 120,

        [Description("Unposted Job Cost Tools Summary Report")]
        UnPostedJobCostToolsSummary = 121,

        [Description("Unposted Job Cost Materials Summary Report")]
        UnPostedJobCostMaterialsSummary = 122,

        [Description("Unposted Job Cost All Detail Report")]
        UnPostedJobCostAllDetail = 123,

        [Description("Unposted Job Cost Tools Detail Report")]
        UnPostedJobCostToolsDetail = 124,

        [Description("Unposted Job Cost Materials Detail Report")]
        UnPostedJobCostMaterialsDetail = 125,

        [Description("Unposted Job Cost Tools Transactions Rundown Report")]
        UnPostedJobCostToolsTransactionsRunDown = 126,

        [Description("Unposted Job Cost All Transactions Report")]
        UnPostedJobCostAllTransactions = 127,

        [Description("Unposted Job Cost Tools Transactions Report")]
        UnPostedJobCostToolsTransactions = 128,

        [Description("Unposted Job Cost Materials Transactions Report")]
        UnPostedJobCostMaterialsTransactions = 129,

        /// <summary>
        /// Unposted billing repeats the job-cost layout starting at 130, so each billing member is
        /// its job-cost counterpart plus 10. For example, UnPostedJobCostToolsDetail 124 pairs with
        /// UnPostedBillingToolsDetail 134.
        /// </summary>
        [Description("Unposted Billing All Summary Report")]
        UnPostedBillingAllSummary = 130,

        [Description("Unposted Billing Tools Summary Report")]
        UnPostedBillingToolsSummary = 131,

        [Description("Unposted Billing Materials Summary Report")]
        UnPostedBillingMaterialsSummary = 132,

        [Description("Unposted Billing All Detail Report")]
        UnPostedBillingAllDetail = 133,

        [Description("Unposted Billing Tools Detail Report")]
        UnPostedBillingToolsDetail = 134,

        [Description("Unposted Billing Materials Detail Report")]
        UnPostedBillingMaterialsDetail = 135,

        [Description("Unposted Billing Tools Transactions Rundown Report")]
        UnPostedBillingToolsTransactionsRunDown = 136,

        [Description("Unposted Billing All Transactions Report")]
        UnPostedBillingAllTransactions = 137,

        [Description("Unposted Billing Tools Transactions Report")]
        UnPostedBillingToolsTransactions = 138,

        [Description("Unposted Billing Materials Transactions Report")]
        UnPostedBillingMaterialsTransactions = 139,

        /// <summary>
        /// The posted blocks sit 20 above their unposted counterparts. For example,
        /// UnPostedJobCostMaterialsTransactions 129 pairs with PostedJobCostMaterialsTransactions
        /// 149.
        /// </summary>
        [Description("Posted Job Cost All Summary Report")]
        PostedJobCostAllSummary = 140,

        [Description("Posted Job Cost Tools Summary Report")]
        PostedJobCostToolsSummary = 141,

        [Description("Posted Job Cost Materials Summary Report")]
        PostedJobCostMaterialsSummary = 142,

        [Description("Posted Job Cost All Detail Report")]
        PostedJobCostAllDetail = 143,

        [Description("Posted Job Cost Tools Detail Report")]
        PostedJobCostToolsDetail = 144,

        [Description("Posted Job Cost Materials Detail Report")]
        PostedJobCostMaterialsDetail = 145,

        [Description("Posted Job Cost Tools Transactions Rundown Report")]
        PostedJobCostToolsTransactionsRunDown = 146,

        [Description("Posted Job Cost All Transactions Report")]
        PostedJobCostAllTransactions = 147,

        [Description("Posted Job Cost Tools Transactions Report")]
        PostedJobCostToolsTransactions = 148,

        [Description("Posted Job Cost Materials Transactions Report")]
        PostedJobCostMaterialsTransactions = 149,

        /// <summary>
        /// Worked from the shared layout, the base is 150 and Tools Detail is offset 4, so
        /// PostedBillingToolsDetail = 150 + 4 = 154.
        /// </summary>
        [Description("Posted Billing All Summary Report")]
        PostedBillingAllSummary = 150,

        [Description("Posted Billing Tools Summary Report")]
        PostedBillingToolsSummary = 151,

        [Description("Posted Billing Materials Summary Report")]
        PostedBillingMaterialsSummary = 152,

        [Description("Posted Billing All Detail Report")]
        PostedBillingAllDetail = 153,

        [Description("Posted Billing Tools Detail Report")]
        PostedBillingToolsDetail = 154,

        [Description("Posted Billing Materials Detail Report")]
        PostedBillingMaterialsDetail = 155,

        [Description("Posted Billing Tools Transactions Rundown Report")]
        PostedBillingToolsTransactionsRunDown = 156,

        [Description("Posted Billing All Transactions Report")]
        PostedBillingAllTransactions = 157,

        [Description("Posted Billing Tools Transactions")]
        PostedBillingToolsTransactions = 158,

        [Description("Posted Billing Materials Transactions Report")]
        PostedBillingMaterialsTransactions = 159,

        /// <summary>
        /// Values 160–163 follow straight after the last posted block and sit outside the
        /// ten-member layout.
        /// </summary>
        [Description("Cost Center Job Cost Totals Report")]
        CostCenterJobCostTotals = 160,

        [Description("Cost Center Billing Totals Report")]
        CostCenterBillingTotals = 161,

        [Description("Cost Center Posting Summary Report")]
        CostCenterPostingSummary = 162,

        [Description("Posted Cumulative Tools Charges Report")]
        PostedCumulativeToolsCharges = 163,

        /// <summary>
        /// ReceivingTicketDetailReport (77) has the identical description, so the two differ only
        /// in name and number.
        /// </summary>
        [Description("Receiving Ticket Detail Report")]
        ReceivingTicketDetail = 166,

        /// <summary>
        /// ToolsByLocationDetailWithLists (184) has this same description.
        /// </summary>
        [Description("Tools By Location Detail Report")]
        ToolsByLocationDetail = 167,

        [Description("Service Schedule Report")]
        ServiceScheduleReport = 168,

        [Description("Warranty Status Report")]
        WarrantyStatusReport = 169,

        [Description("Count Sheet Report")]
        CountSheet = 170,

        [Description("Work Order Charges Report")]
        WorkOrderChargesReportView = 171,

        [Description("Tool Meter Exception Report")]
        ToolMeterExceptionReport = 172,

        /// <summary>
        /// The member name is mixed case while the description uses the capitalized "ROI", so a
        /// case-sensitive comparison between the two fails.
        /// </summary>
        [Description("ROI Report")]
        RoiReport = 174,

        [Description("Billing Comparison Report")]
        BillingComparisonReport = 175,

        [Description("Inventory Reconciliation Report")]
        InventoryReconciliationReport = 176,

        [Description("Employee Certification Report")]
        EmployeeCertificationReport = 178,

        [Description("Vehicle Information Report")]
        VehicleInformationReport = 179,

        [Description("Max Job Cost Cumulative Billing Summary")]
        MaxCumulativeBillingSummary = 180,

        [Description("Max Job Cost Cumulative Billing Detail")]
        MaxCumulativeBillingDetail = 181,

        /// <summary>
        /// Values 182–184 are the "WithLists" members. They reuse the descriptions of 30, 41 and
        /// 167, so anything that shows only the description presents each pair identically.
        /// </summary>
        [Description("Tools By Employee Report")]
        ToolsByEmployeeReportWithLists = 182,

        [Description("Tools By Location Report")]
        ToolsByLocationReportWithLists = 183,

        [Description("Tools By Location Detail Report")]
        ToolsByLocationDetailWithLists = 184,

        [Description("Invoice Report")]
        InvoiceReport = 185,

        [Description("Invoice With Rates Report")]
        InvoiceWithRatesReport = 186,

        [Description("Count Ticket Report")]
        CountTicket = 187,

        [Description("Work Order Print Report")]
        WorkOrderPrint = 188,

        [Description("Inventory Adjustment Report")]
        InventoryAdjustmentReport = 189,

        [Description("Tasks Report")]
        TasksReport = 190,

        [Description("Tasks Browser Report")]
        TasksBrowserReport = 191,

        [Description("Fuel Transaction Usage Report")]
        FuelTransactionUsageReport = 192,

        [Description("Fuel Card Usage Report")]
        FuelCardUsageReport = 193,

        [Description("Wireless Assignment Exception")]
        WirelessAssignmentException = 194,

        /// <summary>
        /// This description contains '&lt;', and the next one contains '&gt;='. These characters
        /// must be escaped when the text is written into HTML or XML markup.
        /// </summary>
        [Description("Wireless No Scan < 7 Days")]
        WirelessToolsLastScanLessThanSevenDays = 195,
        
        [Description("Wireless No Scan >= 7 Days")]
        WirelessToolsLastScanGreaterThanSevenDays = 196,

        [Description("Workflow Builder Report")]
        WorkflowBuilderReportDetails = 197,

        [Description("Workflow Browser Report")]
        WorkflowBrowserReportDetails = 198,

        [Description("User Activity Report")]
        UserActivityReport = 199,

        [Description("Equipment Meter Report")]
        EquipmentMeterReport = 200,

        [Description("Equipment Information Report")]
        EquipmentInformationReport = 201,

        [Description("Count Variance Report")]
        CountVarianceReport = 202,

        [Description("Out of Bounds Report")]
        OutOfBoundsReport = 203,

        /// <summary>
        /// This is the highest value, 204. A member appended after it without an initializer would
        /// get 205.
        /// </summary>
        [Description("Collaboration Report")]
        CollaborationReport = 204
    }
}
