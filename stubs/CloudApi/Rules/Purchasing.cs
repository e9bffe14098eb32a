// Stand-in for the cloud API: purchase orders. The statuses (GetStatuses) are the contract's
// PurchaseOrderStatus members with their descriptions as the PO browser and the report parameter
// read them: statusId, name, parentId; Open and Closed are the two groups, each status (they
// too) belongs to the group of the orders that hold it. An order's header is kept as a
// PurchaseOrderHeader (SavePurchaseOrderHeader), its lines come as a table (UpdateLines) and are
// kept as PurchaseOrderLineDto records; the browser's rows and an order with its lines are built
// from those records, the org's lists (vendor, cost center, place) and the order's status.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Purchasing.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>The group of a status: the one its orders are in (Open and Closed are each in their own).</summary>
    public static PurchaseOrderStatus? ParentOf(PurchaseOrderStatus status)
    {
      switch (status) {
        case PurchaseOrderStatus.Closed:
        case PurchaseOrderStatus.Complete:
        case PurchaseOrderStatus.Incomplete:
        case PurchaseOrderStatus.Cancelled:
          return PurchaseOrderStatus.Closed;
        default:
          return PurchaseOrderStatus.Open;
      }
    }

    private static string StatusName(int status) =>
      typeof(PurchaseOrderStatus).GetField(((PurchaseOrderStatus)status).ToString())?.GetCustomAttributes(typeof(DescriptionAttribute), false)
        .Cast<DescriptionAttribute>().Select(d => d.Description).FirstOrDefault() ?? ((PurchaseOrderStatus)status).ToString();

    /// <summary>Open or Closed: the group of the orders of that status.</summary>
    private static byte ParentStatus(int status) => (byte)(ParentOf((PurchaseOrderStatus)status) ?? (PurchaseOrderStatus)status);

    [Answers("PurchasingService.GetStatuses")]
    private object GetStatuses(Call call)
    {
      var table = new DataTable("Statuses");
      table.Columns.Add("statusId", typeof(byte));
      table.Columns.Add("name", typeof(string));
      table.Columns.Add("parentId", typeof(byte));
      foreach (PurchaseOrderStatus status in Enum.GetValues(typeof(PurchaseOrderStatus))) {
        var parent = ParentOf(status);
        table.Rows.Add((byte)status, StatusName((int)status), parent == null ? (object)DBNull.Value : (byte)parent.Value);
      }
      return Dispatcher.ToBase64(table);
    }

    /// <summary>
    /// Keeps the rows of a table the client sends (UpdateLines(ds)) as records of a contract type,
    /// column by column (Values.PropertyOf), deleted rows taken out.
    /// </summary>
    private void KeepRows(Call call, Type type)
    {
      var table = call.Args.Values.OfType<DataTable>().Single();
      var id = Store.IdProperty(type);
      foreach (DataRow row in table.Rows) {
        if (row.RowState == DataRowState.Deleted) {
          var key = row[Values.KeyColumn(table), DataRowVersion.Original];
          Store.Remove(Store.BucketOf(type), r => Values.Same(r[id.Name], JToken.FromObject(key)));
          continue;
        }
        var record = Values.FromRow(row, type);
        if (call.OrgId != null && Values.IsNull(record["OrgId"]) && type.GetProperty("OrgId") != null)
          record["OrgId"] = call.OrgId;
        Store.Save(type, record);
      }
    }

    [Answers("PurchasingService.UpdateLines")]
    private object KeepPurchaseOrderLines(Call call)
    {
      KeepRows(call, typeof(PurchaseOrderLineDto));
      return null;
    }

    /// <summary>FindPurchaseOrders(purchaseOrderId, purchaseOrderNumber, dtFrom): each order's header with its lines.</summary>
    [Answers("PurchasingService.FindPurchaseOrders")]
    private JToken PurchaseOrders(Call call)
    {
      var lines = OfOrg<PurchaseOrderLineDto>(call);
      return new JArray(Headers(call).Select(h => JObject.FromObject(new PurchaseOrder { Header = h, Lines = lines.Where(l => l.PurchaseOrderId == h.PurchaseOrderId).ToList() })));
    }

    private IEnumerable<PurchaseOrderHeader> Headers(Call call)
    {
      var id = call.Json("purchaseOrderId");
      var number = call.Text("purchaseOrderNumber");
      var from = call.Json("dtFrom");
      return OfOrg<PurchaseOrderHeader>(call).Where(h => !h.Deleted && (Values.IsNull(id) || Values.Same(id, h.PurchaseOrderId.ToString()))
        && (number == null || h.Number == number) && (Values.IsNull(from) || h.OrderDate >= from.ToObject<DateTime>()));
    }

    /// <summary>
    /// GetPurchaseOrderBrowserViews: the orders matching the browser's filters (number, order and
    /// expected dates, vendor, ship-to place, status or its parent, cost center, requisition,
    /// document number), each with the names of what it refers to.
    /// </summary>
    [Answers("PurchasingService.GetPurchaseOrderBrowserViews")]
    private JToken PurchaseOrderBrowserViews(Call call)
    {
      var views = new JArray();
      foreach (var h in OfOrg<PurchaseOrderHeader>(call).Where(h => !h.Deleted || call.Json("includeDeleted")?.Value<bool>() == true)) {
        if (!Matches(call, "purchaseOrderId", h.PurchaseOrderId) || !Contains(call, "poNumber", h.Number) || !Matches(call, "vendorId", h.VendorId)
          || !Matches(call, "shipToEntityId", h.DestinationEntityId) || !Matches(call, "currentStatusId", h.StatusId)
          || !Matches(call, "parentStatusId", ParentStatus(h.StatusId)) || !Matches(call, "chargingCostCenterId", h.CostCenterId)
          || !Contains(call, "requisitionNum", h.Requisition) || !Contains(call, "documentNumber", h.DocumentNumber)
          || !Within(call, "OrderDate", h.OrderDate) || !Within(call, "ExpectedDate", h.ExpectedDeliveryDate))
          continue;
        var vendor = ListRow(call, ListTypes.Vendor, h.VendorId);
        var center = ListRow(call, ListTypes.CostCenter, h.CostCenterId);
        var place = ListRow(call, ListTypes.Entities, h.DestinationEntityId);
        views.Add(JObject.FromObject(new PurchaseOrderBrowserViewDto {
          OrderId = h.PurchaseOrderId, OrderNumber = h.Number, OrderDate = h.OrderDate, ExpectedDeliveryDate = h.ExpectedDeliveryDate,
          VendorId = h.VendorId, VendorNumber = Cell(vendor, "vendorNumber"), VendorName = Cell(vendor, "name"),
          CostCenterId = h.CostCenterId ?? Guid.Empty, CostCenterNumber = Cell(center, "costCenterNumber"), CostCenterDescription = Cell(center, "description"),
          ShipToEntityId = h.DestinationEntityId, ShipToEntityType = Cell(place, "entityType"), ShipToEntityNumber = Cell(place, "entityNumber"),
          ShipToEntityDescription = Cell(place, "description"), Status = StatusName(h.StatusId), State = StatusName(ParentStatus(h.StatusId)),
          Requisition = h.Requisition, DocumentNumber = h.DocumentNumber, OrgId = h.OrgId, StatusId = (byte)h.StatusId, ParentStatusId = ParentStatus(h.StatusId)
        }));
      }
      return views;
    }

    /// <summary>The filter the argument gives is unset, or the value is the one it names.</summary>
    private static bool Matches(Call call, string key, object value) =>
      Values.IsNull(call.Json(key)) || value != null && Values.Same(call.Json(key), JToken.FromObject(value));

    private static bool Contains(Call call, string key, string value) =>
      string.IsNullOrEmpty(call.Text(key)) || (value ?? "").IndexOf(call.Text(key), StringComparison.OrdinalIgnoreCase) >= 0;

    /// <summary>
    /// Between begin… and end… (the end day itself too where lessThanEnd…PlusOneDay is set).
    /// </summary>
    private static bool Within(Call call, string name, DateTime value)
    {
      var begin = call.Args.Keys.FirstOrDefault(k => k.StartsWith("begin") && k.EndsWith(name, StringComparison.OrdinalIgnoreCase));
      var end = call.Args.Keys.FirstOrDefault(k => k.StartsWith("end") && k.EndsWith(name, StringComparison.OrdinalIgnoreCase));
      if (begin != null && !Values.IsNull(call.Json(begin)) && value < call.Json(begin).ToObject<DateTime>().Date)
        return false;
      if (end == null || Values.IsNull(call.Json(end)))
        return true;
      var plusOneDay = call.Args.Keys.FirstOrDefault(k => k.StartsWith("lessThan" + end, StringComparison.OrdinalIgnoreCase));
      var last = call.Json(end).ToObject<DateTime>();
      return plusOneDay != null && call.Json(plusOneDay)?.Value<bool>() == true ? value < last.Date.AddDays(1) : value <= last;
    }

    /// <summary>The row of the org's list of that type (vendors, cost centers, places) with that id, else null.</summary>
    private DataRow ListRow(Call call, ListTypes type, Guid? id)
    {
      var table = id == null ? null : ListItems(call, type);
      return table == null || table.PrimaryKey.Length == 0 ? null : table.Rows.Find(id.Value);
    }

    private static string Cell(DataRow row, string column) => row == null || row.IsNull(column) ? null : Convert.ToString(row[column]);

    /// <summary>GetVendors(ids): those of the org's vendors, as its vendor list keeps them.</summary>
    [Answers("VendorsService.GetVendors")]
    private JToken Vendors(Call call)
    {
      var ids = call.Json("ids") as JArray ?? new JArray();
      return new JArray(ListItems(call, ListTypes.Vendor).Rows.Cast<DataRow>()
        .Where(r => ids.Any(id => Values.Same(id, JToken.FromObject(r["vendorId"])))).Select(r => Values.FromRow(r, typeof(VendorDto))));
    }

    /// <summary>GetQuantityOnOrder(stockpointId, masterId): what open orders to the place still await of the model.</summary>
    [Answers("PurchasingService.GetQuantityOnOrder")]
    private JToken QuantityOnOrder(Call call)
    {
      var open = OfOrg<PurchaseOrderHeader>(call).Where(h => !h.Deleted && ParentStatus(h.StatusId) == (byte)PurchaseOrderStatus.Open && Matches(call, "stockpointId", h.DestinationEntityId))
        .Select(h => h.PurchaseOrderId).ToList();
      return OfOrg<PurchaseOrderLineDto>(call).Where(l => open.Contains(l.PurchaseOrderId) && Matches(call, "masterId", l.MasterId))
        .Sum(l => Math.Max(0, l.QuantityOrdered - l.QuantityReceived - l.QuantityCancelled));
    }

    /// <summary>
    /// The purchase order summary report: each order of the org with its status, vendor, who
    /// ordered it, and what its lines cost as ordered and as received.
    /// </summary>
    [ReportView("PurchaseOrderSummaryReport")]
    private DataTable PurchaseOrderSummary(Call call)
    {
      var lines = OfOrg<PurchaseOrderLineDto>(call);
      var views = OfOrg<PurchaseOrderHeader>(call).Where(h => !h.Deleted).OrderBy(h => h.Number).Select(h => new PurchaseOrderSummaryViewDto {
        PurchaseOrderId = h.PurchaseOrderId, PONumber = h.Number, Status = StatusName(h.StatusId), StateId = ParentStatus(h.StatusId),
        State = StatusName(ParentStatus(h.StatusId)), OrderDate = h.OrderDate, ExpectedDeliveryDate = h.ExpectedDeliveryDate, VendorId = h.VendorId,
        VendorName = Cell(ListRow(call, ListTypes.Vendor, h.VendorId), "name"), OrderedById = h.OrderedById.ToString(),
        OrderedByDescription = Cell(ListRow(call, ListTypes.Entities, h.OrderedById), "description"), CreatedOn = h.CreatedOn, OrgId = h.OrgId,
        TotalCostOrdered = lines.Where(l => l.PurchaseOrderId == h.PurchaseOrderId).Sum(l => l.QuantityOrdered * (l.Cost ?? 0)),
        TotalCostReceived = lines.Where(l => l.PurchaseOrderId == h.PurchaseOrderId).Sum(l => l.QuantityReceived * (l.Cost ?? 0))
      });
      return Table(views);
    }

    /// <summary>A table of the records, a column for each of their properties.</summary>
    private static DataTable Table<T>(IEnumerable<T> records)
    {
      var table = new DataTable(typeof(T).Name);
      var properties = typeof(T).GetProperties();
      foreach (var property in properties)
        table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
      foreach (var record in records)
        table.Rows.Add(properties.Select(p => p.GetValue(record) ?? DBNull.Value).ToArray());
      table.AcceptChanges();
      return table;
    }

    /// <summary>A DataSet as the command's reply carries it: base64 of its binary form, or as JSON.</summary>
    private static object Reply(Call call, DataSet ds) =>
      call.Op.Reply == ReplyKind.DataSet || call.Op.Reply == ReplyKind.DataTable ? Dispatcher.ToBase64(ds) : (object)JToken.FromObject(ds);
  }
}
