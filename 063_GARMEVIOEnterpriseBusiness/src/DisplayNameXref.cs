/*
 * Holds a fixed table that maps report names to lists of field-name/display-name pairs, built in
 * memory the first time it is needed. Reading the private DisplayNameXrefContainer property
 * creates the dictionary and fills it by running the parameterless AddData once. That method calls
 * the three-argument AddData for each pair, and later reads return the same dictionary.
 * GetByContainer is the only public way in: it returns the pairs registered for a report name, or
 * an empty list when the name has none. The class never removes or replaces entries after the
 * first fill, though the lists it hands out are the stored ones.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// All members are static and the constructor is private, so the class serves only as a lookup
    /// and is never instantiated from outside.
    /// </summary>
    public class DisplayNameXref
    {
        /// <summary>
        /// Stays null until the first read of DisplayNameXrefContainer. After that it holds one
        /// entry per distinct report name, each list in the order its pairs were added.
        /// </summary>
        static Dictionary<string, List<DisplayNameXrefInfo>> _displayNameXrefContainer;
        static Dictionary<string, List<DisplayNameXrefInfo>> DisplayNameXrefContainer
        {
            get
            {
                // This null check is the only guard against building the table twice, so every
                // access must go through this property, including those made while the table is
                // being filled.
                if (_displayNameXrefContainer == null)
                {
                    // The field is assigned before AddData runs because each AddData(container,
                    // fieldName, displayName) call reads this same property. If the assignment
                    // came after, that read would find null again and re-enter AddData without
                    // end.
                    _displayNameXrefContainer = new Dictionary<string, List<DisplayNameXrefInfo>>();
                    AddData();
                }
                return _displayNameXrefContainer;
            }
        }

        private DisplayNameXref()
        {
        }

        /// <summary>
        /// Uses the dictionary's default string comparer, so the match is exact and case-sensitive:
        /// "rpttooldetail" finds nothing. A null name makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public static List<DisplayNameXrefInfo> GetByContainer(string container)
        {
            // For a known name the stored list itself is returned, not a copy, so anything a
            // caller adds to it or removes from it stays in the table for every later call.
            if (DisplayNameXrefContainer.ContainsKey(container))
                return DisplayNameXrefContainer[container];
            // An unknown name gets a fresh empty list on each call, so callers need no null check,
            // and changes to that list are not kept.
            return new List<DisplayNameXrefInfo>();
        }

        /// <summary>
        /// Runs once, from the DisplayNameXrefContainer getter. Each line registers one pair under
        /// a report name. Repeating a name appends to that report's list rather than replacing it,
        /// so the call order below is the order GetByContainer returns.
        /// </summary>
        private static void AddData()
        {
            AddData("rptConsumableCurrentInventory_GB_Cat_barcodes", "itemNumber", "ConsumableNumber");
            AddData("rptConsumableCurrentInventory_No_GB_barcodes", "itemNumber", "ConsumableNumber");
            AddData("rptConsumablePhysicalCount_GB_Cat_w_barcode", "itemNumber", "ConsumableNumber");
            AddData("rptConsumablePhysicalCount_No_GB_w_barcode", "itemNumber", "ConsumableNumber");
            AddData("rptConsumableSummary_GB_Cat", "itemNumber", "ConsumableNumber");
            AddData("rptConsumableSummary_No_GB", "itemNumber", "Item");
            // These three calls share one report name and end up as a single list.
            // GetByContainer("rptConsumableUsage") yields entityDescription, entityNumber and
            // purchaseCost in that order.
            AddData("rptConsumableUsage", "entityDescription", "EmployeeName");
            AddData("rptConsumableUsage", "entityNumber", "EmployeeNumber");
            AddData("rptConsumableUsage", "purchaseCost", "CurrentCost");
            AddData("rptEmployeeList_GB_Emp_Type_w_barcode", "description", "EmployeeName");
            AddData("rptEmployeeList_GB_Emp_Type_w_barcode", "entityNumber", "EmployeeNumber");
            AddData("rptEmployeeList_GB_EmpType", "description", "EmployeeName");
            AddData("rptEmployeeList_GB_EmpType", "entityNumber", "EmployeeNumber");
            AddData("rptEmployeeList_GB_EmpType_w_detail_&_barcode", "description", "EmployeeName");
            AddData("rptEmployeeList_GB_EmpType_w_detail_&_barcode", "entityNumber", "EmployeeNumber");
            AddData("rptEmployeeList_GB_EmpType_w_detail_&_barcode", "parent", "Location");
            AddData("rptEmployeeList_GB_Supervisor", "description", "EmployeeName");
            AddData("rptEmployeeList_GB_Supervisor", "entityNumber", "EmployeeNumber");
            AddData("rptEmployeeList_GB_Supervisor_w_detail_&_barcode", "description", "EmployeeName");
            AddData("rptEmployeeList_GB_Supervisor_w_detail_&_barcode", "entityNumber", "EmployeeNumber");
            AddData("rptEmployeeList_No_GB", "description", "EmployeeName");
            AddData("rptEmployeeList_No_GB", "entityNumber", "EmployeeNumber");
            AddData("rptEmployeeList_No_GB_w_detail_&_barcode", "description", "EmployeeName");
            AddData("rptEmployeeList_No_GB_w_detail_&_barcode", "entityNumber", "EmployeeNumber");
            AddData("rptEmployeePaycheck", "assignmentDate", "TransferDate");
            AddData("rptEmployeePaycheck", "entityDescription", "Employee");
            AddData("rptEmployeePaycheck", "itemNumber", "Tool Number");
            AddData("rptEmployeePaycheck", "statusCodeNumber", "Status");
            AddData("rptEmployeeTypes", "employeeTypeNumber", "Code");
            AddData("rptExpectedReturns_GB_Category", "statusCodeNumber", "StatusCode");
            AddData("rptExpectedReturns_No_GB", "statusCodeNumber", "StatusCode");
            AddData("rptLocationsList_w_barcodes", "entityNumber", "Number");
            AddData("rptRetiredTool_GB_Cat", "amount", "ValueEach");
            AddData("rptRetiredTool_GB_Cat", "assignment", "LastKnownAssignment");
            AddData("rptRetiredTool_GB_Cat", "itemNumber", "ToolNumber");
            AddData("rptRetiredTool_GB_Cat", "totalValue", "ValueExt");
            AddData("rptRetiredTool_GB_Class", "amount", "ValueEach");
            AddData("rptRetiredTool_GB_Class", "assignment", "LastKnownAssignment");
            AddData("rptRetiredTool_GB_Class", "itemNumber", "ToolNumber");
            AddData("rptRetiredTool_GB_Class", "totalValue", "ValueExt");
            AddData("rptRetiredTool_GB_LastKnownAssignment", "amount", "ValueEach");
            AddData("rptRetiredTool_GB_LastKnownAssignment", "assignment", "LastKnownAssignment");
            AddData("rptRetiredTool_GB_LastKnownAssignment", "itemNumber", "ToolNumber");
            AddData("rptRetiredTool_GB_LastKnownAssignment", "totalValue", "ValueExt");
            AddData("rptToolActivityReport", "assignmentDate", "TransferDate");
            AddData("rptToolActivityReport", "meterLevel", "Meter");
            AddData("rptToolActivityReport", "statusCodeNumber", "Status");
            AddData("rptToolActivityReport", "twEntityFrom", "TrasnferredFrom");
            AddData("rptToolActivityReport", "twEntityTo", "TransferredTo");
            AddData("rptToolAgingView", "binId", "Bin#");
            AddData("rptToolAgingView", "itemNumber", "ToolNumber");
            AddData("rptToolCertification_GB_Cat", "itemNumber", "ToolNumber");
            AddData("rptToolCertification_GB_Cat", "renewUnitOfTime", "Renew");
            AddData("rptToolCertification_GB_Cert", "itemNumber", "ToolNumber");
            AddData("rptToolCertification_GB_Cert", "renewUnitOfTime", "Renew");
            AddData("rptToolCertification_GB_Class", "itemNumber", "ToolNumber");
            AddData("rptToolCertification_GB_Class", "renewUnitOfTime", "Renew");
            AddData("rptToolCertification_No_GB", "itemNumber", "ToolNumber");
            AddData("rptToolCertification_No_GB", "renewUnitOfTime", "Renew");
            AddData("rptToolDetail", "itemClass", "Class");
            AddData("rptToolDetail", "itemType", "TrackedBy");
            // This report name contains a space, and lookups must include it exactly as written.
            AddData("rptToolDetail Report_w_images", "itemClass", "Class");
            AddData("rptToolDetail Report_w_images", "itemType", "TrackedBy");
            AddData("rptToolMeter_GB_Category", "itemNumber", "ToolNumber");
            AddData("rptToolMeter_GB_Category", "statusCodeNumber", "Status");
            AddData("rptToolMeter_GB_Class", "itemNumber", "ToolNumber");
            AddData("rptToolMeter_GB_Class", "statusCodeNumber", "Status");
            AddData("rptToolMeter_No_GB", "itemNumber", "ToolNumber");
            AddData("rptToolMeter_No_GB", "statusCodeNumber", "Status");
            AddData("rptToolPhysicalCount_GB_Cat", "itemNumber", "ToolNumber");
            AddData("rptToolPhysicalCount_GB_Cat", "qtyInStock", "Quantity");
            AddData("rptToolPhysicalCount_GB_Class", "itemNumber", "ToolNumber");
            AddData("rptToolPhysicalCount_GB_Class", "qtyInStock", "Quantity");
            AddData("rptToolPhysicalCount_No_GB", "itemNumber", "ToolNumber");
            AddData("rptToolPhysicalCount_No_GB", "qtyInStock", "Quantity");
            AddData("rptToolsByDepartment_GB_Dept_w_Cost_&_Delivery", "assignmentDate", "TransferDate");
            AddData("rptToolsByDepartment_GB_Dept_w_Cost_&_Delivery", "cost", "PurchaseCost");
            AddData("rptToolsByDepartment_GB_Dept_w_Cost_&_Delivery", "costDate", "PurchaseDate");
            AddData("rptToolsByDepartment_GB_Dept_w_Cost_&_Delivery", "itemNumber", "ToolNumber");
            AddData("rptToolsByDepartment_GB_Dept_w_Cost_&_Delivery", "statusCodeNumber", "Status");
            AddData("rptToolsByEmpoloyee_w_Cost_&_Deliv", "assignmentDate", "TransferDate");
            AddData("rptToolsByEmpoloyee_w_Cost_&_Deliv", "itemNumber", "ToolNumber");
            AddData("rptToolsByEmpoloyee_w_Cost_&_Deliv", "statusCodeNumber", "Status");
            AddData("rptToolsByLocation_w_Cost_&_Deliv", "assignmentDate", "TransferDate");
            AddData("rptToolsByLocation_w_Cost_&_Deliv", "itemNumber", "ToolNumber");
            AddData("rptToolSummary_GB_Category_w_cost", "itemNumber", "ToolNumber");
            AddData("rptToolSummary_GB_Category_w_cost", "statusCodeNumber", "Status");
            AddData("rptToolSummary_GB_Class_w_cost", "itemNumber", "ToolNumber");
            AddData("rptToolSummary_GB_Class_w_cost", "statusCodeNumber", "Status");
            AddData("rptToolSummary_No_GB_w_cost", "itemNumber", "ToolNumber");
            AddData("rptToolSummary_No_GB_w_cost", "statusCodeNumber", "Status");
            AddData("rptTransferDetailReport", "itemNumber", "Item Number");
            AddData("rptTransferDetailReport", "itemType", "Type");
            AddData("rptTransferDetailReport", "statusCode", "Status");
            AddData("rptTransferDetailReport", "transferredFrom", "Credit");
            AddData("rptTransferSummaryReport", "assignmentDate", "TransferDate");
            AddData("rptTransferSummaryReport", "itemType", "Type");
            AddData("rptTransferSummaryReport", "twEntityFrom", "TransferedFrom");
            AddData("rptTransferSummaryReport", "twEntityTo", "TransferredTo");
            AddData("rptXferHistoryByEmployee", "assignmentDate", "TransferDate");
            AddData("rptXferHistoryByEmployee", "statusCodeNumber", "Status");
            AddData("rptXferHistoryByLocation", "assignmentDate", "TransferDate");
            AddData("rptXferHistoryByLocation", "statusCodeNumber", "Status");
        }

        /// <summary>
        /// Builds one info object from the field name and display name and files it under the
        /// report name. Repeated field names within a report are not checked, so registering the
        /// same pair twice leaves two entries in that list.
        /// </summary>
        private static void AddData(string container, string fieldName, string displayName)
        {
            DisplayNameXrefInfo info = new DisplayNameXrefInfo(fieldName, displayName);
            // The first pair for a report creates its list with that one item. Every later pair
            // for the same report is appended to the existing list.
            if (DisplayNameXrefContainer.ContainsKey(container))
                DisplayNameXrefContainer[container].Add(info);
            else
                DisplayNameXrefContainer.Add(container, new List<DisplayNameXrefInfo> { info });
        }
    }
}
