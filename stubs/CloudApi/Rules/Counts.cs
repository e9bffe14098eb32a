// Stand-in for the cloud API: count tickets. SaveCountTicketForDesktop keeps the ticket
// (CountTicket), its lines (CountLineViewDto, each with its inventory key) and what is to be
// counted (ToCountViewDto), less the lines and keys it deletes. What a count shows of an item at
// its key is what the stand-in's own browser read answers for that key (its number, description,
// model… and the quantity in stock), its bin the model's at the stockpoint that owns the key.
// ProcessCounts posts a count: the key's quantity becomes the count (by a stamped inventory
// adjustment) and the ticket's count of that key is processed. The count sheet report lists the
// stock of the user's stockpoint as the browser's count sheet does. An item at its key was last
// counted when its latest count was posted or adjustment with a full count taken was saved.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Count.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private const string ProcessedCounts = "CountInvService.Processed";

    private static bool SameKey(InventoryKeyDto a, InventoryKeyDto b) =>
      a != null && b != null && a.EntityId == b.EntityId && a.ItemId == b.ItemId && a.OwnerId == b.OwnerId
      && a.PersonalIssue == b.PersonalIssue && a.StatusCodeId == b.StatusCodeId && a.KitId == b.KitId;

    /// <summary>The stand-in's browser view of the item at that key (none when it holds no stock there).</summary>
    private BrowserView ItemAt(Call call, InventoryKeyDto key)
    {
      var views = Send(call, "BrowserService", "Get", new { c = new BrowserCriteria { ItemIds = new List<Guid> { key.ItemId }, IncludeKitContents = true, SuppressUnstocked = false, AssetTypes = AssetType.AllToolsAndMaterials }, orgId = call.OrgId })?.ToObject<List<BrowserView>>() ?? new List<BrowserView>();
      return views.FirstOrDefault(v => SameKey(new InventoryKeyDto { EntityId = v.assignedToId, ItemId = v.itemId, OwnerId = v.ownerId, PersonalIssue = v.personalIssue, StatusCodeId = v.itemStatusId, KitId = v.kitId }, key))
        ?? views.FirstOrDefault();
    }

    private List<CountLineViewDto> CountLines(Guid ticketId) =>
      All<CountLineViewDto>().Select(l => l.ToObject<CountLineViewDto>()).Where(l => l.CountTicketId == ticketId).ToList();

    private List<CountTicket> CountTickets() => All<CountTicket>().Select(t => t.ToObject<CountTicket>()).ToList();

    /// <summary>A count line with what it shows of its item, ticket and counter.</summary>
    private CountLineViewDto LineView(Call call, CountLineViewDto line, InventoryKeyDto key)
    {
      line.Key = key;
      line.OrgId = call.OrgId;
      var item = ItemAt(call, key);
      if (item != null) {
        line.ItemNumber = item.itemNumber;
        line.ItemDescription = item.description;
        line.ItemType = item.itemType;
        line.Category = item.category;
        line.Manufacturer = item.manufacturer;
        line.Model = item.model;
        line.Barcode = item.barcode;
        line.Assignment = item.assignedTo;
        line.Owner = item.owner;
        line.KitNumber = item.kitNumber;
        line.ItemStatus = item.itemStatus;
        line.ProductId = item.masterId;
        line.Bin = DataAt(call, item.masterId, key.OwnerId)?.Bin;
      }
      line.CountedBy = NameOf(line.CountedById);
      var ticket = CountTickets().FirstOrDefault(t => t.Id == line.CountTicketId);
      line.TicketNumber = ticket?.TicketNumber;
      line.CountLocation = NameOf(ticket?.CountLocationId);
      return line;
    }

    /// <summary>The summary of an item at its key: what is in stock there, and its counted total on a ticket.</summary>
    private CountTicketSummaryViewDto Summary(Call call, InventoryKeyDto key, CountTicket ticket, List<CountLineViewDto> lines)
    {
      var item = ItemAt(call, key);
      var inStock = item != null && SameKey(new InventoryKeyDto { EntityId = item.assignedToId, ItemId = item.itemId, OwnerId = item.ownerId, PersonalIssue = item.personalIssue, StatusCodeId = item.itemStatusId, KitId = item.kitId }, key) ? item.quantity : 0;
      return new CountTicketSummaryViewDto {
        Key = key, itemId = key.ItemId, KitId = key.KitId, PersonalIssue = key.PersonalIssue, OwnerId = key.OwnerId, AssignmentToId = key.EntityId,
        Assignment = NameOf(key.EntityId), Owner = NameOf(key.OwnerId), InStock = inStock, Quantity = inStock,
        TicketId = ticket?.Id ?? Guid.Empty, TicketNumber = ticket?.TicketNumber, LocationId = ticket?.CountLocationId ?? key.EntityId, Location = NameOf(ticket?.CountLocationId ?? key.EntityId),
        Category = item?.category, ItemNumber = item?.itemNumber, ItemDescription = item?.description, Barcode = item?.barcode, Manufacturer = item?.manufacturer,
        Model = item?.model, ModelId = item?.masterId ?? Guid.Empty, KitNumber = item?.kitNumber, ItemStatus = item?.itemStatus, ItemStatusId = key.StatusCodeId,
        Type = item?.itemType, itemType = item?.itemType, AssetInfo = item == null ? null : new AssetInfo(item.itemType), SerialNumber = item?.serialNumber,
        MeterLevel = item?.meterLevel, replacementCost = item?.replacementCost, Bin = item == null ? null : DataAt(call, item.masterId, key.OwnerId)?.Bin,
        CountLines = lines.Select(l => LineView(call, l, key)).ToList(), Total = lines.Sum(l => l.Count), LastAdjustmentDate = LastCounted(call, key)
      };
    }

    /// <summary>When the item at the key was last counted: its latest posted count or adjustment with a full count taken.</summary>
    private DateTime? LastCounted(Call call, InventoryKeyDto key)
    {
      var keyId = Keys().FirstOrDefault(k => SameKey(k, key))?.InventoryKeyId;
      return Store.All(ProcessedCounts).Where(p => SameKey(p["Key"].ToObject<InventoryKeyDto>(), key)).Select(p => p["ProcessedOn"]?.ToObject<DateTime?>())
        .Concat(Adjustments(call.OrgId).Where(r => r["fullCountTaken"] as bool? == true && r["inventoryId"] as Guid? == keyId).Select(r => r["createdOn"] as DateTime?))
        .Max();
    }

    /// <summary>
    /// SaveCountTicketForDesktop(orgId, userId, userDescription, ticket, toCountViews, lineViews,
    /// deletedInvKeys, deletedLineIds): the ticket, its lines and what is to be counted kept; the
    /// deleted lines, and the lines and to-counts of the deleted keys, taken out.
    /// </summary>
    [Answers("CountInvService.SaveCountTicketForDesktop")]
    private JToken SaveCountTicket(Call call)
    {
      var ticket = call.Json("ticket")?.ToObject<CountTicket>();
      if (ticket == null)
        return null;
      var now = DateTime.Now;
      var userId = call.Json("userId")?.ToObject<Guid>() ?? Guid.Empty;
      var kept = CountTickets().FirstOrDefault(t => t.Id == ticket.Id);
      ticket.CreatedOn = kept?.CreatedOn ?? (ticket.CreatedOn == default(DateTime) ? now : ticket.CreatedOn);
      ticket.CreatedById = kept?.CreatedById ?? userId;
      ticket.ModifiedOn = now;
      ticket.ModifiedById = userId;
      Store.Save(typeof(CountTicket), JObject.FromObject(ticket));
      foreach (var line in call.Json("lineViews")?.ToObject<List<CountLineViewDto>>() ?? new List<CountLineViewDto>()) {
        line.CountTicketId = ticket.Id;
        line.OrgId = line.OrgId ?? call.OrgId;
        Store.Save(typeof(CountLineViewDto), JObject.FromObject(line));
      }
      foreach (var toCount in call.Json("toCountViews")?.ToObject<List<ToCountViewDto>>() ?? new List<ToCountViewDto>()) {
        toCount.TicketId = ticket.Id;
        Store.Save(typeof(ToCountViewDto), JObject.FromObject(toCount));
      }
      var deletedLines = call.Json("deletedLineIds")?.ToObject<List<Guid>>() ?? new List<Guid>();
      var deletedKeys = call.Json("deletedInvKeys")?.ToObject<List<InventoryKeyDto>>() ?? new List<InventoryKeyDto>();
      Store.Remove(Store.BucketOf(typeof(CountLineViewDto)), l => {
        var line = l.ToObject<CountLineViewDto>();
        return line.CountTicketId == ticket.Id && (deletedLines.Contains(line.Id) || deletedKeys.Any(k => SameKey(k, line.Key)));
      });
      Store.Remove(Store.BucketOf(typeof(ToCountViewDto)), t => {
        var toCount = t.ToObject<ToCountViewDto>();
        return toCount.TicketId == ticket.Id && deletedKeys.Any(k => SameKey(k, toCount.Key));
      });
      return null;
    }

    /// <summary>GetCountTicket(orgId, countTicketid), SearchCountTickets(orgId, ticketIds, isOpen, locationId, created…, ticketNumberLike, summaryLike): the tickets, with their place and status.</summary>
    [Answers("CountInvService.GetCountTicket")]
    [Answers("CountInvService.SearchCountTickets")]
    [Answers("CountInvService.GetCountTickets")]
    private JToken CountTicketViews(Call call)
    {
      bool Like(string value, string key) => Values.IsNull(call.Json(key)) || (value ?? "").IndexOf(call.Text(key), StringComparison.OrdinalIgnoreCase) >= 0;
      var ids = call.Json("ticketIds") as JArray ?? (Values.IsNull(call.Json("countTicketId")) ? null : new JArray(call.Json("countTicketId")));
      var open = call.Json("isOpen") ?? call.Json("open");
      var tickets = CountTickets()
        .Where(t => (ids == null || !ids.HasValues || ids.Any(i => Values.Same(i, t.Id))) && (!t.IsDeleted || call.Json("includeDeleted")?.Value<bool>() == true)
          && (Values.IsNull(open) || (bool)open == (t.StatusId == (byte)CountTicketStatus.Open)) && (Values.IsNull(call.Json("locationId")) || Values.Same(call.Json("locationId"), t.CountLocationId))
          && Between(t.CreatedOn, call.Json("createdAfter"), call.Json("createdBefore")) && Like(t.TicketNumber, "ticketNumberLike") && Like(t.Summary, "summaryLike") && Like(t.TicketNumber, "number"))
        .Select(t => JObject.FromObject(new CountTicketDto {
          Id = t.Id, OrgId = call.OrgId, LocationId = t.CountLocationId, Location = NameOf(t.CountLocationId), Summary = t.Summary, Number = t.TicketNumber,
          StatusId = t.StatusId, Status = ((CountTicketStatus)t.StatusId).ToString(), Deleted = t.IsDeleted, CreatedOn = t.CreatedOn, CreatedById = t.CreatedById,
          CreatedBy = NameOf(t.CreatedById), ModifiedOn = t.ModifiedOn, ModifiedById = t.ModifiedById, ModifiedBy = NameOf(t.ModifiedById), ClosedOn = t.ClosedOn ?? default(DateTime)
        }));
      return call.Op.Command == "GetCountTicket" ? tickets.FirstOrDefault() : new JArray(tickets);
    }

    /// <summary>FindLinesView(orgId, page, pageSize, ticketId, countLineId…), FindLineView(orgId, countTicketLineId): the ticket's lines with what they show.</summary>
    [Answers("CountInvService.FindLinesView")]
    [Answers("CountInvService.FindLineView")]
    private JToken CountLineViews(Call call)
    {
      var lineId = call.Json("countLineId") ?? call.Json("countTicketLineId");
      var lines = All<CountLineViewDto>().Select(l => l.ToObject<CountLineViewDto>())
        .Where(l => (Values.IsNull(call.Json("ticketId")) || Values.Same(call.Json("ticketId"), l.CountTicketId)) && (Values.IsNull(lineId) || Values.Same(lineId, l.Id)))
        .Select(l => JObject.FromObject(LineView(call, l, l.Key)));
      return call.Op.Command == "FindLineView" ? lines.FirstOrDefault() : new JArray(lines);
    }

    /// <summary>FindToCountView(orgId, ticketId): what the ticket is to count.</summary>
    [Answers("CountInvService.FindToCountView")]
    private JToken ToCountViews(Call call) =>
      new JArray(All<ToCountViewDto>().Where(t => Values.Same(t["TicketId"], call.Json("ticketId"))));

    /// <summary>PopulateLineView(orgId, newLine, invKey): the new line with what it shows of the item at that key.</summary>
    [Answers("CountInvService.PopulateLineView")]
    private JToken PopulateCountLine(Call call) =>
      JObject.FromObject(LineView(call, call.Json("newLine").ToObject<CountLineViewDto>(), call.Json("invKey").ToObject<InventoryKeyDto>()));

    /// <summary>GetSummaryViews(orgId, keys): each key's item and what is in stock there.</summary>
    [Answers("CountInvService.GetSummaryViews")]
    private JToken CountSummaries(Call call) =>
      new JArray(call.Json("keys").ToObject<List<InventoryKeyDto>>().Select(k => JObject.FromObject(Summary(call, k, null, new List<CountLineViewDto>()))));

    /// <summary>
    /// GetCountSummaryViewsForTicket(orgId, countTicketId…) and
    /// GetCountSummaryViewByCategoryAndLocation(orgId, categoryId, locationId…): per ticket and
    /// key, the counted total and what is in stock (a key of a processed count left out).
    /// </summary>
    [Answers("CountInvService.GetCountSummaryViewsForTicket")]
    [Answers("CountInvService.GetCountSummaryViewByCategoryAndLocation")]
    private JToken CountSummaryResults(Call call)
    {
      var processed = Store.All(ProcessedCounts).Select(p => new { Ticket = p["CountTicketId"].ToObject<Guid>(), Key = p["Key"].ToObject<InventoryKeyDto>() }).ToList();
      var includeClosed = call.Json("includeClosedTickets")?.Value<bool>() != false;
      var summaries = CountTickets()
        .Where(t => !t.IsDeleted && (Values.IsNull(call.Json("countTicketId")) || Values.Same(call.Json("countTicketId"), t.Id))
          && (Values.IsNull(call.Json("locationId")) || Values.Same(call.Json("locationId"), t.CountLocationId)) && (includeClosed || t.StatusId == (byte)CountTicketStatus.Open))
        .SelectMany(t => CountLines(t.Id).GroupBy(l => l.Key, SameKeyComparer.Instance).Select(g => new { Ticket = t, Key = g.Key, Lines = g.ToList() }))
        .Where(s => Values.IsNull(call.Json("countTicketId")) && call.Json("excludeProcessed")?.Value<bool>() != false ? !processed.Any(p => p.Ticket == s.Ticket.Id && SameKey(p.Key, s.Key)) : true)
        .Select(s => Summary(call, s.Key, s.Ticket, s.Lines))
        .Where(s => Values.IsNull(call.Json("categoryId")) || s.ModelId != Guid.Empty && Values.Same(call.Json("categoryId"), All<ModelDto>().FirstOrDefault(m => Values.Same(m["Id"], s.ModelId))?["CategoryId"]))
        .ToList();
      return JObject.FromObject(new CountTicketSummaryResultSet { TotalSummaries = summaries.Count, Results = summaries });
    }

    /// <summary>ProcessCounts(orgId, views, createdOn): each key's quantity becomes its count; the count is processed.</summary>
    [Answers("CountInvService.ProcessCounts")]
    private JToken ProcessCounts(Call call)
    {
      foreach (var count in call.Json("views").ToObject<List<CountsToProcess>>()) {
        var item = ItemAt(call, count.Key);
        var inStock = item != null && item.assignedToId == count.Key.EntityId && item.itemId == count.Key.ItemId ? item.quantity : 0;
        if (count.Count != inStock)
          Stamp(call, count.Key, count.Count - inStock, count.CountTicketId, InventoryTransactionType.InventoryAdjustment);
        Store.Save(ProcessedCounts, new[] { "CountTicketId", "Key" }, JObject.FromObject(new { count.CountTicketId, Key = (InventoryKeyDto)count.Key, ProcessedOn = call.Json("createdOn") }));
      }
      return null;
    }

    /// <summary>
    /// The count sheet report (Reports > BrowserReports): a row of each item at its key in the
    /// stock the user's stockpoint manages, in the columns the browser's own count sheet fills.
    /// </summary>
    [ReportView("CountSheet")]
    private DataTable CountSheetRows(Call call)
    {
      var stockpoint = call.Json("principal")?["ActingAs"]?["CurrentStockpointId"]?.ToObject<Guid>() ?? Guid.Empty;
      var table = new DataTable();
      foreach (var column in new[] { "assignment", "category", "itemNumber", "itemNumberPadded", "barCode", "description", "manuf", "model", "bin", "countLocation" })
        table.Columns.Add(column);
      table.Columns.Add("inStock", typeof(int));
      table.Columns.Add("lastCountedOn", typeof(DateTime));
      table.Columns.Add("countLocationId", typeof(Guid));
      foreach (var v in Browse(new BrowserCriteria { AssetTypes = AssetType.AllToolsAndMaterials, FilterBasedOnCurrentStockpoint = true, CurrentStockpoint = stockpoint }, call.OrgId)
          .OrderBy(v => v.category).ThenBy(v => v.itemNumber))
        table.Rows.Add(v.assignedTo, v.category, v.itemNumber, v.itemNumber?.Trim().PadLeft(50), v.barcode, v.description, v.manufacturer, v.model,
          DataAt(call, v.masterId, v.ownerId)?.Bin, v.assignedTo, v.quantity,
          (object)LastCounted(call, new InventoryKeyDto { EntityId = v.assignedToId, ItemId = v.itemId, OwnerId = v.ownerId, PersonalIssue = v.personalIssue, StatusCodeId = v.itemStatusId, KitId = v.kitId }) ?? DBNull.Value,
          v.assignedToId);
      return table;
    }

    private class SameKeyComparer : IEqualityComparer<InventoryKeyDto>
    {
      public static readonly SameKeyComparer Instance = new SameKeyComparer();

      public bool Equals(InventoryKeyDto a, InventoryKeyDto b) => SameKey(a, b);

      public int GetHashCode(InventoryKeyDto key) => key.ItemId.GetHashCode() ^ key.EntityId.GetHashCode();
    }
  }
}
