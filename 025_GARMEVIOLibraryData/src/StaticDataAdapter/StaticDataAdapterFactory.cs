/*
 * Maps a table name to a SqlDataAdapter built by that table's generator class, so callers have one
 * entry point for writing a changed DataTable back to the database. The one method keeps no state
 * and calls the matching generator's Generate on every call, so adapters are not cached here.
 * Generators are grouped by namespace (Billing, Dashboard, Jobs, Lists, Pick, Purchasing, Service,
 * Stock, Users). Generators such as Stock.ItemsDataAdapter and Users.RolesDataAdapter build
 * parameterised text commands that are bound to row columns through SourceColumn.
 */
using System;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data.StaticDataAdapter
{
    /// <summary>
    /// Has no fields; the whole table-to-generator mapping lives in the switch below.
    /// </summary>
    public static class StaticDataAdapterFactory
    {

        /// <summary>
        /// tableName must match a case label exactly, because switch on a string compares ordinally
        /// and is case-sensitive: "Items" returns the Stock items adapter, while "items" or
        /// "dbo.Items" falls to the default and throws. Passing DataTable.TableName works only if
        /// the table carries the bare name used here.
        /// </summary>
        public static SqlDataAdapter GetAdapterForTable(string tableName)
        {
            // A null tableName matches no case label, so it also reaches the default branch
            // instead of throwing NullReferenceException.
            switch (tableName)
            {
            
				// Each case returns directly, so nothing falls through and the order of the cases
				// does not affect which adapter is chosen. Supporting a new table means adding a
				// case here and a generator class.
				case "BillingExportLayouts":
					return Billing.BillingExportLayoutsDataAdapter.Generate();
        
				case "BillingHourlyUsage":
					return Billing.BillingHourlyUsageDataAdapter.Generate();
        
				case "BillingMiscCharges":
					return Billing.BillingMiscChargesDataAdapter.Generate();
        
				case "RateSheetLines":
					return Billing.RateSheetLinesDataAdapter.Generate();
        
				case "RateSheets":
					return Billing.RateSheetsDataAdapter.Generate();
        
				case "Favorites":
					return Dashboard.FavoritesDataAdapter.Generate();
        
				case "AsyncJobs":
					return Jobs.AsyncJobsDataAdapter.Generate();
        
				case "Calendar":
					return Lists.CalendarDataAdapter.Generate();
        
				case "Certifications":
					return Lists.CertificationsDataAdapter.Generate();
        
				case "CostCodes":
					return Lists.CostCodesDataAdapter.Generate();
        
				case "Customers":
					return Lists.CustomersDataAdapter.Generate();
        
				case "CycleCount":
					return Lists.CycleCountDataAdapter.Generate();
        
				case "Departments":
					return Lists.DepartmentsDataAdapter.Generate();
        
				case "Descriptions":
					return Lists.DescriptionsDataAdapter.Generate();
        
				case "EmployeeCertifications":
					return Lists.EmployeeCertificationsDataAdapter.Generate();
        
				case "EmployeeTypes":
					return Lists.EmployeeTypesDataAdapter.Generate();
        
				case "Manufacturers":
					return Lists.ManufacturersDataAdapter.Generate();
        
				case "ServiceClasses":
					return Lists.ServiceClassesDataAdapter.Generate();
        
				case "ShippingMethods":
					return Lists.ShippingMethodsDataAdapter.Generate();
        
				case "StatusCodes":
					return Lists.StatusCodesDataAdapter.Generate();
        
				case "TWEntities":
					return Lists.TWEntitiesDataAdapter.Generate();
        
				case "Uom":
					return Lists.UomDataAdapter.Generate();
        
				case "Vendors":
					return Lists.VendorsDataAdapter.Generate();
        
				case "PickTicketHeaders":
					return Pick.PickTicketHeadersDataAdapter.Generate();
        
				case "PickTicketPicked":
					return Pick.PickTicketPickedDataAdapter.Generate();
        
				case "PickTicketToPick":
					return Pick.PickTicketToPickDataAdapter.Generate();
        
				case "TemplateHeader":
					return Pick.TemplateHeaderDataAdapter.Generate();
        
				case "TemplateLines":
					return Pick.TemplateLinesDataAdapter.Generate();
        
				case "PurchaseOrderHeader":
					return Purchasing.PurchaseOrderHeaderDataAdapter.Generate();
        
				case "PurchaseOrderLines":
					return Purchasing.PurchaseOrderLinesDataAdapter.Generate();
        
				case "ReceiptHeader":
					return Purchasing.ReceiptHeaderDataAdapter.Generate();
        
				case "ReceiptLines":
					return Purchasing.ReceiptLinesDataAdapter.Generate();
        
				case "CalibrationSpecs":
					return Service.CalibrationSpecsDataAdapter.Generate();
        
				case "CalibrationTasks":
					return Service.CalibrationTasksDataAdapter.Generate();
        
				case "CalibrationTasksPerformed":
					return Service.CalibrationTasksPerformedDataAdapter.Generate();
        
				case "EventTriggers":
					return Service.EventTriggersDataAdapter.Generate();
        
				case "InspectionTasks":
					return Service.InspectionTasksDataAdapter.Generate();
        
				case "InspectionTasksPerformed":
					return Service.InspectionTasksPerformedDataAdapter.Generate();
        
				case "Recurrences":
					return Service.RecurrencesDataAdapter.Generate();
        
				case "ServiceEvents":
					return Service.ServiceEventsDataAdapter.Generate();
        
				case "ServiceRequests":
					return Service.ServiceRequestsDataAdapter.Generate();
        
				case "ServiceTasks":
					return Service.ServiceTasksDataAdapter.Generate();
        
				case "ServiceTasksPerformed":
					return Service.ServiceTasksPerformedDataAdapter.Generate();
        
				case "WorkOrderCharges":
					return Service.WorkOrderChargesDataAdapter.Generate();
        
				case "WorkOrderRequiredParts":
					return Service.WorkOrderRequiredPartsDataAdapter.Generate();
        
				case "WorkOrderRequiredPartsUsed":
					return Service.WorkOrderRequiredPartsUsedDataAdapter.Generate();
        
				case "WorkOrderRequiredTools":
					return Service.WorkOrderRequiredToolsDataAdapter.Generate();
        
				case "WorkOrders":
					return Service.WorkOrdersDataAdapter.Generate();
        
				case "WorkOrderTransfers":
					return Service.WorkOrderTransfersDataAdapter.Generate();
        
				case "InventoryAdjustments":
					return Stock.InventoryAdjustmentsDataAdapter.Generate();
        
				case "Items":
					return Stock.ItemsDataAdapter.Generate();
        
				case "LostFound":
					return Stock.LostFoundDataAdapter.Generate();
        
				case "MasterEquivalence":
					return Stock.MasterEquivalenceDataAdapter.Generate();
        
				case "MasterRelationships":
					return Stock.MasterRelationshipsDataAdapter.Generate();
        
				case "Masters":
					return Stock.MastersDataAdapter.Generate();
        
				case "TransferHeader":
					return Stock.TransferHeaderDataAdapter.Generate();
        
				case "TransferLines":
					return Stock.TransferLinesDataAdapter.Generate();
        
				case "RolePermissionXref":
					return Users.RolePermissionXrefDataAdapter.Generate();
        
				case "Roles":
					return Users.RolesDataAdapter.Generate();
        
				case "UserRoles":
					return Users.UserRolesDataAdapter.Generate();
        

                // Unknown names throw ArgumentOutOfRangeException with ParamName "tableName". This
                // constructor sets only the parameter name, so the rejected value does not appear
                // in the message.
                default:
                    throw new ArgumentOutOfRangeException("tableName");

            }
        }

    }

}
