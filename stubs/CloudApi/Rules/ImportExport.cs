// Stand-in for the cloud API: the data loader (ImportExportService). An update or create of unique
// tools (BeginUpdate/BeginCreate, a job run to its end at once) reads the CSV the client sends: its
// header names the columns (Item Number, Description, Category, Model Number, Serial Number,
// Barcode); each row updates the org's tool of that item number, or makes it, in stock at the
// user's stockpoint, of the tool model of that number or description (made, with its description
// and category, where the org has none), each with who made it as the screens' saves keep it. A
// row without an item number, or that needs a new model and names no category, and the rows of
// other kinds, are errors: counted, each with its reason in the run's message. Each run is kept
// (bucket ImportExportService.Run) and listed in the loader's history. An export of unique tools
// (Export: those in use; ExportAll: deleted and inactive ones too) and the create template have
// those columns; other kinds export none.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private const string ImportRunsBucket = "ImportExportService.Run";

    [Answers("ImportExportService.BeginUpdate"), Answers("ImportExportService.BeginCreate")]
    private JToken LoadCsv(Call call)
    {
      var user = call.Json("p").ToObject<Principal>().ActingAs;
      var kind = call.Json("obj").ToObject<ImportExportObject>();
      var lines = call.Json("csvRows").ToObject<List<string>>().Where(l => !string.IsNullOrWhiteSpace(l)).ToList();
      var header = lines.Count == 0 ? new List<string>() : CsvFields(lines[0]).Select(h => h.Replace(" ", "").ToLowerInvariant()).ToList();
      var loaded = 0;
      var errors = new List<string>();
      foreach (var (line, row) in lines.Select((l, i) => (l, i + 1)).Skip(1)) {
        var fields = CsvFields(line);
        string Field(string name) => header.IndexOf(name) is int i && i >= 0 && i < fields.Count && fields[i].Trim() != "" ? fields[i].Trim() : null;
        var error = kind != ImportExportObject.UniqueTools ? $"{kind} are not loaded here" : Field("itemnumber") == null ? "no Item Number"
          : LoadTool(call, user, Field("itemnumber"), Field("description"), Field("category"), Field("modelnumber"), Field("serialnumber"), Field("barcode"));
        if (error == null)
          loaded++;
        else
          errors.Add($"line {row}: {error}");
      }
      var rows = Math.Max(lines.Count - 1, 0);
      var run = JObject.FromObject(new ImportExportRun {
        ImportExportRunRecordId = Guid.NewGuid(), OrgId = user.OrgId, UserId = user.EmployeeId, RunDate = DateTimeOffset.Now, ObjectType = kind,
        RunType = call.Op.Command == "BeginCreate" ? ImportExportRunType.Create : ImportExportRunType.Update,
        OriginalRowsCount = rows, SuccessRowsCount = loaded, ErrorRowsCount = rows - loaded, ResultMessage = string.Join("; ", new[] { $"{loaded} of {rows} rows loaded" }.Concat(errors))
      });
      Store.Save(ImportRunsBucket, new[] { "ImportExportRunRecordId" }, run);
      return RunJob(call, $"{kind}: {run["ResultMessage"]}", (byte[])null);
    }

    private static readonly string[] ToolColumns = { "Item Number", "Description", "Category", "Model Number", "Serial Number", "Barcode" };

    [Answers("ImportExportService.Export"), Answers("ImportExportService.ExportAll")]
    private JToken ExportCsv(Call call)
    {
      var orgId = call.Json("p")["ActingAs"]["OrgId"].ToObject<string>();
      var all = call.Op.Command == "ExportAll";
      var rows = call.Json("obj").ToObject<ImportExportObject>() != ImportExportObject.UniqueTools ? new List<object[]>()
        : Store.All(Store.BucketOf(typeof(ItemDto))).Select(i => i.ToObject<ItemDto>()).Where(i => i.OrgId == orgId && (all || !i.IsDeleted && !i.IsInactive))
          .Select(i => (Item: i, Model: ModelOf(i.MasterId))).Where(t => t.Model?.ItemType == 'T').Select(t => (Item: t.Item, Model: Named(t.Model)))
          .Select(t => new object[] { t.Item.Number, t.Model.Description, t.Model.Category, t.Model.Number, t.Item.SerialNumber, t.Item.Barcode }).ToList();
      string Csv(IEnumerable<object> fields) => string.Join(",", fields.Select(f => Convert.ToString(f)).Select(f => f.IndexOfAny(new[] { ',', '"' }) < 0 ? f : "\"" + f.Replace("\"", "\"\"") + "\""));
      return JObject.FromObject(new ExportResult { Header = ToolColumns, Rows = rows, Csv = string.Join(Environment.NewLine, new[] { Csv(ToolColumns) }.Concat(rows.Select(Csv))) });
    }

    [Answers("ImportExportService.GetCreateTemplate")]
    private JToken CreateTemplate(Call call) =>
      new JArray(call.Json("obj").ToObject<ImportExportObject>() == ImportExportObject.UniqueTools ? new[] { string.Join(",", ToolColumns) } : new string[0]);

    [Answers("ImportExportService.GetImportExportHistory")]
    private JToken ImportExportHistory(Call call) =>
      new JArray(Store.All(ImportRunsBucket).Where(r => Values.Same(r["OrgId"], call.Json("p")["ActingAs"]["OrgId"])));

    /// <summary>
    /// The org's tool of that number with the row's values, made in stock at the user's stockpoint
    /// where there is none; the reason where its model is to be made and no category is named.
    /// </summary>
    private string LoadTool(Call call, AuthenticatedUser user, string number, string description, string category, string modelNumber, string serialNumber, string barcode)
    {
      var models = Store.All(Store.BucketOf(typeof(ModelDto))).Select(m => m.ToObject<ModelDto>()).Where(m => m.OrgId == user.OrgId && m.ItemType == 'T' && !m.IsDeleted).ToList();
      var item = Store.All(Store.BucketOf(typeof(ItemDto))).Select(i => i.ToObject<ItemDto>()).FirstOrDefault(i => i.OrgId == user.OrgId && !i.IsDeleted && string.Equals(i.Number, number, StringComparison.OrdinalIgnoreCase));
      var model = models.FirstOrDefault(m => modelNumber != null && string.Equals(m.Number, modelNumber, StringComparison.OrdinalIgnoreCase))
        ?? (description == null ? ModelOf(item?.MasterId) : models.FirstOrDefault(m => string.Equals(Named(m).Description, description, StringComparison.OrdinalIgnoreCase)))
        ?? (category == null ? null : ToolModel(user, modelNumber ?? number, description ?? number, category));
      if (model == null)
        return $"{number}: no Category for its new model";
      var made = item == null;
      var by = NameOf(JToken.FromObject(user.EmployeeId));
      item = item ?? new ItemDto { Id = Guid.NewGuid(), OrgId = user.OrgId, Number = number, IsBillable = true, CreatedById = user.EmployeeId, CreatedBy = by, CreatedOn = DateTime.UtcNow };
      item.MasterId = model.Id;
      item.SerialNumber = serialNumber ?? item.SerialNumber;
      item.Barcode = barcode ?? item.Barcode;
      item.ModifiedById = user.EmployeeId;
      item.ModifiedBy = by;
      item.ModifiedOn = DateTime.UtcNow;
      Store.Save(typeof(ItemDto), JObject.FromObject(item));
      if (made)
        Stamp(call, new InventoryKey(user.CurrentStockpointId, item.Id, user.CurrentStockpointId), 1, Guid.NewGuid());
      return null;
    }

    /// <summary>A new tool model of that number, with the org's tool description and category of those texts.</summary>
    private ModelDto ToolModel(AuthenticatedUser user, string number, string description, string category)
    {
      var model = new ModelDto { Id = Guid.NewGuid(), OrgId = user.OrgId, Number = number, DescriptionId = ToolListEntry(typeof(DescriptionDto), user, description), Description = description,
        CategoryId = ToolListEntry(typeof(CategoryDto), user, category), Category = category, ItemType = 'T', ItemTypeId = new AssetInfo('T').ItemTypeId,
        CreatedById = user.EmployeeId, CreatedOn = DateTime.UtcNow, ModifiedById = user.EmployeeId, ModifiedOn = DateTime.UtcNow };
      model.CreatedBy = model.ModifiedBy = NameOf(JToken.FromObject(user.EmployeeId));
      model.MasterId = model.Id;
      Store.Save(typeof(ModelDto), JObject.FromObject(model));
      return model;
    }

    /// <summary>The id of the org's tool description or category (the record type) of that text among its list's rows and records, made where there is none.</summary>
    private Guid ToolListEntry(Type type, AuthenticatedUser user, string text)
    {
      var found = Filled(ListSources.Values.First(s => s.Records == type).Table(), type).Rows.Cast<System.Data.DataRow>().Select(r => Values.FromRow(r, type))
        .FirstOrDefault(r => (string)r["OrgId"] == user.OrgId && (string)r["Type"] == DescriptionTypes.ToolType
        && string.Equals((string)r["Description"], text, StringComparison.OrdinalIgnoreCase));
      if (found != null)
        return found["Id"].ToObject<Guid>();
      var record = JObject.FromObject(Activator.CreateInstance(type));
      record["Id"] = Guid.NewGuid();
      record["OrgId"] = user.OrgId;
      record["Description"] = text;
      record["Type"] = DescriptionTypes.ToolType;
      if (record.ContainsKey("Number"))
        record["Number"] = text;
      record["CreatedById"] = record["ModifiedById"] = user.EmployeeId;
      if (record.ContainsKey("CreatedBy"))
        record["CreatedBy"] = record["ModifiedBy"] = NameOf(JToken.FromObject(user.EmployeeId));
      record["CreatedOn"] = record["ModifiedOn"] = DateTime.UtcNow;
      Store.Save(type, record);
      return record["Id"].ToObject<Guid>();
    }

    /// <summary>The fields of a CSV line; a quoted field may hold commas and doubled quotes.</summary>
    private static List<string> CsvFields(string line)
    {
      var fields = new List<string>();
      var field = new StringBuilder();
      var quoted = false;
      for (var i = 0; i < line.Length; i++) {
        if (line[i] == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
          field.Append(line[++i]);
        else if (line[i] == '"')
          quoted = !quoted;
        else if (line[i] == ',' && !quoted) {
          fields.Add(field.ToString());
          field.Clear();
        }
        else
          field.Append(line[i]);
      }
      fields.Add(field.ToString());
      return fields;
    }
  }
}
