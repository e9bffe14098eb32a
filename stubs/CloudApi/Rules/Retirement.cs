// Stand-in for the cloud API: retired tools. Retiring a tool (RetirementService's job, run to its
// end at once) takes its quantity off its inventory key and keeps a lost-and-found record of where
// it was, why and by whom (bucket LostFoundService.LostFound); Manage Retired Tools lists those
// records; reinstating one puts the quantity back on a key at the place chosen and marks the
// record reinstated.
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private const string LostFoundBucket = "LostFoundService.LostFound";

    [Answers("RetirementService.BeginRetireToolsJob")]
    private JToken RetireTools(Call call)
    {
      var header = call.Json("retirementHeader")?.ToObject<RetirementHeaderDto>();
      var retiredBy = call.Session?["UserId"]?.ToObject<Guid>() ?? Guid.Empty;
      foreach (var retire in call.Json("retireTools").ToObject<List<RetireRequestDto>>()) {
        var record = JObject.FromObject(retire);
        record["LostFoundId"] = Guid.NewGuid();
        record["OrgId"] = call.OrgId;
        record["RetiredById"] = retiredBy;
        record["RetirementTypeId"] = JToken.FromObject(retire.RetirementTypeId ?? header?.RetirementTypeId);
        record["RetiredAtEntityId"] = JToken.FromObject(retire.RetiredAtEntityId ?? header?.RetiredAtEntityId);
        Store.Save(LostFoundBucket, new[] { "LostFoundId" }, record);
        Stamp(call, retire.Key, -retire.Quantity, Guid.NewGuid(), InventoryTransactionType.Retirement);
      }
      return RunJob(call, "Retire Tools", (byte[])null);
    }

    [Answers("ReinstatementService.ReinstateAll"), Answers("LostFoundService.ReinstateAll")]
    private JToken ReinstateTools(Call call)
    {
      foreach (var reinstate in call.Json("lostFoundReinstatementDtos").ToObject<List<LostFoundReinstatementDto>>()) {
        var record = LostFound(reinstate.LostFoundId);
        var key = (InventoryKey)reinstate.Key.Clone();
        key.EntityId = reinstate.ReinstateToId ?? key.EntityId;
        Stamp(call, key, reinstate.Quantity, Guid.NewGuid());
        record["ReinstatedToId"] = key.EntityId;
        // The program sends no session with it: reinstated, by no one the stand-in knows.
        record["ReinstatedById"] = call.Session?["UserId"] ?? JToken.FromObject(Guid.Empty);
        record["ReinstatedDate"] = call.Json("reinstateDate") ?? DateTime.Now;
        Store.Save(LostFoundBucket, new[] { "LostFoundId" }, record);
      }
      return null;
    }

    /// <summary>Where the tool was when it was retired.</summary>
    [Answers("ReinstatementService.GetReinstateToEntity")]
    private JToken ReinstateToEntity(Call call) =>
      Record(Get<EntityDto>(LostFound(call.Json("lostFoundId").ToObject<Guid>())["Key"]["EntityId"].ToObject<Guid>()));

    /// <summary>The org's retired tools of the stockpoint, reinstated ones where asked, narrowed as the browser asks.</summary>
    [Answers("LostFoundService.GetLostFoundBrowserViews"), Answers("ExtendedBrowserService.GetLostFoundBrowserViews")]
    private JToken LostFoundViews(Call call)
    {
      Guid? Id(string key) => call.Json(key)?.ToObject<Guid?>();
      var number = call.Text("itemNumberOrBarCode");
      var views = Store.All(LostFoundBucket).Where(r => Values.Same(r["OrgId"], call.Text("orgId") ?? call.OrgId))
        .Where(r => call.Json("includeReinstatement")?.ToObject<bool>() == true || Values.IsNull(r["ReinstatedDate"]))
        .Select(LostFoundView).Where(v => v != null)
        .Where(v => v.StockpointId == Id("stockpointId") && (Id("categoryId") == null || v.CategoryId == Id("categoryId"))
          && (Id("assignToId") == null || v.TwEntityId == Id("assignToId")) && (Id("itemId") == null || v.ItemId == Id("itemId"))
          && (Id("supervisorId") == null || v.SupervisorId == Id("supervisorId")) && (Id("statusToId") == null || v.ItemStatusId == Id("statusToId"))
          && (string.IsNullOrEmpty(number) || v.ItemNumber == number || v.BarCode == number)
          && (call.Json("beginDate")?.ToObject<DateTime?>() is DateTime begin ? v.RetiredDate >= begin : true)
          && (call.Json("endDate")?.ToObject<DateTime?>() is DateTime end ? v.RetiredDate <= end : true))
        .Where(v => Id("reasonToId") == null || Store.All(LostFoundBucket).Any(r => Values.Same(r["LostFoundId"], v.LostFoundId.ToString()) && Values.Same(r["RetirementTypeId"], Id("reasonToId").ToString())));
      return new JArray(views.Select(JObject.FromObject));
    }

    private JObject LostFound(Guid lostFoundId) =>
      Store.All(LostFoundBucket).FirstOrDefault(r => Values.Same(r["LostFoundId"], lostFoundId.ToString()))
      ?? throw new ServiceException("ArgumentException", $"No retired tool {lostFoundId}.");

    /// <summary>The browser's line of a retired tool: the item and model, the place it was retired from, who and why.</summary>
    private LostFoundBrowserViewDto LostFoundView(JObject record)
    {
      var key = record["Key"].ToObject<InventoryKey>();
      var item = Get<ItemDto>(key.ItemId);
      var model = ModelOf(item?.MasterId);
      if (model == null)
        return null;
      Named(model);
      var place = Get<EntityDto>(key.EntityId) ?? new EntityDto();
      var manager = Get<EntityDto>(ManagerOf(key.EntityId)) ?? place;
      string Name(Guid? id) => id == null ? null : Get<EntityDto>(id.Value)?.Description;
      return new LostFoundBrowserViewDto {
        LostFoundId = record["LostFoundId"].ToObject<Guid>(), OrgId = item.OrgId, RetiredDate = record["RetiredOn"].ToObject<DateTime>(),
        AssignedTo = place.Description, TwEntityId = key.EntityId, EntityId = key.EntityId, StockpointId = manager.Id, Manager = manager.Description,
        SupervisorId = place.SupervisorId, SupervisorDesc = Name(place.SupervisorId), Quantity = (int)record["Quantity"],
        PersonalIssue = key.PersonalIssue, OwnerId = key.OwnerId, Owner = Name(key.OwnerId), ItemStatusId = key.StatusCodeId,
        StatusCodeDesc = ListName(item.OrgId, key.StatusCodeId, ListTypes.StatusCode), KitId = key.KitId,
        ItemId = item.Id, ItemNumber = item.Number, BarCode = item.Barcode, SerialNumber = item.SerialNumber, Description = model.Description,
        Category = model.Category, CategoryId = model.CategoryId, ManufacturerId = model.ManufacturerId, ItemType = model.ItemType.ToString(),
        ItemTypeId = new AssetInfo(model.ItemType).ItemTypeId, Model = model.Model, Upc = model.Upc,
        RetiedById = record["RetiredById"]?.ToObject<Guid?>(), RetiredBy = Name(record["RetiredById"]?.ToObject<Guid?>()),
        Reason = ListName(item.OrgId, record["RetirementTypeId"]?.ToObject<Guid?>(), ListTypes.RetirementTypes),
        ReinstatedToId = record["ReinstatedToId"]?.ToObject<Guid?>(), ReinstatedToDesc = Name(record["ReinstatedToId"]?.ToObject<Guid?>()),
        ReinstatedById = record["ReinstatedById"]?.ToObject<Guid?>(), ReinstatedByDesc = Name(record["ReinstatedById"]?.ToObject<Guid?>()),
        ReinstatedDate = record["ReinstatedDate"]?.ToObject<DateTime?>()
      };
    }
  }
}
