// Stand-in for the cloud API: items and their stock. An item (ItemsService/Update saves the
// client's DSItem rows) is kept as an ItemDto. Where an item is, whose it is, in which status and
// kit, is an inventory key (InventoryKey, its hash the key's id); how many are there is the sum of
// the stock transactions (InvTransaction) stamped on that key. The browsers list the keys that
// hold stock, each as the BrowserView the cloud joins from the item, its model, the key's places
// and people and the org's lists. A key's history is its stamps, and the adjustments saved on it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("ItemsService.Update")]
    private JToken UpdateItems(Call call)
    {
      var items = ((DataSet)call.Args["ds"]).Tables["Items"];
      foreach (DataRow row in items.Rows) {
        if (row.RowState == DataRowState.Deleted) {
          var id = row["ItemId", DataRowVersion.Original].ToString();
          Store.Remove(Store.BucketOf(typeof(ItemDto)), r => Values.Same(r["Id"], id));
          continue;
        }
        T Cell<T>(string column) => items.Columns.Contains(column) && row[column] != DBNull.Value ? (T)row[column] : default(T);
        Store.Save(typeof(ItemDto), JObject.FromObject(new ItemDto {
          Id = Cell<Guid>("ItemId"), OrgId = Cell<string>("OrganizationId") ?? call.OrgId, MasterId = Cell<Guid>("ProductId"),
          Number = Cell<string>("ItemNumber"), Barcode = Cell<string>("BarCode"), SerialNumber = Cell<string>("SerialNumber"),
          Notes = Cell<string>("Notes"), CostCodeId = Cell<Guid?>("CostCodeId"), IsBillable = !Cell<bool>("NoBill"),
          MeterLevel = Cell<string>("MeterLevel"), MeterUomId = Cell<Guid?>("MeterUomId"), Enclosure = Cell<bool>("Enclosure"),
          CreatedById = Cell<Guid>("CreatedById"), CreatedBy = Cell<string>("CreatedBy"), CreatedOn = Cell<DateTime?>("CreatedOn") ?? DateTime.UtcNow,
          ModifiedById = Cell<Guid>("ModifiedById"), ModifiedBy = Cell<string>("ModifiedBy"), ModifiedOn = Cell<DateTime?>("ModifiedOn") ?? DateTime.UtcNow,
          IsDeleted = Cell<bool>("Deleted"), IsInactive = Cell<bool>("Inactive")
        }));
      }
      return null;
    }

    /// <summary>
    /// GetItemNumbersById(orgId, itemIds): each id's item number; none (null) for an id of no item
    /// the org keeps, as the pick ticket views read a number for every id they pass.
    /// </summary>
    [Answers("ItemsService.GetItemNumbersById")]
    private JToken ItemNumbers(Call call)
    {
      var items = OfOrg<ItemDto>(call);
      return new JObject(call.Json("itemIds").ToObject<List<Guid>>().Distinct().Select(id => new JProperty(id.ToString(), items.FirstOrDefault(i => i.Id == id)?.Number)));
    }

    /// <summary>Each item: no message where it can have a responsible party (a uniquely tracked tool).</summary>
    [Answers("ResponsibilityService.Check")]
    private JToken CheckResponsibility(Call call) =>
      new JObject(call.Json("itemIds").ToObject<List<Guid>>().Distinct().Select(id =>
        new JProperty(id.ToString(), TypeOfItem(id) == ItemType.UniqueTool ? "" : "Only a uniquely tracked tool has a responsible party.")));

    /// <summary>The item's latest responsibility; one with no responsible party where none was saved.</summary>
    [Answers("ResponsibilityService.GetItemResponsibility")]
    private JToken ItemResponsibility(Call call) =>
      Store.All(Store.BucketOf(typeof(ResponsibilityDto))).Where(r => Values.Same(r["ItemId"], call.Json("itemId")))
        .OrderBy(r => (DateTime)r["ModifiedOn"]).LastOrDefault()
      ?? JObject.FromObject(new ResponsibilityDto { OrgId = call.Text("orgId"), ItemId = call.Json("itemId").ToObject<Guid>() });

    // ---- inventory keys ----

    [Answers("InvKeysService.GetKeyIdByKey")]
    private JToken KeyId(Call call) => JToken.FromObject(KeyOf(call.Json("key").ToObject<InventoryKey>()).InventoryKeyId);

    [Answers("InvKeysService.GetByHash")]
    private JToken KeyByHash(Call call) => Record(Keys().FirstOrDefault(k => k.Hash == call.Text("invKeyHash")));

    [Answers("AssetsService.CreateKey")]
    private JToken CreateAsset(Call call) => Record(AssetOf(call.Json("key").ToObject<InventoryKey>()));

    [Answers("AssetsService.CreateKeys")]
    private JToken CreateAssets(Call call) => new JArray(call.Json("keys").ToObject<List<InventoryKey>>().Select(k => Record(AssetOf(k))));

    /// <summary>The stored key with the same values (made the first time it is asked for).</summary>
    private InventoryKey KeyOf(InventoryKey key)
    {
      var found = Keys().FirstOrDefault(k => k.Equals(new InventoryKey(key.EntityId, key.ItemId, key.PersonalIssue, key.StatusCodeId, key.KitId, key.OwnerId)));
      if (found != null)
        return found;
      var id = Guid.NewGuid();
      found = new InventoryKey(key.EntityId, key.ItemId, key.PersonalIssue, key.StatusCodeId, key.KitId, key.OwnerId) { InventoryKeyId = id, Hash = id.ToString("N") };
      Store.Save(typeof(InventoryKey), JObject.FromObject(found));
      return found;
    }

    private List<InventoryKey> Keys() => Store.All(Store.BucketOf(typeof(InventoryKey))).Select(k => k.ToObject<InventoryKey>()).ToList();

    private Asset AssetOf(InventoryKey key) => new Asset(KeyOf(key), new AssetInfo(TypeOfItem(key.ItemId)));

    /// <summary>The item type of the item's model (a kit is an item of a kit model).</summary>
    private ItemType TypeOfItem(Guid itemId)
    {
      var model = ModelOf(Get<ItemDto>(itemId)?.MasterId);
      return model == null ? ItemType.UniqueTool : new AssetInfo(model.ItemType).ItemType;
    }

    private ModelDto ModelOf(Guid? masterId) => masterId == null ? null : Get<ModelDto>(masterId.Value);

    /// <summary>The stored record of that type whose Id is the id.</summary>
    private T Get<T>(Guid id) where T : class =>
      Store.All(Store.BucketOf(typeof(T))).FirstOrDefault(r => Values.Same(r[Store.IdProperty(typeof(T)).Name], id.ToString()))?.ToObject<T>();

    private static JToken Record(object value) => value == null ? JValue.CreateNull() : (JToken)JObject.FromObject(value);

    // ---- stock ----

    [Answers("InventoryTransactionService.StampTransaction")]
    private JToken Stamp(Call call)
    {
      Stamp(call, call.Json("key").ToObject<InventoryKey>(), call.Json("quantity").ToObject<int>(), call.Json("transactionRowId").ToObject<Guid>());
      return null;
    }

    [Answers("InventoryTransactionService.Restack"), Answers("InventoryTransactionService.StampBalancedTransaction")]
    private JToken Restack(Call call)
    {
      Move(call, call.Json("from").ToObject<InventoryKey>(), call.Json("to").ToObject<InventoryKey>(), call.Json("quantity").ToObject<int>());
      return null;
    }

    [Answers("InventoryTransactionService.ChangeOwner"), Answers("InventoryTransactionService.ChangeStatus"), Answers("InventoryTransactionService.ToKit"), Answers("InventoryTransactionService.FromKit")]
    private JToken ChangeKey(Call call)
    {
      var from = call.Json("from").ToObject<InventoryKey>();
      var to = (InventoryKey)from.Clone();
      switch (call.Op.Command) {
        case "ChangeOwner": to.OwnerId = call.Json("newOwnerId").ToObject<Guid>(); break;
        case "ChangeStatus": to.StatusCodeId = call.Json("newStatusCodeId")?.ToObject<Guid?>(); break;
        case "ToKit": to.KitId = call.Json("kitId").ToObject<Guid>(); break;
        default: to.KitId = null; break;
      }
      Move(call, from, to, call.Json("quantity").ToObject<int>());
      return null;
    }

    /// <summary>Moves the quantity from one key to the other, as two stamps of one transaction.</summary>
    private void Move(Call call, InventoryKey from, InventoryKey to, int quantity)
    {
      Stamp(call, from, -quantity, Guid.NewGuid());
      Stamp(call, to, quantity, Guid.NewGuid());
    }

    private void Stamp(Call call, InventoryKey key, int quantity, Guid rowId)
    {
      Store.Save(typeof(InvTransaction), JObject.FromObject(new InvTransaction {
        Id = rowId == Guid.Empty ? Guid.NewGuid() : rowId, InvKeyId = KeyOf(key).InventoryKeyId.Value, Quantity = quantity,
        TransactionId = call.Json("transactionId")?.ToObject<Guid?>() ?? Guid.Empty, CreatedOn = DateTime.UtcNow, OrgId = call.OrgId ?? call.Text("orgId"),
        TypeId = call.Json("type")?.ToObject<int?>() ?? (int)InventoryTransactionType.Restack
      }));
    }

    /// <summary>How many each key holds: the sum of its stamps.</summary>
    private Dictionary<Guid, int> Quantities() =>
      Store.All(Store.BucketOf(typeof(InvTransaction))).GroupBy(t => t["InvKeyId"].ToObject<Guid>()).ToDictionary(g => g.Key, g => g.Sum(t => (int)t["Quantity"]));

    /// <summary>The asset's quantity: of its key; of a uniquely tracked one, wherever it is.</summary>
    [Answers("StockService.GetQuantityByAsset")]
    private JToken QuantityOf(Call call)
    {
      var asset = call.Json("a").ToObject<Asset>();
      var quantities = Quantities();
      var unique = asset.Info?.IsUniquelyTracked ?? false;
      return new JValue(Keys().Where(k => unique ? k.ItemId == asset.Key.ItemId : k.Equals(new InventoryKey(asset.Key.EntityId, asset.Key.ItemId, asset.Key.PersonalIssue, asset.Key.StatusCodeId, asset.Key.KitId, asset.Key.OwnerId)))
        .Sum(k => quantities.TryGetValue(k.InventoryKeyId.Value, out var q) ? q : 0));
    }

    // ---- stock levels ----

    /// <summary>A model's data at a stockpoint is one record per stockpoint and model.</summary>
    [Answers("StockpointDataService.Save"), Answers("StockpointDataService.SaveStockPointData")]
    private JToken SaveStockpointData(Call call)
    {
      var data = call.Json("data");
      foreach (var record in (data is JArray list ? list.Children<JObject>().ToArray() : new[] { (JObject)data }).Select(d => d.ToObject<StockpointData>())) {
        record.OrgId = record.OrgId ?? call.OrgId ?? call.Text("orgId");
        record.RecordId = record.RecordId == Guid.Empty ? Guid.NewGuid() : record.RecordId;
        Store.Save(Store.BucketOf(typeof(StockpointData)), new[] { "StockpointId", "ModelId" }, JObject.FromObject(record));
      }
      return null;
    }

    [Answers("StockpointDataService.Exists")]
    private JToken StockpointDataExists(Call call) => new JValue(StockpointDataOf(call.Json("stockpointId").ToObject<Guid>()).Any(d => Values.Same(d.ModelId.ToString(), call.Json("masterId"))));

    /// <summary>The models at the stockpoint whose stock there is under their low level.</summary>
    [Answers("StockpointDataService.GetLow")]
    private JToken LowStock(Call call) => new JArray(Low(call.Json("stockpointId").ToObject<Guid>()).Select(JObject.FromObject));

    [Answers("StockpointDataService.HasLowItems")]
    private JToken HasLowStock(Call call) => new JValue(Low(call.Json("stockpointId").ToObject<Guid>()).Any());

    private IEnumerable<StockpointData> StockpointDataOf(Guid stockpointId) =>
      Store.All(Store.BucketOf(typeof(StockpointData))).Select(d => d.ToObject<StockpointData>()).Where(d => d.StockpointId == stockpointId);

    private List<StockLevelsViewDto> Low(Guid stockpointId)
    {
      var stockpoint = Get<EntityDto>(stockpointId) ?? new EntityDto();
      var quantities = Quantities();
      var low = new List<StockLevelsViewDto>();
      foreach (var data in StockpointDataOf(stockpointId).Where(d => d.LowLevel != null)) {
        var level = LevelAt(data.ModelId, stockpointId, quantities);
        var model = ModelOf(data.ModelId);
        if (level >= data.LowLevel || model == null)
          continue;
        Named(model);
        low.Add(new StockLevelsViewDto {
          orgId = data.OrgId, stockpointId = stockpointId, stockpoint = stockpoint.Description, masterId = model.Id, masterNumber = model.Number,
          model = model.Model, manufacturer = model.Manufacturer, masterCategory = model.Category, masterDescription = model.Description,
          itemType = model.ItemType.ToString(), stockLevel = level, lowLevel = data.LowLevel, targetLevel = data.TargetLevel, highLevel = data.HighLevel,
          uomDescription = ListName(data.OrgId, model.UnitOfMeasureId, ListTypes.Uom), preferredVendorId = data.VendorId
        });
      }
      return low;
    }

    /// <summary>How many of the model the places that the stockpoint manages hold.</summary>
    private int LevelAt(Guid modelId, Guid stockpointId, Dictionary<Guid, int> quantities) =>
      Keys().Where(k => Get<ItemDto>(k.ItemId)?.MasterId == modelId && ManagerOf(k.EntityId) == stockpointId)
        .Sum(k => quantities.TryGetValue(k.InventoryKeyId.Value, out var q) ? q : 0);

    /// <summary>The stockpoint that manages a place: the place itself if it is one, else its stockpoint.</summary>
    private Guid ManagerOf(Guid entityId)
    {
      var place = Get<EntityDto>(entityId);
      return place == null ? entityId : place.IsStockpoint ? place.Id : place.StockpointId;
    }

    // ---- history ----

    /// <summary>The adjustments the org saved (UpdateInventoryAdjustments: rows of dsInventoryAdjustment).</summary>
    private IEnumerable<DataRow> Adjustments(string orgId) =>
      Store.Tables("InventoryAdjustments").SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => r["orgId"] as string == orgId);

    /// <summary>GetAdjustmentViewsByItemId(orgId, id): the adjustments of the inventory key of that id, newest first.</summary>
    [Answers("InventoryAdjustmentService.GetAdjustmentViewsByItemId")]
    private JToken AdjustmentViews(Call call) =>
      new JArray(Adjustments(call.OrgId).Where(r => r["inventoryId"] as Guid? == call.Json("id").ToObject<Guid>()).OrderByDescending(r => r["createdOn"] as DateTime?)
        .Select(r => JObject.FromObject(new AdjustmentView {
          AdjustmentDate = r["createdOn"] as DateTime? ?? default(DateTime), CurrentQuantity = r["currentQty"] as int? ?? 0, NewQuantity = r["newQty"] as int? ?? 0,
          Reason = r["reason"] as string, DocumentNumber = r["docNumber"] as string, FullCount = r["fullCountTaken"] as bool? ?? false
        })));

    /// <summary>
    /// GetTransactionViewsByKey(orgId, key): the stamps on the key (of a uniquely tracked item, on
    /// every key of it), newest first, each with its key's places and people, its type and, of a
    /// transfer, the transfer's number and assignment date.
    /// </summary>
    [Answers("InventoryTransactionService.GetTransactionViewsByKey")]
    private JToken TransactionViews(Call call)
    {
      var key = call.Json("key").ToObject<InventoryKey>();
      var item = Get<ItemDto>(key.ItemId);
      var model = ModelOf(item?.MasterId);
      if (model == null)
        return new JArray();
      var unique = new AssetInfo(model.ItemType).IsUniquelyTracked;
      var keys = Keys().Where(k => unique ? k.ItemId == key.ItemId : k.Equals(new InventoryKey(key.EntityId, key.ItemId, key.PersonalIssue, key.StatusCodeId, key.KitId, key.OwnerId)))
        .ToDictionary(k => k.InventoryKeyId.Value);
      return new JArray(Store.All(Store.BucketOf(typeof(InvTransaction))).Select(t => t.ToObject<InvTransaction>()).Where(t => keys.ContainsKey(t.InvKeyId))
        .OrderByDescending(t => t.CreatedOn).Select(t => {
          var view = ViewOf(keys[t.InvKeyId], item, Named(model), t.Quantity);
          var type = (InventoryTransactionType)t.TypeId;
          var transfer = type == InventoryTransactionType.Transfer ? Get<HeaderDto>(t.TransactionId) : null;
          return JObject.FromObject(new TransactionView {
            MasterDescription = view.description, AssignedTo = view.assignedTo, Status = view.itemStatus, PersonalIssue = view.personalIssue,
            KitNumber = view.kitNumber, Owner = view.owner, TransactionDate = t.CreatedOn, Quantity = t.Quantity,
            TransactionType = typeof(InventoryTransactionType).GetField(type.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? type.ToString(),
            TransferNumber = transfer?.Number, AssignmentDate = transfer?.AssignmentDate
          });
        }));
    }

    // ---- browsers ----

    [Answers("BrowserService.Get")]
    private JToken Browse(Call call) => new JArray(Browse(call.Json("c").ToObject<BrowserCriteria>(), call.OrgId ?? call.Text("orgId")).Select(v => JObject.FromObject(v)));

    [Answers("ExtendedBrowserService.GetExtended")]
    private JToken BrowseExtended(Call call) => new JArray(Browse(call.Json("criteria").ToObject<BrowserCriteria>(), call.OrgId ?? call.Text("orgId")).Select(v => JObject.FromObject(new ExtendedBrowserView(v))));

    [Answers("BrowserService.GetAssets")]
    private JToken BrowseAssets(Call call)
    {
      var hashes = call.Json("assets").ToObject<List<Asset>>().Select(a => KeyOf(a.Key).Hash).ToList();
      return new JArray(Browse(new BrowserCriteria { AssetHashes = hashes, IncludeKitContents = true }, call.OrgId ?? call.Text("orgId")).Select(v => JObject.FromObject(v)));
    }

    /// <summary>
    /// A view of each key of the org that holds stock (a quantity item's key also when it holds
    /// none, unless unstocked lines, whose last stamp unstocked them, are suppressed), as the
    /// criteria narrow them.
    /// </summary>
    private List<BrowserView> Browse(BrowserCriteria c, string orgId)
    {
      var quantities = Quantities();
      var due = c.PastReturnDateOnly ? PastReturnDate(orgId) : null;
      var unstocked = Unstocked();
      var views = new List<BrowserView>();
      foreach (var key in Keys()) {
        var quantity = quantities.TryGetValue(key.InventoryKeyId.Value, out var q) ? q : 0;
        var item = Get<ItemDto>(key.ItemId);
        var model = ModelOf(item?.MasterId);
        if (item == null || model == null || item.OrgId != orgId || quantity < 0)
          continue;
        var info = new AssetInfo(model.ItemType);
        if (quantity == 0 && (info.IsUniquelyTracked || c.SuppressUnstocked && unstocked.Contains(key.InventoryKeyId.Value)))
          continue;
        var view = ViewOf(key, item, Named(model), quantity);
        if (Matches(c, key, view, info) && (due == null || due.Contains((key.ItemId, key.EntityId))))
          views.Add(view);
      }
      return views;
    }

    /// <summary>The keys whose last stamp unstocked them (Delete Inventory Record).</summary>
    private HashSet<Guid> Unstocked() =>
      new HashSet<Guid>(Store.All(Store.BucketOf(typeof(InvTransaction))).Select(t => t.ToObject<InvTransaction>()).GroupBy(t => t.InvKeyId)
        .Where(g => g.OrderBy(t => t.CreatedOn).Last().TypeId == (int)InventoryTransactionType.Unstock).Select(g => g.Key));

    /// <summary>
    /// IsInStock(masterId, stockPointId): an item of the model has a key at a place the stockpoint
    /// manages that is stamped and not unstocked (Add Inventory Record makes none beside it).
    /// </summary>
    [Answers("BrowserService.IsInStock")]
    private JToken IsInStock(Call call)
    {
      var stamped = Quantities();
      var unstocked = Unstocked();
      return new JValue(Keys().Any(k => stamped.ContainsKey(k.InventoryKeyId.Value) && !unstocked.Contains(k.InventoryKeyId.Value)
        && Values.Same(JToken.FromObject(Get<ItemDto>(k.ItemId)?.MasterId ?? Guid.Empty), call.Json("masterId")) && Values.Same(JToken.FromObject(ManagerOf(k.EntityId)), call.Json("stockPointId"))));
    }

    /// <summary>The items and the places they were transferred to, where that transfer's return date has passed.</summary>
    private HashSet<(Guid, Guid)> PastReturnDate(string orgId)
    {
      var headers = All<HeaderDto>().Select(h => h.ToObject<HeaderDto>()).Where(h => h.OrgId == orgId && !h.Deleted).ToDictionary(h => h.Id);
      return new HashSet<(Guid, Guid)>(All<LineViewDto>().Select(l => l.ToObject<LineViewDto>())
        .Where(l => l.FromKey != null && headers.ContainsKey(l.TransferId) && (l.ReturnDate ?? headers[l.TransferId].ReturnDate) < DateTime.Today)
        .Select(l => (l.FromKey.ItemId, headers[l.TransferId].ToId)));
    }

    private static bool Matches(BrowserCriteria c, InventoryKey key, BrowserView v, AssetInfo info)
    {
      var assetType = info.ItemType == ItemType.Material ? AssetType.Materials : info.ItemType == ItemType.Kit ? AssetType.Kits
        : info.ItemType == ItemType.QuantityTool ? AssetType.QuantityTools : AssetType.UniqueTools;
      bool Has(string text, string part) => (text ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
      return (c.AssetTypes & assetType) != 0
        && (c.IncludeKitContents || c.KitId != null || key.KitId == null)
        && (c.KitId == null || key.KitId == c.KitId)
        && (c.IncludeDeleted || !v.deleted)
        && (c.ItemTypeId == ItemType.None || info.ItemType == c.ItemTypeId)
        && (c.ItemIds == null || c.ItemIds.Count == 0 || c.ItemIds.Contains(v.itemId))
        && (c.MasterId == null || v.masterId == c.MasterId) && (c.MasterIds == null || c.MasterIds.Count == 0 || c.MasterIds.Contains(v.masterId))
        && (c.CategoryId == null || v.masterCategoryId == c.CategoryId) && (c.CategoryIds == null || c.CategoryIds.Count == 0 || c.CategoryIds.Contains(v.masterCategoryId))
        && (c.DescriptionId == null || v.descriptionId == c.DescriptionId) && (string.IsNullOrEmpty(c.DescriptionContains) || Has(v.description, c.DescriptionContains))
        && (c.ManufacturerId == null || v.manufacturerId == c.ManufacturerId)
        && (string.IsNullOrEmpty(c.ItemNumberOrBarcode) || string.Equals(v.itemNumber, c.ItemNumberOrBarcode, StringComparison.OrdinalIgnoreCase) || string.Equals(v.barcode, c.ItemNumberOrBarcode, StringComparison.OrdinalIgnoreCase))
        && (string.IsNullOrEmpty(c.SerialNumber) || Has(v.serialNumber, c.SerialNumber))
        && (string.IsNullOrEmpty(c.KitNumber) || string.Equals(v.kitNumber, c.KitNumber, StringComparison.OrdinalIgnoreCase))
        && (c.AssignedToId == null || v.assignedToId == c.AssignedToId) && (c.AssignedToIds == null || c.AssignedToIds.Count == 0 || c.AssignedToIds.Contains(v.assignedToId))
        && (c.NotAssignedToId == null || v.assignedToId != c.NotAssignedToId) && (c.OwnerId == null || v.ownerId == c.OwnerId)
        && (c.StatusId == null || v.itemStatusId == c.StatusId) && (c.ItemClassId == null || v.classId == c.ItemClassId)
        && (c.DepartmentId == null || v.departmentId == c.DepartmentId)
        && (c.AssetHashes == null || c.AssetHashes.Count == 0 || c.AssetHashes.Contains(v.assetHash))
        && (c.Asset == null || (info.IsUniquelyTracked ? key.ItemId == c.Asset.Key.ItemId : key.Equals(new InventoryKey(c.Asset.Key.EntityId, c.Asset.Key.ItemId, c.Asset.Key.PersonalIssue, c.Asset.Key.StatusCodeId, c.Asset.Key.KitId, c.Asset.Key.OwnerId))))
        // A place asked for by its id (a stockpoint of its own too) is listed whoever manages it.
        && (!c.FilterBasedOnCurrentStockpoint || c.AssignedToId != null || v.managerId == c.CurrentStockpoint);
    }

    /// <summary>The browser's line of a key: its item, model, places and people by name.</summary>
    private BrowserView ViewOf(InventoryKey key, ItemDto item, ModelDto model, int quantity)
    {
      var place = Get<EntityDto>(key.EntityId) ?? new EntityDto();
      var owner = Get<EntityDto>(key.OwnerId);
      var manager = place.IsStockpoint ? place : Get<EntityDto>(place.StockpointId) ?? place;
      var kit = key.KitId == null ? null : Get<ItemDto>(key.KitId.Value);
      var unique = Get<InventoryDto>(item.Id);
      return new BrowserView {
        assignedToId = key.EntityId, assignedTo = place.Description, entitytype = string.IsNullOrEmpty(place.EntityType) ? ' ' : place.EntityType[0],
        assignmentIsStockpoint = place.IsStockpoint, ownerId = key.OwnerId, owner = owner?.Description, managerId = manager.Id, manager = manager.Description,
        supervisorEntityId = place.SupervisorId, supervisor = place.SupervisorId == null ? null : Get<EntityDto>(place.SupervisorId.Value)?.Description,
        itemId = item.Id, personalIssue = key.PersonalIssue, itemStatusId = key.StatusCodeId, itemStatus = ListName(item.OrgId, key.StatusCodeId, ListTypes.StatusCode),
        kitId = key.KitId, kitNumber = kit?.Number, masterId = model.Id, masterNumber = model.Number, model = model.Model, itemType = model.ItemType.ToString(),
        itemTypeId = new AssetInfo(model.ItemType).ItemTypeId, description = model.Description, descriptionId = model.DescriptionId,
        category = model.Category, masterCategoryId = model.CategoryId, manufacturer = model.Manufacturer, manufacturerId = model.ManufacturerId,
        upc = model.Upc, uomId = model.UnitOfMeasureId, uom = ListName(item.OrgId, model.UnitOfMeasureId, ListTypes.Uom), replacementCost = model.ReplacementCost,
        modelYear = model.ModelYear, itemNumber = item.Number, barcode = item.Barcode, serialNumber = item.SerialNumber, meterLevel = item.MeterLevel,
        meterUomId = item.MeterUomId, enclosure = item.Enclosure, deleted = item.IsDeleted || model.IsDeleted, organizationId = item.OrgId,
        createdBy = item.CreatedBy, createdOn = item.CreatedOn, classId = unique?.ClassId, className = ListName(item.OrgId, unique?.ClassId, ListTypes.Class),
        departmentId = unique?.DepartmentId, department = ListName(item.OrgId, unique?.DepartmentId, ListTypes.Departments),
        quantity = quantity, assetHash = key.Hash, assetId = key.Hash
      };
    }
  }
}
