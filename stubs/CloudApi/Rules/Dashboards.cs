// Stand-in for the cloud API: the dashboards' figures (KpisService, ChartsService), computed from
// what the store holds. What the org owns is its stock: the quantity on each inventory key (the
// sum of the stock transactions stamped on it), of an item of a model (materials are models of
// type M, tools the others), at a place that is a stockpoint (in) or not (out), worth the model's
// replacement or average cost (the average at the stockpoint that owns it, as its receipts left it). Transfers, retirements (stock transactions of that type), receipts,
// purchase orders, pick tickets, service requests and work orders are counted as their saves kept
// them. A figure is a DataSet of one table whose rows the dashboards read by name: measure, and
// categoryName (a bar's label: a category, a place, a vendor) or dateId; a KPI's rows are its
// current and its previous figure (this month and last, or today and the 30-day average), zero
// where there is nothing. Beside them, whether the Message Center tells of open work orders.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private class Holding
    {
      public ModelDto Model;
      public EntityDto Place;
      public int Quantity;
      // The model's average cost at the stockpoint that owns it, as its receipts left it.
      public decimal? Average;
    }

    /// <summary>The org's stock: each inventory key holding any, with its item's model and its place.</summary>
    private List<Holding> Holdings(Call call)
    {
      var quantities = Quantities();
      var items = OfOrg<ItemDto>(call).ToDictionary(i => i.Id);
      var models = OfOrg<ModelDto>(call).ToDictionary(m => m.Id);
      var places = OfOrg<EntityDto>(call).ToDictionary(e => e.Id);
      return Keys().Where(k => quantities.TryGetValue(k.InventoryKeyId.Value, out var q) && q > 0 && items.ContainsKey(k.ItemId) && places.ContainsKey(k.EntityId)
          && models.ContainsKey(items[k.ItemId].MasterId))
        .Select(k => new Holding {
          Model = models[items[k.ItemId].MasterId], Place = places[k.EntityId], Quantity = quantities[k.InventoryKeyId.Value],
          Average = DataAt(call, items[k.ItemId].MasterId, k.OwnerId)?.AverageCost
        }).ToList();
    }

    private static bool IsMaterial(ModelDto model) => model.ItemType == 'M';

    private static bool OfType(ModelDto model, AssetType type) =>
      IsMaterial(model) ? (type & AssetType.Materials) != 0 : (type & AssetType.Tools) != 0;

    private static bool OfKind(ModelDto model, AssetKind kind) => kind == AssetKind.All || IsMaterial(model) == (kind == AssetKind.Materials);

    private static bool InScope(Holding holding, Scope scope) =>
      scope == Scope.All || (holding.Place.IsStockpoint == true) == (scope == Scope.In);

    private static decimal Cost(ModelDto model, CostType costType) =>
      (costType == CostType.Replacement ? model.ReplacementCost ?? model.Cost : model.Cost ?? model.ReplacementCost) ?? 0;

    /// <summary>A holding's cost: the average at its stockpoint, unless the replacement cost is asked for and the model has one.</summary>
    private static decimal Cost(Holding holding, CostType costType) =>
      (costType == CostType.Replacement ? holding.Model.ReplacementCost ?? holding.Average : holding.Average) ?? Cost(holding.Model, costType);

    private decimal Value(Call call, AssetType type, Scope scope, CostType costType) =>
      Holdings(call).Where(h => OfType(h.Model, type) && InScope(h, scope)).Sum(h => h.Quantity * Cost(h, costType));

    /// <summary>A figure's table: a row for each (label, measure), the label in the named column.</summary>
    private static object Figure(Call call, string labelColumn, IEnumerable<(object Label, decimal Measure)> rows)
    {
      var table = new DataTable("Figure");
      table.Columns.Add("measure", typeof(decimal));
      if (labelColumn != null)
        table.Columns.Add(labelColumn, labelColumn == "dateId" ? typeof(DateTime) : typeof(string));
      foreach (var row in rows)
        table.Rows.Add(labelColumn == null ? new object[] { row.Measure } : new[] { row.Measure, row.Label ?? DBNull.Value });
      var ds = new DataSet();
      ds.Tables.Add(table);
      ds.AcceptChanges();
      return Reply(call, ds);
    }

    private static object Figure(Call call, decimal measure) => Figure(call, null, new[] { ((object)null, measure) });

    private static DateTime MonthStart(DateTime day) => new DateTime(day.Year, day.Month, 1);

    /// <summary>This month's figure and last month's, of what happened on the dates given.</summary>
    private static object ThisMonthVsLast<T>(Call call, IEnumerable<T> records, Func<T, DateTime?> on, Func<IEnumerable<T>, decimal> measure)
    {
      var month = MonthStart(DateTime.Now);
      var list = records.ToList();
      return Figure(call, "dateId", new[] {
        ((object)month, measure(list.Where(r => on(r) >= month))),
        ((object)month.AddMonths(-1), measure(list.Where(r => on(r) >= month.AddMonths(-1) && on(r) < month)))
      });
    }

    /// <summary>Today's figure and the average of the 30 days before.</summary>
    private static object TodayVs30DayAverage<T>(Call call, IEnumerable<T> records, Func<T, DateTime?> on, Func<IEnumerable<T>, decimal> measure)
    {
      var today = DateTime.Today;
      var list = records.ToList();
      return Figure(call, "dateId", new[] {
        ((object)today, measure(list.Where(r => on(r) >= today))),
        ((object)today.AddDays(-30), measure(list.Where(r => on(r) >= today.AddDays(-30) && on(r) < today)) / 30)
      });
    }

    private static object Monthly<T>(Call call, IEnumerable<T> records, Func<T, DateTime?> on, Func<IEnumerable<T>, decimal> measure) =>
      Figure(call, "dateId", records.Where(r => on(r) != null).GroupBy(r => MonthStart(on(r).Value)).OrderBy(g => g.Key).Select(g => ((object)g.Key, measure(g))));

    private static T Arg<T>(Call call, string key) => call.Json(key).ToObject<T>();

    // ---- tools and materials ----

    [Answers("KpisService.TotalAssetValueTypeInOut_Get")]
    private JToken TotalAssetValue(Call call) =>
      new JValue(Value(call, Arg<AssetType>(call, "assetType"), Arg<Scope>(call, "scope"), Arg<CostType>(call, "costType")));

    [Answers("KpisService.TotalAssetValueTypeInOut")]
    private object TotalAssetValueFigure(Call call) => Figure(call, Value(call, Arg<AssetType>(call, "assetType"), Arg<Scope>(call, "scope"), Arg<CostType>(call, "costType")));

    [Answers("ChartsService.AssetValueByCategory")]
    private object AssetValueByCategory(Call call)
    {
      var type = Arg<AssetType>(call, "assetType");
      var scope = Arg<Scope>(call, "scope");
      var costType = Arg<CostType>(call, "costType");
      return Figure(call, "categoryName", Holdings(call).Where(h => OfType(h.Model, type) && InScope(h, scope)).GroupBy(h => h.Model.Category ?? "")
        .Select(g => ((object)g.Key, g.Sum(h => h.Quantity * Cost(h, costType)))).OrderByDescending(r => r.Item2).Take(10));
    }

    [Answers("ChartsService.AssetValueByAssignment")]
    private object AssetValueByAssignment(Call call)
    {
      var type = Arg<AssetType>(call, "assetType");
      var costType = call.Json("costType")?.ToObject<CostType?>() ?? CostType.Replacement;
      return Figure(call, "categoryName", Holdings(call).Where(h => OfType(h.Model, type)).GroupBy(h => h.Place.Description ?? "")
        .Select(g => ((object)g.Key, g.Sum(h => h.Quantity * Cost(h, costType)))).OrderByDescending(r => r.Item2).Take(10));
    }

    /// <summary>The stock transactions that retired tools (a loss of them), with their models.</summary>
    private IEnumerable<(DateTime On, ModelDto Model, int Quantity)> Retired(Call call)
    {
      var keys = Keys().ToDictionary(k => k.InventoryKeyId.ToString());
      var items = OfOrg<ItemDto>(call).ToDictionary(i => i.Id);
      var models = OfOrg<ModelDto>(call).ToDictionary(m => m.Id);
      return OfOrg<InvTransaction>(call).Where(t => t.TypeId == (int)InventoryTransactionType.Retirement && t.Quantity < 0 && keys.ContainsKey(t.InvKeyId.ToString()))
        .Select(t => (t, item: items.TryGetValue(keys[t.InvKeyId.ToString()].ItemId, out var i) ? i : null))
        .Where(x => x.item != null && models.ContainsKey(x.item.MasterId))
        .Select(x => (x.t.CreatedOn, models[x.item.MasterId], -x.t.Quantity)).ToList();
    }

    [Answers("ChartsService.ValueOfAssetsLost")]
    private object ValueOfAssetsLost(Call call)
    {
      var type = Arg<AssetType>(call, "assetType");
      return Monthly(call, Retired(call).Where(r => OfType(r.Model, type)), r => r.On, rs => rs.Sum(r => r.Quantity * Cost(r.Model, CostType.Replacement)));
    }

    [Answers("ChartsService.GetValueLost")]
    private JToken ValueLost(Call call)
    {
      var month = MonthStart(Arg<DateTime>(call, "monthYear"));
      return new JValue(Retired(call).Where(r => !IsMaterial(r.Model) && r.On >= month && r.On < month.AddMonths(1)).Sum(r => r.Quantity * Cost(r.Model, CostType.Replacement)));
    }

    [Answers("KpisService.ToolsRetired")]
    private object ToolsRetired(Call call)
    {
      var kind = call.Json("assetKind")?.ToObject<AssetKind>() ?? AssetKind.Tool;
      return ThisMonthVsLast(call, Retired(call).Where(r => OfKind(r.Model, kind)), r => r.On, rs => rs.Sum(r => r.Quantity));
    }

    /// <summary>The org's transfers, each line with its header and its item's model.</summary>
    private IEnumerable<(GARMEVIO.Stock.Contracts.HeaderDto Header, LineViewDto Line, ModelDto Model)> Transferred(Call call)
    {
      var headers = OfOrg<GARMEVIO.Stock.Contracts.HeaderDto>(call).Where(h => !h.Deleted).ToDictionary(h => h.Id);
      var items = OfOrg<ItemDto>(call).ToDictionary(i => i.Id);
      var models = OfOrg<ModelDto>(call).ToDictionary(m => m.Id);
      return OfOrg<LineViewDto>(call).Where(l => headers.ContainsKey(l.TransferId))
        .Select(l => (headers[l.TransferId], l, l.FromKey != null && items.TryGetValue(l.FromKey.ItemId, out var item) && models.TryGetValue(item.MasterId, out var m) ? m : null))
        .ToList();
    }

    [Answers("KpisService.TransferCount")]
    private object TransferCount(Call call) =>
      ThisMonthVsLast(call, OfOrg<GARMEVIO.Stock.Contracts.HeaderDto>(call).Where(h => !h.Deleted), h => h.AssignmentDate, hs => hs.Count());

    [Answers("KpisService.TotalValueOfTransfers")]
    private object TotalValueOfTransfers(Call call)
    {
      var kind = call.Json("assetKind")?.ToObject<AssetKind>() ?? AssetKind.All;
      return ThisMonthVsLast(call, Transferred(call).Where(t => t.Model != null && OfKind(t.Model, kind)), t => t.Header.AssignmentDate,
        ts => ts.Sum(t => Math.Max(1, t.Line.Quantity) * Cost(t.Model, CostType.Replacement)));
    }

    [Answers("ChartsService.TransferCountByAssignee")]
    private object TransferCountByAssignee(Call call)
    {
      var places = OfOrg<EntityDto>(call).ToDictionary(e => e.Id);
      return Figure(call, "categoryName", OfOrg<GARMEVIO.Stock.Contracts.HeaderDto>(call).Where(h => !h.Deleted).GroupBy(h => places.TryGetValue(h.ToId, out var p) ? p.Description : "")
        .Select(g => ((object)g.Key, (decimal)g.Count())).OrderByDescending(r => r.Item2));
    }

    [Answers("ChartsService.TransferCountByCategory")]
    private object TransferCountByCategory(Call call) =>
      Figure(call, "categoryName", Transferred(call).Where(t => t.Model != null).GroupBy(t => t.Model.Category ?? "")
        .Select(g => ((object)g.Key, (decimal)g.Select(t => t.Header.Id).Distinct().Count())).OrderByDescending(r => r.Item2));

    /// <summary>Tool lines transferred out whose return date has passed while the tool is still out.</summary>
    private int ToolsBeyondReturnDate(Call call)
    {
      var outAt = Holdings(call).Where(h => !IsMaterial(h.Model) && h.Place.IsStockpoint != true).Select(h => h.Place.Id).ToList();
      return Transferred(call).Count(t => t.Model != null && !IsMaterial(t.Model) && (t.Line.ReturnDate ?? t.Header.ReturnDate) < DateTime.Today && outAt.Contains(t.Header.ToId));
    }

    [Answers("KpisService.ToolsByReturnDate")]
    private object ToolsByReturnDateFigure(Call call) => Figure(call, ToolsBeyondReturnDate(call));

    [Answers("KpisService.ToolsByReturnDate_Get")]
    private JToken ToolsByReturnDateValue(Call call) => new JValue((decimal)ToolsBeyondReturnDate(call));

    [Answers("KpisService.MaterialsShrinkage")]
    private object MaterialsShrinkage(Call call)
    {
      var keys = Keys().ToDictionary(k => k.InventoryKeyId.ToString());
      var items = OfOrg<ItemDto>(call).ToDictionary(i => i.Id);
      var models = OfOrg<ModelDto>(call).ToDictionary(m => m.Id);
      ModelDto ModelOfKey(InvTransaction t) =>
        keys.TryGetValue(t.InvKeyId.ToString(), out var k) && items.TryGetValue(k.ItemId, out var i) && models.TryGetValue(i.MasterId, out var m) ? m : null;
      var lost = OfOrg<InvTransaction>(call).Where(t => t.TypeId == (int)InventoryTransactionType.InventoryAdjustment && t.Quantity < 0)
        .Select(t => (t.CreatedOn, Model: ModelOfKey(t), t.Quantity)).Where(t => t.Model != null && IsMaterial(t.Model));
      return ThisMonthVsLast(call, lost, t => t.CreatedOn, ts => ts.Sum(t => -t.Quantity * Cost(t.Model, CostType.Avg)));
    }

    // ---- purchasing ----

    [Answers("KpisService.AverageAgeOfOverduePOs")]
    private JToken AverageAgeOfOverduePOs(Call call)
    {
      var upTo = call.Json("upperBound")?.ToObject<DateTime?>() ?? DateTime.Now;
      var overdue = OfOrg<PurchaseOrderHeader>(call).Where(h => !h.Deleted && ParentStatus(h.StatusId) == (byte)PurchaseOrderStatus.Open && h.ExpectedDeliveryDate < upTo).ToList();
      return new JValue(overdue.Count == 0 ? 0m : (decimal)overdue.Average(h => (upTo - h.ExpectedDeliveryDate).TotalDays));
    }

    [Answers("KpisService.ValueOfItemsReceivedInPeriod")]
    private object ValueOfItemsReceived(Call call)
    {
      var headers = OfOrg<ReceiptHeaderDto>(call).ToDictionary(r => r.Id);
      return TodayVs30DayAverage(call, OfOrg<ReceiptLineDto>(call).Where(l => headers.ContainsKey(l.ReceiptHeaderId)), l => headers[l.ReceiptHeaderId].ReceivedOn,
        ls => ls.Sum(l => l.QuantityReceived * (decimal)l.ActualPrice));
    }

    [Answers("ChartsService.TotalValueOfPOsByVendor")]
    private object TotalValueOfPOsByVendor(Call call)
    {
      var lines = OfOrg<PurchaseOrderLineDto>(call);
      return Figure(call, "categoryName", OfOrg<PurchaseOrderHeader>(call).Where(h => !h.Deleted).GroupBy(h => Cell(ListRow(call, GARMEVIO.Lists.Contracts.ListTypes.Vendor, h.VendorId), "name") ?? "")
        .Select(g => ((object)g.Key, g.Sum(h => lines.Where(l => l.PurchaseOrderId == h.PurchaseOrderId).Sum(l => l.QuantityOrdered * (l.Cost ?? 0)))))
        .OrderByDescending(r => r.Item2).Take(10));
    }

    [Answers("ChartsService.UniquePOsByVendor")]
    private object UniquePOsByVendor(Call call) =>
      Figure(call, "categoryName", OfOrg<PurchaseOrderHeader>(call).Where(h => !h.Deleted).GroupBy(h => Cell(ListRow(call, GARMEVIO.Lists.Contracts.ListTypes.Vendor, h.VendorId), "name") ?? "")
        .Select(g => ((object)g.Key, (decimal)g.Count())).OrderByDescending(r => r.Item2).Take(10));

    // ---- pick tickets ----

    private static decimal PercentFilled(IEnumerable<ToPickDto> lines, List<PickedDto> picked)
    {
      var required = lines.ToList();
      return required.Count == 0 ? 0 : 100m * required.Count(l => picked.Where(p => p.LineId == l.LineId).Sum(p => p.PickedQty) >= l.RequiredQty) / required.Count;
    }

    [Answers("ChartsService.PercentOfPickTicketLinesFilled")]
    private object PercentOfPickTicketLinesFilled(Call call)
    {
      var picked = OfOrg<PickedDto>(call);
      var tickets = OfOrg<GARMEVIO.Pick.Contracts.HeaderDto>(call).ToDictionary(h => h.Id);
      return Monthly(call, OfOrg<ToPickDto>(call).Where(l => tickets.ContainsKey(l.PickTicketId)), l => tickets[l.PickTicketId].CreatedOn, ls => PercentFilled(ls, picked));
    }

    [Answers("ChartsService.GetPercentFilledAllTime")]
    private JToken PercentFilledAllTime(Call call) => new JValue(PercentFilled(OfOrg<ToPickDto>(call), OfOrg<PickedDto>(call)));

    // ---- service ----

    /// <summary>The org's rows of a table the service saves keep (see Service), as records of that type.</summary>
    private List<T> KeptOfOrg<T>(Call call, string table) =>
      Kept(table).Rows.Cast<DataRow>().Where(r => !r.Table.Columns.Contains("organizationId") || r["organizationId"] is DBNull || Same(r["organizationId"], call.OrgId))
        .Select(r => Values.FromRow(r, typeof(T)).ToObject<T>()).ToList();

    private List<ServiceRequestDto> ServiceRequests(Call call) => KeptOfOrg<ServiceRequestDto>(call, "ServiceRequests").Where(r => !r.Deleted).ToList();

    /// <summary>The org's work orders; a service event's order (its plan's template) is none.</summary>
    private List<WorkOrderDto> WorkOrders(Call call) =>
      KeptOfOrg<WorkOrderDto>(call, "WorkOrders").Where(w => !w.Deleted && !All<ServiceEventDto>().Any(e => Values.Same(e["WorkOrderId"], w.WorkOrderId?.ToString()))).ToList();

    /// <summary>
    /// OpenWorkOrdersExist(orgId, stockpoint, visibleStockpoints): of the org's work orders, one the
    /// Work Order Browser lists open is of an item whose inventory key is at a place one of those
    /// stockpoints manages.
    /// </summary>
    [Answers("WorkOrdersService.OpenWorkOrdersExist")]
    private JToken OpenWorkOrdersExist(Call call)
    {
      var orders = WorkOrders(call).Select(w => w.WorkOrderId).ToList();
      var open = Unpacked((string)Dispatcher.Handle("WorkOrdersService", "GetWorkOrdersViewBySearchCriteria", new Dictionary<string, string> {
        ["orgId"] = JsonConvert.SerializeObject(call.OrgId), ["stateId"] = JsonConvert.SerializeObject(ServiceRequestStatus.Open) }, Values.Text(call.Session?["Token"])));
      var stockpoints = call.Json("visibleStockpoints").ToObject<List<Guid>>().Append(call.Json("stockpoint").ToObject<Guid>()).ToList();
      var keys = Keys().ToDictionary(k => k.InventoryKeyId.ToString());
      return new JValue(open.Rows.Cast<DataRow>().Any(r => orders.Contains(r["workOrderId"] as Guid?)
        && keys.TryGetValue(Convert.ToString(r["inventoryKey"]), out var key) && stockpoints.Contains(ManagerOf(key.EntityId))));
    }

    [Answers("KpisService.NumberOfPendingServiceRequests")]
    private object PendingServiceRequests(Call call) =>
      TodayVs30DayAverage(call, ServiceRequests(call).Where(r => r.StatusId == ServiceRequestStatus.Pending), r => r.CreatedOn, rs => rs.Count());

    [Answers("KpisService.NumberOfWorkOrdersCreated")]
    private object WorkOrdersCreated(Call call) => TodayVs30DayAverage(call, WorkOrders(call), w => w.CreatedOn, ws => ws.Count());

    private List<WorkOrderDto> OverdueWorkOrders(Call call, DateTime upTo) =>
      WorkOrders(call).Where(w => w.CompletedOn == null && w.ScheduledDate < upTo).ToList();

    [Answers("KpisService.AverageAgeOfOverdueWOs")]
    private JToken AverageAgeOfOverdueWOs(Call call)
    {
      var upTo = call.Json("upperBound")?.ToObject<DateTime?>() ?? DateTime.Now;
      var overdue = OverdueWorkOrders(call, upTo);
      return new JValue(overdue.Count == 0 ? 0m : (decimal)overdue.Average(w => (upTo - w.ScheduledDate.Value).TotalDays));
    }

    /// <summary>Overdue work orders by the service class they default to.</summary>
    [Answers("ChartsService.OverdueWorkOrdersByCategory")]
    private object OverdueWorkOrdersByCategory(Call call)
    {
      var classes = ListItems(call, GARMEVIO.Lists.Contracts.ListTypes.ServiceClasses);
      string ClassOf(Guid? id) => id == null || classes.PrimaryKey.Length == 0 ? "" : Convert.ToString(classes.Rows.Find(id.Value)?["description"] ?? "");
      return Figure(call, "categoryName", OverdueWorkOrders(call, DateTime.Now).GroupBy(w => ClassOf(w.DefaultServiceClassId))
        .Select(g => ((object)g.Key, (decimal)g.Count())).OrderByDescending(r => r.Item2).Take(10));
    }

    [Answers("ChartsService.AvgHoursForHandlingServiceRequests")]
    private object AvgHoursForHandlingServiceRequests(Call call) =>
      Monthly(call, ServiceRequests(call).Where(r => r.StatusId == ServiceRequestStatus.Closed || r.StatusId == ServiceRequestStatus.Complete), r => r.ModifiedOn,
        rs => (decimal)rs.Average(r => ((r.ModifiedOn ?? DateTime.Now) - (r.CreatedOn ?? DateTime.Now)).TotalHours));
  }
}
