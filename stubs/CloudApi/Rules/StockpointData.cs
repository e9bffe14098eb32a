// Stand-in for the cloud API: a model's data at a stockpoint (StockpointDataService.GetOne): the
// org's record for that model (masterId is its ModelId) and stockpoint; with none kept, null when
// the caller asks for it (returnNull), else a new record of that model and stockpoint with
// nothing set yet, as the data layer reads and saves it back. Its current level is what the
// places that the stockpoint manages hold of the model. GetDictionary: the org's records of those
// models at that stockpoint, by model.
using System;
using System.Linq;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("StockpointDataService.GetOne")]
    private object GetOne(Call call)
    {
      var found = Store.All(Store.BucketOf(typeof(StockpointData))).FirstOrDefault(r =>
        Values.Same(r["ModelId"], call.Json("masterId")) && Values.Same(r["StockpointId"], call.Json("stockpointId"))
        && (call.OrgId == null || Values.Same(r["OrgId"], call.OrgId)));
      if (found == null && call.Json("returnNull")?.Value<bool>() == true)
        return null;
      var data = found?.ToObject<StockpointData>() ?? new StockpointData {
        OrgId = call.OrgId, ModelId = call.Json("masterId").ToObject<Guid>(), StockpointId = call.Json("stockpointId").ToObject<Guid>()
      };
      data.CurrentLevel = LevelAt(data.ModelId, data.StockpointId, Quantities());
      return JObject.FromObject(data);
    }

    [Answers("StockpointDataService.GetDictionary")]
    private object GetDictionary(Call call) =>
      new JObject(Store.All(Store.BucketOf(typeof(StockpointData))).Where(r => call.Json("masterIds").Any(id => Values.Same(r["ModelId"], id))
        && Values.Same(r["StockpointId"], call.Json("stockpointId")) && (call.OrgId == null || Values.Same(r["OrgId"], call.OrgId)))
        .GroupBy(r => Values.Text(r["ModelId"])).Select(g => new JProperty(g.Key, g.First())));
  }
}
