// Stand-in for the cloud API: kits. A kit is an item of a kit model; what it holds is the stock
// on the inventory keys that name it as their kit (the kit detail's Restack ToFromKit puts it
// there), answered as the browser's views.
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("KitsService.GetKitContents")]
    private JToken KitContents(Call call) => Contents(call, new List<Guid> { call.Json("kitId").ToObject<Guid>() });

    [Answers("KitsService.GetKitsContents")]
    private JToken KitsContents(Call call) => Contents(call, call.Json("kitIds").ToObject<List<Guid>>());

    /// <summary>The kit that holds the item, through the kits that hold that kit; the item itself if no kit holds it.</summary>
    [Answers("KitsService.GetTopKitId")]
    private JToken TopKitId(Call call)
    {
      var id = call.Json("itemId").ToObject<Guid>();
      var quantities = Quantities();
      for (var kit = id; kit != Guid.Empty; ) {
        id = kit;
        kit = Keys().FirstOrDefault(k => k.ItemId == id && k.KitId != null && quantities.TryGetValue(k.InventoryKeyId.Value, out var q) && q > 0)?.KitId ?? Guid.Empty;
      }
      return JToken.FromObject(id);
    }

    private JToken Contents(Call call, List<Guid> kitIds)
    {
      var itemId = call.Json("itemId")?.ToObject<Guid?>();
      var views = kitIds.SelectMany(kitId => Browse(new BrowserCriteria {
        KitId = kitId, IncludeKitContents = true, IncludeDeleted = true, AssetTypes = AssetType.All,
        ItemIds = itemId == null ? new List<Guid>() : new List<Guid> { itemId.Value }
      }, call.OrgId ?? call.Text("orgId")));
      return new JArray(views.Select(v => JObject.FromObject(v)));
    }
  }
}
