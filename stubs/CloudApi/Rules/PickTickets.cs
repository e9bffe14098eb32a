// Stand-in for the cloud API: pick tickets and their templates. SavePickTicket keeps the header
// (HeaderDto), its lines to pick (ToPickDto) and picked rows (PickedDto) by the plain rules, and
// DeleteHeader takes all three out; the
// reads answer views of those records: each with the names of the records its ids point at (To
// from ToId, PickFor from PickForId…), the status and state (its parent) by the seeded
// PickTicketFullStatus list, and the model's number, description and manufacturer on a line.
// Templates are read back from the rows the template screen saves (TemplateHeader,
// TemplateLines), their report from those and the lines' models. Beside them, the names of
// records by id that the other areas' views use too.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;
using HeaderDto = GARMEVIO.Pick.Contracts.HeaderDto;

namespace CloudApi
{
  public partial class Rules
  {
    private List<JObject> All<T>() => Store.All(Store.BucketOf(typeof(T)));

    /// <summary>
    /// The name of the record of that id: an entity's description, else the description, name or
    /// number of the record of any type, or of the DataSet row, that has it as its id.
    /// </summary>
    private string NameOf(JToken id)
    {
      if (Values.IsNull(id) || Values.Same(id, Guid.Empty))
        return null;
      var entity = All<EntityDto>().FirstOrDefault(e => Values.Same(e["Id"], id));
      if (entity != null)
        return Values.Text(entity["Description"]);
      foreach (var bucket in Store.Buckets.ToList()) {
        var stem = bucket.Substring(bucket.LastIndexOf('.') + 1).Replace("Dto", "");
        var record = Store.All(bucket).FirstOrDefault(r => Values.Same(r["Id"] ?? r[stem + "Id"], id));
        if (record != null)
          return Values.Text(record["Description"] ?? record["Name"] ?? record["Number"]);
      }
      foreach (var table in Store.DataSets.SelectMany(ds => ds.Tables.Cast<DataTable>())) {
        // The row's id: its key, else the column named for its table (Descriptions: descriptionId), else its first id.
        var guids = table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(Guid)).ToList();
        var key = table.PrimaryKey.FirstOrDefault() ?? guids.FirstOrDefault(c => string.Equals(c.ColumnName, table.TableName.TrimEnd('s') + "Id", StringComparison.OrdinalIgnoreCase)) ?? guids.FirstOrDefault();
        var name = table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.ColumnName == "description" || c.ColumnName == "name");
        var row = key == null || name == null ? null : table.Rows.Cast<DataRow>().FirstOrDefault(r => Values.Same(Convert.ToString(r[key]), id));
        if (row != null)
          return Convert.ToString(row[name]);
      }
      return null;
    }

    /// <summary>
    /// A view (a type that adds names to a record's) of a stored record: its values, and each
    /// name it adds that its XId points at.
    /// </summary>
    private JObject ViewOf(Type view, JObject record)
    {
      var result = (JObject)record.DeepClone();
      foreach (var name in view.GetProperties().Where(p => p.PropertyType == typeof(string) && Values.IsNull(result[p.Name])))
        if (result[name.Name + "Id"] != null)
          result[name.Name] = NameOf(result[name.Name + "Id"]);
      return JObject.FromObject(result.ToObject(view));
    }

    private static bool Between(JToken value, JToken from, JToken to) =>
      (Values.IsNull(from) || (DateTime)value >= (DateTime)from) && (Values.IsNull(to) || (DateTime)value <= (DateTime)to);

    private PickTicketFullStatus PickStatus(JToken statusId) =>
      All<PickTicketFullStatus>().Select(s => s.ToObject<PickTicketFullStatus>()).FirstOrDefault(s => Values.Same((int)s.StatusId, statusId));

    /// <summary>GetDescriptions(orgId, entityIds), GetDescriptionById(orgId, entityId): the names of those entities.</summary>
    [Answers("EntitiesService.GetDescriptions")]
    [Answers("EntitiesService.GetDescriptionById")]
    private JToken EntityNames(Call call) =>
      call.Json("entityIds") is JArray ids ? new JObject(ids.Select(Values.Text).Distinct().Select(id => new JProperty(id, NameOf(id)))) : (JToken)NameOf(call.Json("entityId"));

    /// <summary>GetHeader(orgId, pickTicketId): the ticket's header, with the names of whom and where it is for.</summary>
    [Answers("PickTicketsService.GetHeader")]
    private JToken PickTicketHeader(Call call) =>
      All<HeaderDto>().Where(h => Values.Same(h["Id"], call.Json("pickTicketId"))).Select(h => ViewOf(typeof(HeaderViewDto), h)).FirstOrDefault();

    /// <summary>GetToPick(orgId, pickTicketId): the ticket's lines to pick, each with its model's number, description and manufacturer.</summary>
    [Answers("PickTicketsService.GetToPick")]
    [Answers("PickTicketsService.GetToPickByTicket")]
    private JToken PickTicketLines(Call call)
    {
      var models = All<ModelDto>();
      return new JArray(All<ToPickDto>().Where(l => Values.Same(l["PickTicketId"], call.Json("pickTicketId")) && (call.Json("toPickLineId") == null || Values.Same(l["LineId"], call.Json("toPickLineId"))))
        .Select(l => {
          var line = ViewOf(typeof(ToPickViewDto), l);
          var model = models.FirstOrDefault(m => Values.Same(m["Id"], l["MasterId"]));
          if (model != null) {
            line["MasterNumber"] = model["Number"];
            line["Description"] = model["Description"];
            line["Model"] = model["Model"];
            line["Manuf"] = model["Manufacturer"];
          }
          return line;
        }));
    }

    /// <summary>GetPicked(orgId, pickTicketId): what was picked for the ticket, with the item's number and where it was picked from.</summary>
    [Answers("PickTicketsService.GetPicked")]
    [Answers("PickTicketsService.GetPickedByTicket")]
    private JToken PickedLines(Call call) =>
      new JArray(All<PickedDto>().Where(p => Values.Same(p["PickTicketId"], call.Json("pickTicketId")) && (call.Json("toPickLineId") == null || Values.Same(p["LineId"], call.Json("toPickLineId"))))
        .Select(p => {
          var picked = ViewOf(typeof(PickedViewDto), p);
          picked["PickedFrom"] = NameOf(p["EntityId"]);
          picked["ItemNumber"] = All<ItemDto>().FirstOrDefault(i => Values.Same(i["Id"], p["ItemId"]))?["Number"];
          return picked;
        }));

    /// <summary>
    /// GetPickTicketBrowserViews(orgId, statusId, stateId, pickForId, assignedToId, dateCreated…,
    /// number…, stockpointId, pickFromId, requestedById): the org's tickets of the user's
    /// stockpoint that pass each filter given, with their status, state and names.
    /// </summary>
    [Answers("PickTicketsService.GetPickTicketBrowserViews")]
    private JToken PickTicketBrowser(Call call)
    {
      bool Is(JToken value, string key) => Values.IsNull(call.Json(key)) || Values.Same(value, call.Json(key));
      var lines = All<ToPickDto>();
      return new JArray(All<HeaderDto>().Select(h => h.ToObject<HeaderDto>())
        .Where(h => h.OrgId == call.OrgId && Is(h.StatusId, "statusId") && Is(h.ToId, "pickForId") && Is(h.AssignedToId, "assignedToId")
          && Is(h.StockpointId, "stockpointId") && Is(h.FromId, "pickFromId") && Is(h.RequestedById, "requestedById")
          && Between(h.CreatedOn, call.Json("dateCreatedStart"), call.Json("dateCreatedEnd"))
          && (Values.IsNull(call.Json("numberFrom")) || h.Number >= (int)call.Json("numberFrom")) && (Values.IsNull(call.Json("numberTo")) || h.Number <= (int)call.Json("numberTo")))
        .Select(h => new { Header = h, Status = PickStatus(h.StatusId) })
        .Where(h => Is(h.Status?.ParentId, "stateId"))
        .Select(h => ViewOf(typeof(PickTicketBrowserViewDto), JObject.FromObject(new PickTicketBrowserViewDto {
          PickTicketId = h.Header.Id, OrgId = h.Header.OrgId, Number = h.Header.Number, CreatedOn = h.Header.CreatedOn, StatusId = h.Header.StatusId,
          Status = h.Status?.Name, StateId = h.Status?.ParentId ?? 0, State = h.Status?.ParentName, PickForId = h.Header.ToId, PickFromId = h.Header.FromId,
          AssignedToId = h.Header.AssignedToId, RequestedById = h.Header.RequestedById, PickedBy = NameOf(h.Header.PickedById), PickDueDate = h.Header.DueDate,
          ReturnDate = h.Header.ReturnDate, OriginationId = h.Header.OriginationId, OriginationType = h.Header.OriginationType,
          ItemCount = lines.Count(l => Values.Same(l["PickTicketId"], h.Header.Id))
        }))));
    }

    /// <summary>DeleteHeader(orgId, pickTicketId): the org's ticket leaves the store, with its lines to pick and what was picked for it.</summary>
    [Answers("PickTicketsService.DeleteHeader")]
    private object DeletePickTicket(Call call)
    {
      if (Store.Remove(Store.BucketOf(typeof(HeaderDto)), h => OfOrg(call, h) && Values.Same(h["Id"], call.Json("pickTicketId"))) > 0)
        foreach (var lines in new[] { typeof(ToPickDto), typeof(PickedDto) })
          Store.Remove(Store.BucketOf(lines), l => Values.Same(l["PickTicketId"], call.Json("pickTicketId")));
      return null;
    }

    /// <summary>A record of the kept row: each property from the column of its name (or the one given for it).</summary>
    private static JObject RecordOf(DataRow row, Type type, params string[] renames)
    {
      var record = new JObject();
      foreach (var property in type.GetProperties()) {
        var rename = renames.FirstOrDefault(r => r.StartsWith(property.Name + "="));
        var column = rename?.Substring(property.Name.Length + 1) ?? property.Name;
        if (row.Table.Columns.Contains(column) && row[column] != DBNull.Value)
          record[property.Name] = JToken.FromObject(row[column]);
      }
      return JObject.FromObject(record.ToObject(type));
    }

    private IEnumerable<DataRow> TemplateHeaders() => Store.Tables("TemplateHeader").SelectMany(t => t.Rows.Cast<DataRow>());

    private JObject TemplateHeader(DataRow row) => RecordOf(row, typeof(TemplateHeaderDto), "Id=TemplateHeaderId", "OrgId=organizationId", "Number=TemplateNumber");

    /// <summary>
    /// GetHeader(orgId, headerId), Find(orgId, templateTypeId, categoryId): the templates the
    /// template screen saved (its TemplateHeader rows), of that id, type and category.
    /// </summary>
    [Answers("TemplateService.GetHeader")]
    [Answers("TemplateService.Find")]
    private JToken Templates(Call call)
    {
      bool Is(DataRow row, string column, string key) => Values.IsNull(call.Json(key)) || Same(row[column], call.Json(key));
      var headers = TemplateHeaders().Where(h => Is(h, "TemplateHeaderId", "headerId") && Is(h, "TemplateTypeId", "templateTypeId") && Is(h, "CategoryId", "categoryId")
        && (call.OrgId == null || Same(h["organizationId"], call.OrgId))).Select(TemplateHeader);
      return call.Op.Command == "Find" ? new JArray(headers) : headers.FirstOrDefault();
    }

    /// <summary>GetLines(orgId, headerId): the template's lines (its TemplateLines rows).</summary>
    [Answers("TemplateService.GetLines")]
    private JToken TemplateLines(Call call) => new JArray(TemplateLines(call.Json("headerId")));

    private IEnumerable<JObject> TemplateLines(JToken headerId) =>
      Store.Tables("TemplateLines").SelectMany(t => t.Rows.Cast<DataRow>()).Where(l => Same(l["TemplateHeaderId"], headerId))
        .Select(l => RecordOf(l, typeof(TemplateLineDto), "Id=TemplateLineId", "HeaderId=TemplateHeaderId"));

    /// <summary>
    /// GetReportDetail(orgId, templateHeaderId): a row per line of the template, with its model's
    /// type, number, description, manufacturer and model number, and the template's number, name,
    /// category and type.
    /// </summary>
    [Answers("TemplateService.GetReportDetail")]
    private JToken TemplateReportDetail(Call call)
    {
      var header = TemplateHeaders().FirstOrDefault(h => Same(h["TemplateHeaderId"], call.Json("templateHeaderId")) && (call.OrgId == null || Same(h["organizationId"], call.OrgId)));
      if (header == null)
        return new JArray();
      var template = TemplateHeader(header).ToObject<TemplateHeaderDto>();
      var type = All<TemplateTypeDto>().FirstOrDefault(t => Values.Same(t["Id"], JToken.FromObject(template.TemplateTypeId)));
      return new JArray(TemplateLines(call.Json("templateHeaderId")).Select(l => l.ToObject<TemplateLineDto>()).Select(line => {
        var model = All<ModelDto>().Where(m => Values.Same(m["Id"], JToken.FromObject(line.MasterId))).Select(m => Named(m.ToObject<ModelDto>())).First();
        return JObject.FromObject(new TemplateDetailReportDto {
          ItemType = model.ItemType.ToString(), ModelId = model.Number, ItemDescription = model.Description, Manufacturer = model.Manufacturer ?? model.ManufacturerDescription,
          ModelNumber = model.Model, Quantity = line.Quantity, Generic = line.IsGeneric ? "Yes" : "No", TemplateNumber = template.Number,
          TemplateName = ListName(template.OrgId, template.DescriptionId, GARMEVIO.Lists.Contracts.ListTypes.DescriptionTemplates),
          Category = ListName(template.OrgId, template.CategoryId, GARMEVIO.Lists.Contracts.ListTypes.CategoryAll), TemplateType = Values.Text(type?["Description"])
        });
      }));
    }
  }
}
