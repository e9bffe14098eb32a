// Stand-in for the cloud API: the lists the screens pick from (ListsService). Each list type is the
// table of the program's own typed DataSet that its list class fills (ListItemFactory), with the
// org's rows that the list's own saves stored: the DataSets its list editor saves, and the records
// its service saves (categories, classes, cost centers, contractors, entities).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Dto;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private class ListSource
    {
      public Func<DataTable> Table;
      public Type Records;
      public Func<DataRow, bool> Keep = r => true;
    }

    private static ListSource List(Func<DataTable> table, Type records = null, Func<DataRow, bool> keep = null) =>
      new ListSource { Table = table, Records = records, Keep = keep ?? (r => true) };

    private static ListSource Categories(string type) => List(() => new dsMasterCategories().MasterCategories, typeof(CategoryDto), r => Equals(r["type"], type));

    private static ListSource Descriptions(string type) => List(() => new dsDescription().Descriptions, typeof(DescriptionDto), r => Equals(r["type"], type));

    private static ListSource Entities(Func<DataRow, bool> keep) => List(() => new dsEntityView().TWEntities, typeof(EntityDto), keep);

    private static bool Is(DataRow row, string column) => row.Table.Columns.Contains(column) && row[column] is bool b && b;

    private static bool IsEmployee(DataRow row) => Equals(row["entityType"], "E");

    private static bool IsLocation(DataRow row) => Equals(row["entityType"], "L");

    private static readonly Dictionary<ListTypes, ListSource> ListSources = new Dictionary<ListTypes, ListSource> {
      [ListTypes.CategoryTools] = Categories("T"),
      [ListTypes.CategoryMaterial] = Categories("M"),
      [ListTypes.CategoryTemplates] = Categories("A"),
      [ListTypes.CategoryAll] = List(() => new dsMasterCategories().MasterCategories, typeof(CategoryDto)),
      // The model record asks the tool descriptions for tool and material models alike.
      [ListTypes.DescriptionTools] = List(() => new dsDescription().Descriptions, typeof(DescriptionDto), r => new[] { "T", "M" }.Contains(Convert.ToString(r["type"]))),
      [ListTypes.DescriptionMaterials] = Descriptions("M"),
      [ListTypes.DescriptionTemplates] = Descriptions("A"),
      [ListTypes.Certification] = List(() => new dsCertification().Certifications, typeof(CertificationDto)),
      [ListTypes.Class] = List(() => new dsItemClass().ItemClasses, typeof(ItemClassDto)),
      [ListTypes.Contractors] = List(() => new dsContractors().Contractors, typeof(ContractorDto)),
      [ListTypes.CostCenter] = List(() => new dsCostCenter().CostCenters, typeof(CostCenterDto)),
      [ListTypes.CostCode] = List(() => new dsCostCode().CostCodes, typeof(CostCodeDto)),
      [ListTypes.Customers] = List(() => new dsCustomer().Customers, typeof(CustomerDto)),
      [ListTypes.CycleCounts] = List(() => new dsCycleCount().CycleCount, typeof(CycleCountDto)),
      [ListTypes.Departments] = List(() => new dsDepartment().Departments, typeof(DepartmentDto)),
      [ListTypes.EmployeeTypes] = List(() => new dsEmployeeTypes().EmployeeTypes, typeof(EmployeeTypeDto)),
      [ListTypes.Manufacturer] = List(() => new dsManufacturer().Manufacturers, typeof(GARMEVIO.Stock.Contracts.ManufacturerDto)),
      [ListTypes.ServiceClasses] = List(() => new dsServiceClasses().ServiceClasses, typeof(ServiceClassDto)),
      [ListTypes.ShippingMethods] = List(() => new dsShippingMethod().ShippingMethods, typeof(GARMEVIO.Purchasing.Contracts.ShippingMethodDto)),
      [ListTypes.StatusCode] = List(() => new dsStatusCodes().StatusCodes, typeof(StatusCodeDto)),
      [ListTypes.Uom] = List(() => new dsUnitsOfMeasure().Uom, typeof(UomDto)),
      [ListTypes.Vendor] = List(() => new dsVendor().Vendors, typeof(VendorDto)),
      [ListTypes.RetirementTypes] = List(() => RecordTable(typeof(GARMEVIO.Stock.Contracts.RetirementType)), typeof(GARMEVIO.Stock.Contracts.RetirementType)),
      [ListTypes.Entities] = Entities(r => true),
      [ListTypes.EntitiesLite] = Entities(r => true),
      [ListTypes.TransferrableEntities] = Entities(r => !Is(r, "noXfer")),
      [ListTypes.Employee] = Entities(IsEmployee),
      [ListTypes.EmployeesAll] = Entities(IsEmployee),
      [ListTypes.EmployeesActive] = Entities(r => IsEmployee(r) && !Is(r, "inactive")),
      [ListTypes.EmployeesInactive] = Entities(r => IsEmployee(r) && Is(r, "inactive")),
      [ListTypes.EmployeeLogin] = Entities(r => IsEmployee(r) && Is(r, "isTWUser")),
      [ListTypes.TransferrableEmployees] = Entities(r => IsEmployee(r) && !Is(r, "noXfer")),
      [ListTypes.Locations] = Entities(IsLocation),
      [ListTypes.LocationsAll] = Entities(IsLocation),
      [ListTypes.LocationsActive] = Entities(r => IsLocation(r) && !Is(r, "inactive")),
      [ListTypes.LocationsInactive] = Entities(r => IsLocation(r) && Is(r, "inactive")),
      [ListTypes.TransferrableLocations] = Entities(r => IsLocation(r) && !Is(r, "noXfer")),
      [ListTypes.TransferrableStockLocations] = Entities(r => Is(r, "stockpoint") && !Is(r, "noXfer")),
      [ListTypes.NonStockLocations] = Entities(r => IsLocation(r) && !Is(r, "stockpoint")),
      [ListTypes.Stockpoints] = Entities(r => Is(r, "stockpoint")),
      [ListTypes.PermittedStockpoints] = Entities(r => Is(r, "stockpoint")),
    };

    /// <summary>A table for a list no typed table holds: a column for each plain property of its records, keyed by their id.</summary>
    private static DataTable RecordTable(Type records)
    {
      var table = new DataTable(records.Name);
      foreach (var property in records.GetProperties().Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
        table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
      table.PrimaryKey = new[] { table.Columns[Store.IdProperty(records).Name] };
      return table;
    }

    /// <summary>
    /// The rows of the org's list of that type, in its typed table, filtered by inactive and
    /// deleted where the call passes them; a type no list class fills answers an empty table.
    /// </summary>
    private DataTable ListItems(Call call, ListTypes type)
    {
      if (!ListSources.TryGetValue(type, out var source))
        return new DataTable();
      var table = Filled(source.Table(), source.Records);
      bool Matches(DataRow row, string column) =>
        Values.IsNull(call.Json(column)) || !row.Table.Columns.Contains(column) || Is(row, column) == (bool)call.Json(column);
      foreach (var row in table.Rows.Cast<DataRow>().ToList())
        if (!source.Keep(row) || !Matches(row, "inactive") || !Matches(row, "deleted")
            || call.OrgId != null && table.Columns.Contains("organizationId") && !(row["organizationId"] is DBNull) && !Equals(row["organizationId"], call.OrgId))
          table.Rows.Remove(row);
      table.AcceptChanges();
      return table;
    }

    /// <summary>
    /// A typed table with the rows kept in the tables of its name that the client's DataSets
    /// saved, and the records of that type (if any, those kept) that are not among them.
    /// </summary>
    public DataTable Filled(DataTable table, Type records, Func<JObject, bool> keep = null)
    {
      if (table.DataSet != null)
        table.DataSet.EnforceConstraints = false;
      foreach (var kept in Store.Tables(table.TableName))
        table.Merge(kept, false, MissingSchemaAction.Ignore);
      if (records != null)
        foreach (var record in Store.All(Store.BucketOf(records)).Where(keep ?? (r => true)))
          if (table.PrimaryKey.Length == 0 || table.Rows.Find(record[Store.IdProperty(records).Name].ToObject(table.PrimaryKey[0].DataType)) == null)
            table.Rows.Add(Values.ToRow(table.NewRow(), record, records));
      return table;
    }

    /// <summary>GetManufacturersById(ids) (sent as GetManufactuersByArrayIds): those of the org's manufacturers, as its manufacturer list keeps them.</summary>
    [Answers("ManufacturerService.GetManufactuersByArrayIds")]
    private JToken ManufacturersById(Call call)
    {
      var ids = call.Json("ids") as JArray ?? new JArray();
      return new JArray(ListItems(call, ListTypes.Manufacturer).Rows.Cast<DataRow>()
        .Where(r => ids.Any(id => Values.Same(id, JToken.FromObject(r["manufacturerId"])))).Select(r => Values.FromRow(r, typeof(GARMEVIO.Stock.Contracts.ManufacturerDto))));
    }

    /// <summary>FindShippingMethods(orgId, shippingMethodId): the org's shipping methods (that one, if given) as its list keeps them.</summary>
    [Answers("PurchasingService.FindShippingMethods")]
    private JToken FindShippingMethods(Call call) =>
      new JArray(ListItems(call, ListTypes.ShippingMethods).Rows.Cast<DataRow>()
        .Where(r => Values.IsNull(call.Json("shippingMethodId")) || Values.Same(Convert.ToString(r["shippingMethodId"]), call.Json("shippingMethodId")))
        .Select(r => Values.FromRow(r, typeof(GARMEVIO.Purchasing.Contracts.ShippingMethod))));

    /// <summary>GetUoms(orgId, ids): those of the org's units of measure, as its list keeps them.</summary>
    [Answers("UomService.GetUoms")]
    private JToken GetUoms(Call call)
    {
      var ids = call.Json("ids") as JArray ?? new JArray();
      return new JArray(ListItems(call, ListTypes.Uom).Rows.Cast<DataRow>()
        .Where(r => ids.Any(id => Values.Same(id, JToken.FromObject(r["uomId"])))).Select(r => Values.FromRow(r, typeof(UomDto))));
    }

    /// <summary>Marks the list entry of that id deleted (or not) in the tables its editor saved and among its records.</summary>
    private void MarkListEntryDeleted(Guid id, bool deleted)
    {
      foreach (var source in ListSources.Values.Select(s => new { s.Records, Table = s.Table() }).Where(s => s.Table.Columns.Contains("deleted"))) {
        foreach (var row in Store.Tables(source.Table.TableName).SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => Values.KeyColumn(r.Table) is DataColumn key && Equals(r[key], id)).ToList()) {
          row["deleted"] = deleted;
          Store.Merge(row.Table.DataSet.DataSetName, row.Table.DataSet);
        }
        var idName = source.Records == null ? null : Store.IdProperty(source.Records).Name;
        var deletedName = source.Records == null ? null : Values.PropertyOf(source.Records, source.Table.Columns["deleted"])?.Name;
        if (deletedName != null && Store.All(Store.BucketOf(source.Records)).Any(r => Values.Same(r[idName], id.ToString())))
          Store.Save(source.Records, new JObject { [idName] = id, [deletedName] = deleted });
      }
    }

    private static string Display(DataTable table) =>
      (table.Columns["description"] ?? table.Columns["name"] ?? table.Columns[1]).ColumnName;

    private static KeyValue KeyValueOf(DataRow row) => new KeyValue(Convert.ToString(row[Display(row.Table)]), (Guid)row[row.Table.PrimaryKey[0]]);

    /// <summary>
    /// A list asked for its active entries with no deleted filter (ListOptions.Active: the Data Merge Utility,
    /// the model browser's trees, a grid's value list) holds no deleted entry; with no filter at all
    /// (ListOptions.All) it holds every entry, and a deleted entry is still found by its id.
    /// </summary>
    [Answers("ListsService.GetListItems")]
    [Answers("ListsService.GetListLiteItems")]
    private object GetListItems(Call call)
    {
      var table = ListItems(call, call.Json("type").ToObject<ListTypes>());
      foreach (var row in table.Rows.Cast<DataRow>().Where(r => Values.IsNull(call.Json("deleted")) && Values.Same(call.Json("inactive"), false) && Is(r, "deleted")).ToList())
        table.Rows.Remove(row);
      return Dispatcher.ToBase64(table);
    }

    /// <summary>The list's rows in use whose description, name or number holds the query.</summary>
    [Answers("ListsService.GetKVPList")]
    private object GetKVPList(Call call)
    {
      var table = ListItems(call, call.Json("type").ToObject<ListTypes>());
      var query = call.Text("query") ?? "";
      var columns = table.Columns.Cast<DataColumn>().Where(c => c.ColumnName == Display(table) || c.ColumnName.EndsWith("Number")).ToList();
      var found = table.PrimaryKey.Length == 0 ? new DataRow[0] : table.Rows.Cast<DataRow>()
        .Where(r => !Is(r, "inactive") && !Is(r, "deleted"))
        .Where(r => columns.Any(c => Convert.ToString(r[c]).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0));
      return new JArray(found.Select(KeyValueOf).OrderBy(kv => kv.Key).Select(JObject.FromObject));
    }

    /// <summary>The entry of that id in the list's table; a list of entities finds an entity of any kind (a tool's Assigned To).</summary>
    [Answers("ListsService.GetKvpById")]
    private object GetKvpById(Call call)
    {
      var type = call.Json("type").ToObject<ListTypes>();
      var table = ListItems(call, ListSources.TryGetValue(type, out var source) && source.Records == typeof(EntityDto) ? ListTypes.Entities : type);
      var row = table.PrimaryKey.Length == 0 ? null : table.Rows.Find(call.Json("id").ToObject<Guid>());
      return row == null ? null : JObject.FromObject(KeyValueOf(row));
    }
  }
}
