// Stand-in for the cloud API: receiving against purchase orders. A receiving ticket's header comes
// as a table (UpdateReceiptHeaders) and is kept as a ReceiptHeaderDto; its items
// (SaveReceiptItems) make its ReceiptLineDto records and add what was received to the order's
// lines, and stocks the materials and tools received at the cost paid. The receiving browser, an order's receipts and a
// receipt's lines are built from those.
using System;
using System.Linq;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("PurchasingService.UpdateReceiptHeaders")]
    private object KeepReceiptHeaders(Call call)
    {
      KeepRows(call, typeof(ReceiptHeaderDto));
      return null;
    }

    [Answers("PurchasingService.UpdateReceiptLines")]
    private object KeepReceiptLines(Call call)
    {
      KeepRows(call, typeof(ReceiptLineDto));
      return null;
    }

    /// <summary>
    /// SaveReceiptItems(receiptItems, receiptHeaderId): each item kept, a receipt line for each
    /// line received, and the quantity added to the order line's received quantity.
    /// </summary>
    [Answers("ReceiptsService.SaveReceiptItems")]
    private object ReceiveItems(Call call)
    {
      var items = call.Json("receiptItems").ToObject<ReceiptItemDto[]>();
      var headerId = call.Json("receiptHeaderId")?.ToObject<Guid?>();
      var now = DateTime.Now;
      foreach (var item in items) {
        item.ReceiptHeaderId = item.ReceiptHeaderId ?? headerId;
        Store.Save(typeof(ReceiptItemDto), JObject.FromObject(item));
      }
      foreach (var received in items.GroupBy(i => new { i.ReceiptLineId, i.PurchaseOrderLineId })) {
        var quantity = received.Sum(i => i.QuantityReceived);
        var first = received.First();
        Store.Save(typeof(ReceiptLineDto), JObject.FromObject(new ReceiptLineDto {
          ReceiptLineId = received.Key.ReceiptLineId ?? Guid.NewGuid(), ReceiptHeaderId = first.ReceiptHeaderId ?? Guid.Empty,
          PurchaseOrderLineId = received.Key.PurchaseOrderLineId, QuantityReceived = quantity, ActualPrice = (double)(first.ActualPrice ?? 0),
          OrgId = call.OrgId, CreatedOn = now, ModifiedOn = now
        }));
        var line = OfOrg<PurchaseOrderLineDto>(call).FirstOrDefault(l => l.LineId == received.Key.PurchaseOrderLineId);
        if (line.LineId != null) {
          line.QuantityReceived += quantity;
          line.ModifiedOn = now;
          Store.Save(typeof(PurchaseOrderLineDto), JObject.FromObject(line));
          if (first.ItemType == "M" || first.ItemType == "Q")
            Stock(call, first, line, quantity);
          else if (first.ItemType == "T")
            foreach (var tool in received)
              Stock(call, tool, line, tool.QuantityReceived); // each tool received is made with the number and bar code typed for it
        }
      }
      return null;
    }

    /// <summary>
    /// Materials and tools received are stocked where the receipt took them in, on the item received of the line's
    /// model (made the first time one is received), owned by that place's stockpoint.
    /// </summary>
    private void Stock(Call call, ReceiptItemDto received, PurchaseOrderLineDto line, int quantity)
    {
      var header = OfOrg<ReceiptHeaderDto>(call).FirstOrDefault(r => r.Id == received.ReceiptHeaderId);
      var place = header == null ? null : Get<GARMEVIO.Entities.Contracts.EntityDto>(header.ReceivedAtLocationId);
      if (place == null || line.MasterId == null)
        return;
      var item = received.ItemId == null ? null : Get<ItemDto>(received.ItemId.Value);
      if (item == null) {
        item = new ItemDto {
          Id = received.ItemId ?? Guid.NewGuid(), OrgId = call.OrgId, MasterId = line.MasterId.Value, Number = received.ItemNumber ?? line.ItemNumber,
          Barcode = received.Barcode, SerialNumber = received.SerialNumber, IsBillable = true, CreatedOn = DateTime.Now, ModifiedOn = DateTime.Now
        };
        Store.Save(typeof(ItemDto), JObject.FromObject(item));
      }
      var stockpoint = place.StockpointId == Guid.Empty ? place.Id : place.StockpointId;
      var key = KeyOf(new InventoryKey(place.Id, item.Id, false, null, null, stockpoint));
      Cost(call, line.MasterId.Value, stockpoint, quantity, received.ActualPrice ?? line.Cost ?? 0);
      Store.Save(typeof(InvTransaction), JObject.FromObject(new InvTransaction {
        Id = Guid.NewGuid(), InvKeyId = key.InventoryKeyId.Value, Quantity = quantity, TransactionId = header.Id ?? Guid.Empty, CreatedOn = DateTime.UtcNow,
        OrgId = call.OrgId, TypeId = (int)InventoryTransactionType.ReceivingTicket
      }));
    }

    /// <summary>
    /// The model's costs at the stockpoint after a receipt: the price paid is its last cost, and
    /// its average cost is that of the stock held there before and the quantity received.
    /// </summary>
    private void Cost(Call call, Guid modelId, Guid stockpoint, int quantity, decimal price)
    {
      var data = DataAt(call, modelId, stockpoint) ?? new StockpointData { OrgId = call.OrgId, ModelId = modelId, StockpointId = stockpoint, RecordId = Guid.NewGuid() };
      var held = Holdings(call).Where(h => h.Model.Id == modelId && (h.Place.StockpointId == Guid.Empty ? h.Place.Id : h.Place.StockpointId) == stockpoint)
        .Sum(h => h.Quantity);
      data.AverageCost = held > 0 && data.AverageCost != null ? (data.AverageCost * held + price * quantity) / (held + quantity) : price;
      data.LastCost = price;
      data.LastCostDate = DateTime.Now;
      Store.Save(Store.BucketOf(typeof(StockpointData)), new[] { "StockpointId", "ModelId" }, JObject.FromObject(data));
    }

    /// <summary>The org's record of the model at the stockpoint, if one is kept.</summary>
    private StockpointData DataAt(Call call, Guid modelId, Guid stockpoint) =>
      OfOrg<StockpointData>(call).FirstOrDefault(d => d.ModelId == modelId && d.StockpointId == stockpoint);

    /// <summary>
    /// GetReceivingBrowserViews: the receipts matching the browser's filters (ticket and order
    /// numbers, received and expected dates, vendor, place, cost center, requisition, document
    /// number), each with its order's and places' names.
    /// </summary>
    [Answers("PurchasingService.GetReceivingBrowserViews")]
    private JToken ReceivingBrowserViews(Call call)
    {
      var orders = OfOrg<PurchaseOrderHeader>(call).ToDictionary(h => h.PurchaseOrderId);
      var views = new JArray();
      foreach (var r in OfOrg<ReceiptHeaderDto>(call)) {
        orders.TryGetValue(r.PurchaseOrderId, out var po);
        var center = ListRow(call, ListTypes.CostCenter, po.CostCenterId);
        if (!Contains(call, "receivingTicketNum", r.Number) || !Within(call, "ReceivedDate", r.ReceivedOn) || !Matches(call, "vendorId", po.VendorId)
          || !Matches(call, "receivedAtLocationId", r.ReceivedAtLocationId) || !Matches(call, "costCenterId", po.CostCenterId)
          || !Contains(call, "purchaseOrderNumber", po.Number) || !Contains(call, "requisitionNumber", po.Requisition)
          || !Contains(call, "documentNumber", po.DocumentNumber) || !Within(call, "ExpectedDate", po.ExpectedDeliveryDate))
          continue;
        var vendor = ListRow(call, ListTypes.Vendor, po.VendorId);
        var place = ListRow(call, ListTypes.Entities, r.ReceivedAtLocationId);
        views.Add(JObject.FromObject(new ReceivingBrowserViewDto {
          ReceiptHeaderId = r.Id ?? Guid.Empty, ReceiptNumber = r.Number, ReceivedOn = r.ReceivedOn, ReceivedById = r.ReceivedByEntityId,
          ReceivedByDescription = Cell(ListRow(call, ListTypes.Entities, r.ReceivedByEntityId), "description"), VendorId = po.VendorId,
          VendorNumber = Cell(vendor, "vendorNumber"), VendorName = Cell(vendor, "name"), IsOpen = r.IsOpen,
          PurchaseOrderId = r.PurchaseOrderId, PONumber = po.Number, DocumentNumber = po.DocumentNumber, ReceivedAtId = r.ReceivedAtLocationId,
          ReceivedAtNumber = Cell(place, "entityNumber"), ReceivedAtDescription = Cell(place, "description"), ExpectedDeliveryDate = po.ExpectedDeliveryDate,
          Requisition = po.Requisition, OrgId = r.OrgId, CostCenter = Cell(center, "description"), State = r.IsOpen ? "Open" : "Closed"
        }));
      }
      return views;
    }

    /// <summary>GetPurchaseOrderLineReceiptViews(purchaseOrderId): what each receipt took in of the order's lines.</summary>
    [Answers("PurchasingService.GetPurchaseOrderLineReceiptViews")]
    private JToken PurchaseOrderLineReceiptViews(Call call)
    {
      var headers = OfOrg<ReceiptHeaderDto>(call).Where(r => Matches(call, "purchaseOrderId", r.PurchaseOrderId)).ToDictionary(r => r.Id);
      var lines = OfOrg<PurchaseOrderLineDto>(call);
      return new JArray(OfOrg<ReceiptLineDto>(call).Where(l => headers.ContainsKey(l.ReceiptHeaderId)).Select(l => {
        var header = headers[l.ReceiptHeaderId];
        var line = lines.FirstOrDefault(o => o.LineId == l.PurchaseOrderLineId);
        return JObject.FromObject(new PurchaseOrderLineReceiptViewDto {
          PurchaseOrderId = header.PurchaseOrderId, PurchaseOrderLineId = l.PurchaseOrderLineId, ItemNumber = line.ItemNumber, Description = line.Description,
          QuantityReceived = l.QuantityReceived, ReceiptNumber = header.Number, ReceivedOn = header.ReceivedOn, ReceivedAtLocationId = header.ReceivedAtLocationId,
          ReceivedAtLocation = Cell(ListRow(call, ListTypes.Entities, header.ReceivedAtLocationId), "description"), ReceivedByEntityId = header.ReceivedByEntityId,
          ReceivedByEntity = Cell(ListRow(call, ListTypes.Entities, header.ReceivedByEntityId), "description")
        });
      }));
    }

    /// <summary>GetHistoricalReceiptView(receiptHeaderId): the receipt's lines with their order lines' items.</summary>
    [Answers("PurchasingService.GetHistoricalReceiptView")]
    private JToken HistoricalReceiptView(Call call)
    {
      var lines = OfOrg<PurchaseOrderLineDto>(call);
      return new JArray(OfOrg<ReceiptLineDto>(call).Where(l => Matches(call, "receiptHeaderId", l.ReceiptHeaderId)).Select(l => {
        var line = lines.FirstOrDefault(o => o.LineId == l.PurchaseOrderLineId);
        var model = Store.All(Store.BucketOf(typeof(ModelDto))).FirstOrDefault(m => Values.Same(m["Id"], JToken.FromObject(line.MasterId ?? Guid.Empty)));
        return JObject.FromObject(new ReceiptLineViewDto {
          ReceiptLineId = l.ReceiptLineId ?? Guid.Empty, ReceiptHeaderId = l.ReceiptHeaderId, PurchaseOrderLineId = l.PurchaseOrderLineId,
          PurchaseOrderId = line.PurchaseOrderId, MasterId = line.MasterId, ItemNumber = line.ItemNumber, Description = line.Description, SKU = line.Sku,
          QuantityOrdered = line.QuantityOrdered, QuantityReceived = l.QuantityReceived, QuantityCancelled = line.QuantityCancelled,
          CostCenterId = line.CostCenterId, CostCodeId = line.CostCodeId, Bill = line.Bill, UomDescription = line.UomDescription,
          ActualPrice = (decimal)l.ActualPrice, ItemType = line.ItemType.ToString(), OrgId = l.OrgId, CreatedById = l.CreatedById ?? Guid.Empty,
          CreatedBy = l.CreatedBy, CreatedOn = l.CreatedOn ?? DateTime.MinValue, ModifiedById = l.ModifiedById ?? Guid.Empty, ModifiedBy = l.ModifiedBy,
          ModifiedOn = l.ModifiedOn ?? DateTime.MinValue, Manufacturer = Values.Text(model?["Manufacturer"]), Model = Values.Text(model?["Model"])
        });
      }));
    }

    /// <summary>GetReceiptHeaderByPurchaseOrderId(poId): the order's open receipt, else its latest one.</summary>
    [Answers("PurchasingService.GetReceiptHeaderByPurchaseOrderId")]
    private JToken ReceiptOfOrder(Call call) =>
      OfOrg<ReceiptHeaderDto>(call).Where(r => Matches(call, "poId", r.PurchaseOrderId)).OrderByDescending(r => r.IsOpen).ThenByDescending(r => r.ReceivedOn)
        .Select(JObject.FromObject).FirstOrDefault();

    [Answers("PurchasingService.GetReceiptHeaderByHeaderId")]
    private JToken ReceiptById(Call call) =>
      OfOrg<ReceiptHeaderDto>(call).Where(r => Matches(call, "headerId", r.Id)).Select(JObject.FromObject).FirstOrDefault();
  }
}
