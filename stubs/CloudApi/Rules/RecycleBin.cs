// Stand-in for the cloud API: the recycle bin. Deleting a tool (ItemDeletionService) marks its
// item deleted, takes its stock off its keys and keeps a recycle bin entry with that stock;
// deleting a model, a list entry, a purchase order, a rate sheet or a work order (RecycleBinService.Recycle) marks it deleted. The bin lists the entries
// of the stockpoints asked for; restoring one undoes the delete and takes it out of the bin.
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;
using RecordType = GARMEVIO.Enterprise.Models.Common.E.RecordType;

namespace CloudApi
{
  public partial class Rules
  {
    private const byte MastersRecord = (byte)RecordType.Masters, AssetsRecord = (byte)RecordType.Assets, KitsRecord = (byte)RecordType.Kits;

    private const string StockProperty = "$stock";

    [Answers("ItemDeletionService.Delete")]
    private JToken DeleteItems(Call call)
    {
      var quantities = Quantities();
      foreach (var keys in call.Json("inventoryKeys").ToObject<List<InventoryKey>>().GroupBy(k => k.ItemId)) {
        var item = Get<ItemDto>(keys.Key);
        var model = ModelOf(item?.MasterId);
        if (model == null)
          continue;
        var stock = new JArray();
        foreach (var key in keys.Select(KeyOf)) {
          var quantity = quantities.TryGetValue(key.InventoryKeyId.Value, out var q) ? q : 0;
          Stamp(call, key, -quantity, Guid.NewGuid());
          stock.Add(new JObject { ["Key"] = JObject.FromObject(key), ["Quantity"] = quantity });
        }
        item.IsDeleted = true;
        Store.Save(typeof(ItemDto), JObject.FromObject(item));
        var stockpoint = Get<EntityDto>(ManagerOf(keys.First().EntityId));
        Recycle(call, item.Id, item.Number, Named(model).Description, model.ItemType == 'K' ? KitsRecord : AssetsRecord, stockpoint, stock);
      }
      return null;
    }

    [Answers("RecycleBinService.Recycle")]
    private JToken RecycleRecord(Call call)
    {
      var recordType = call.Json("recordType").ToObject<byte>();
      var id = call.Json("deletedRecordId").ToObject<Guid>();
      if (recordType == MastersRecord && call.Json("markDeleted")?.ToObject<bool>() != false)
        MarkModelDeleted(id, true);
      else if (call.Json("markDeleted")?.ToObject<bool>() != false) {
        MarkListEntryDeleted(id, true);
        MarkRecordDeleted(id, true);
      }
      Recycle(call, id, call.Text("deletedRecordNumber"), call.Text("description"), recordType, Get<EntityDto>(UserStockpoint(call)), null);
      return null;
    }

    [Answers("RecycleBinService.GetViewsByStockpoints")]
    private JToken RecycleBinViews(Call call)
    {
      var stockpoints = call.Json("stockpointIds").ToObject<List<Guid>>();
      var start = call.Json("startDate")?.ToObject<DateTime?>();
      var end = call.Json("endDate")?.ToObject<DateTime?>();
      return new JArray(Store.All(Store.BucketOf(typeof(RecycleBinViewDto))).Select(r => r.ToObject<RecycleBinViewDto>())
        .Where(v => v.OrgId == (call.OrgId ?? call.Text("orgId")) && (v.StockpointId == null || stockpoints.Contains(v.StockpointId.Value)))
        .Where(v => (start == null || v.DeletedOn >= start) && (end == null || v.DeletedOn <= end) && (call.Text("recordType") == null || v.RecordType == call.Text("recordType")))
        .Select(JObject.FromObject));
    }

    [Answers("RecycleBinService.GetRecordTypeId")]
    private JToken RecycledRecordType(Call call) => Binned(call)?["RecordTypeId"] ?? JValue.CreateNull();

    [Answers("RecycleBinService.UnRecycle")]
    private JToken Restore(Call call)
    {
      var entry = Binned(call) ?? throw new ServiceException("ArgumentException", "No such record in the recycle bin.");
      var id = entry["DeletedRecordId"].ToObject<Guid>();
      if ((byte)entry["RecordTypeId"] == MastersRecord)
        MarkModelDeleted(id, false);
      MarkListEntryDeleted(id, false);
      MarkRecordDeleted(id, false);
      if (Get<ItemDto>(id) is ItemDto item) {
        item.IsDeleted = false;
        Store.Save(typeof(ItemDto), JObject.FromObject(item));
        foreach (var line in (entry[StockProperty] as JArray ?? new JArray()).OfType<JObject>())
          Stamp(call, line["Key"].ToObject<InventoryKey>(), (int)line["Quantity"], Guid.NewGuid());
      }
      Store.Remove(Store.BucketOf(typeof(RecycleBinViewDto)), r => r == entry);
      return null;
    }

    private JObject Binned(Call call) =>
      Store.All(Store.BucketOf(typeof(RecycleBinViewDto))).FirstOrDefault(r => Values.Same(r["RecycleBinId"], call.Json("recycleBinRecordId")));

    private void MarkModelDeleted(Guid masterId, bool deleted)
    {
      if (ModelOf(masterId) is ModelDto model) {
        model.IsDeleted = deleted;
        Store.Save(typeof(ModelDto), JObject.FromObject(model));
      }
    }

    /// <summary>Marks the purchase order, rate sheet or work order of that id deleted (or not), as their browsers read them.</summary>
    private void MarkRecordDeleted(Guid id, bool deleted)
    {
      foreach (var type in new[] { typeof(PurchaseOrderHeader), typeof(RateSheetHeaderDto) }) {
        var idName = Store.IdProperty(type).Name;
        if (Store.All(Store.BucketOf(type)).Any(r => Values.Same(r[idName], id.ToString())))
          Store.Save(type, new JObject { [idName] = id, ["Deleted"] = deleted });
      }
      foreach (var order in KeptRows("WorkOrders", "workOrderId", id.ToString())) {
        if (!order.Table.Columns.Contains("deleted"))
          order.Table.Columns.Add("deleted", typeof(bool));
        order["deleted"] = deleted;
        Store.Merge("WorkOrdersService.WorkOrders", order.Table.DataSet);
      }
    }

    private Guid UserStockpoint(Call call) =>
      (call.Json("p") as JObject)?["ActingAs"]?["CurrentStockpointId"]?.ToObject<Guid?>() ?? ManagerOf(call.Session?["UserId"]?.ToObject<Guid>() ?? Guid.Empty);

    /// <summary>A bin entry of the caller's org: what was deleted, where, when and by whom (and the stock it held).</summary>
    private void Recycle(Call call, Guid id, string number, string description, byte recordType, EntityDto stockpoint, JArray stock)
    {
      var by = Get<EntityDto>(call.Session?["UserId"]?.ToObject<Guid>() ?? (call.Json("p") as JObject)?["ActingAs"]?["EmployeeId"]?.ToObject<Guid>() ?? Guid.Empty);
      var entry = JObject.FromObject(new RecycleBinViewDto {
        RecycleBinId = Guid.NewGuid(), OrgId = call.OrgId ?? call.Text("orgId"), DeletedRecordId = id, DeletedRecordNumber = number,
        RecordTypeId = recordType, RecordType = ((RecordType)recordType).ToString(), Description = description, StockpointId = stockpoint?.Id,
        Stockpoint = stockpoint?.Description, DeletedOn = DateTime.Now, DeletedBy = by?.Description
      });
      entry[StockProperty] = stock;
      Store.Save(Store.BucketOf(typeof(RecycleBinViewDto)), new[] { "RecycleBinId" }, entry);
    }
  }
}
