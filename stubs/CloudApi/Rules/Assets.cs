// Stand-in for the cloud API: what the tool, material and kit rules share. A view of an asset
// names its description, category, manufacturer, places and people as the org's lists name them
// (ListsService/GetKvpById), as the cloud joins its tables. A photo (BlobsService) is the image
// saved under the model's or person's id; none is null.
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Lists.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>The name that the org's list of that type gives the id, else null.</summary>
    private string ListName(string orgId, Guid? id, ListTypes type)
    {
      if (id == null || id == Guid.Empty)
        return null;
      var found = Dispatcher.Handle("ListsService", "GetKvpById", new Dictionary<string, string> {
        ["orgId"] = JsonConvert.SerializeObject(orgId), ["id"] = JsonConvert.SerializeObject(id), ["type"] = JsonConvert.SerializeObject(type)
      }, null) as JToken;
      return Values.IsNull(found) ? null : (string)found["Key"];
    }

    /// <summary>GetBytes(orgId, blobId): the image last saved under that id (SaveModelImage, SaveImage), else null.</summary>
    [Answers("BlobsService.GetBytes")]
    private JToken BlobBytes(Call call) =>
      new[] { "BlobsService.ModelImage", "BlobsService.Image" }.SelectMany(Store.All)
        .LastOrDefault(r => Values.Same(r["masterId"], call.Json("blobId")) && (r["orgId"] == null || Values.Same(r["orgId"], call.Json("orgId"))))?["image"];
  }
}
