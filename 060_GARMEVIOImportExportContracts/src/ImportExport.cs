/*
 * Declares the service contract for moving CSV data in and out for a fixed set of record kinds,
 * along with enums naming those kinds and the kinds of run. Most operations take a Principal and
 * an ImportExportObject that picks which kind of record to handle. Exports return an ExportResult,
 * updates and creates return an ImportResult, and past runs come back as ImportExportRun records.
 * Methods starting with Begin return a Guid instead of a result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.ImportExport.Contracts
{
    /// <summary>
    /// Only members marked with TWExport are exported; the overloads taking readers,
    /// streams or callbacks are left unmarked.
    /// </summary>
    [TWExport(requireAuthentication: true)]
    public interface IImportExportService
    {
        [TWExport(requireAuthentication: true)] ExportResult Export(Principal p, ImportExportObject obj);
        [TWExport(requireAuthentication: true)] ExportResult ExportAll(Principal p, ImportExportObject obj);
        [TWExport(requireAuthentication: true)] Guid BeginExport(Principal p, ImportExportObject obj);
        [TWExport(requireAuthentication: true)] Guid BeginExportAll(Principal p, ImportExportObject obj);
        ImportResult Update(Principal p, ImportExportObject obj, List<string> csvRows);
        /// <summary>
        /// Takes the CSV as a reader and a separate line count instead of a row list, with a
        /// callback that gets a string and an integer.
        /// </summary>
        ImportResult Update(Principal p, ImportExportObject obj, TextReader reader, Int32 lineCount, Action<String, Int32> updateStatus);
        /// <summary>
        /// Only this Export overload has a filterDeleted flag, and its callback also gets a Stream,
        /// unlike the Update callback.
        /// </summary>
        ExportResult Export(Principal p, ImportExportObject obj, Boolean filterDeleted, Action<String, Int32, Stream> updateStatus);
        ExportResult ExportAll(Principal p, ImportExportObject obj, Action<String, Int32, Stream> updateStatus);
        [TWExport(requireAuthentication: true)] List<ImportExportRun> GetImportExportHistory(Principal p);
        /// <summary>
        /// ImportExportRun stores its file paths as strings, the same type as the path argument
        /// here.
        /// </summary>
        [TWExport(requireAuthentication: true)] Uri GetCsvFileLink(Principal p, String path);
        [TWExport(requireAuthentication: true)] Guid BeginUpdate(Principal p, ImportExportObject obj, List<string> csvRows);
        /// <summary>
        /// Create names its rows csvData, while BeginCreate names them csvRows; both are string
        /// lists.
        /// </summary>
        ImportResult Create(Principal p, ImportExportObject obj, List<string> csvData);
        [TWExport(requireAuthentication: true)] Guid BeginCreate(Principal p, ImportExportObject obj, List<string> csvRows);
        [TWExport(requireAuthentication: true)] IEnumerable<string> GetCreateTemplate(Principal p, ImportExportObject obj);
        /// <summary>
        /// Unlike the other members, this one takes no Principal, and callers can omit runType,
        /// which then passes null.
        /// </summary>
        Dictionary<String, Int32> GetRunCount(DateTimeOffset startDate, DateTimeOffset endDate, ImportExportRunType? runType = null); 
        List<ImportExportRun> GetHistory(Principal principal);
        /// <summary>
        /// The run ids come as a HashSet, so an id passed twice is only sent once.
        /// </summary>
        Int32 DeleteDataLoaderFiles(Principal principal, HashSet<Guid> runIds);
    }

    /// <summary>
    /// Kinds of record that can be imported or exported; each Description gives the display text.
    /// </summary>
    public enum ImportExportObject
    {
        [Description("Categories")] Categories,
        [Description("Certifications")] Certifications,
        [Description("Classes")] Classes,
        [Description("Cost Centers")] CostCenters,
        [Description("Contractors")] Contractors,
        [Description("Customers")] Customers,
        [Description("Departments")] Departments,
        [Description("Employees")] Employees,
        [Description("Employee Types")] EmployeeTypes,
        [Description("Locations")] Locations,
        [Description("Manufacturers")] Manufacturers,
        [Description("Models")] Models,
        [Description("Service Classes")] ServiceClasses,
        [Description("Shipping Methods")] ShippingMethods,
        [Description("Status Codes")] StatusCodes,
        [Description("Stock Location Data")] StockLocationData,
        [Description("Unique Tools")] UniqueTools,
        [Description("Units of Measure")] UnitsOfMeasure,
        [Description("Vendors")] Vendors,
        [Description("Cost Codes")] CostCodes,
        [Description("Quantity Tool Inventory")] QuantityToolInventory,
        [Description("Material Inventory")] MaterialInventory,
        [Description("Stock Locations")] StockLocations,
        [Description("Service History")] ServiceHistory,
        [Description("Quantity Tools")] QuantityTools,
        [Description("Work Orders")] WorkOrders,
        [Description("Work Order Charges")] WorkOrderCharges,
        [Description("Misc Charges")] MiscCharges,
        [Description("Materials")] Materials,
        /// <summary>
        /// Numbering jumps to 32 here. Categories through Materials are 0 to 28, values 29 to 31
        /// are unused, and these last four are 32 to 35. Inserting a member above this line
        /// renumbers the members after it up to Materials, but not these four.
        /// </summary>
        [Description("Wireless Gateways")] WirelessGateways = 32,
        [Description("Wireless Tags")] WirelessTags,
        [Description("Equipments")] Equipments,
        [Description("Unique Tools AND Equipments")] ToolsAndEquipments
    }

    /// <summary>
    /// Backed by a byte: Export is 0, ExportAll 1, Update 2 and Create 3, so member order fixes
    /// these values.
    /// </summary>
    public enum ImportExportRunType: byte
    {
        [Description("Export")] Export,
        [Description("Export All")] ExportAll,
        [Description("Update")] Update,
        [Description("Create")] Create
    }
}
