// Stand-in for the cloud API: the entities (employees, locations, stockpoints). The list editors
// save them as rows of dsEntityView's TWEntities (EntitiesService.Update); each row is kept as the
// EntityDto record that every other read finds (the tree, the stock rules, the scan, the lists).
using System.Data;
using GARMEVIO.Entities.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("EntitiesService.Update")]
    private JToken UpdateEntities(Call call)
    {
      var entities = ((DataSet)call.Args["ds"]).Tables["TWEntities"];
      foreach (DataRow row in entities.Rows) {
        if (row.RowState == DataRowState.Deleted) {
          var id = row["twEntityId", DataRowVersion.Original].ToString();
          Store.Remove(Store.BucketOf(typeof(EntityDto)), r => Values.Same(r["Id"], id));
          continue;
        }
        var record = Values.FromRow(row, typeof(EntityDto));
        if (string.IsNullOrEmpty(Values.Text(record["OrgId"])))
          record["OrgId"] = call.OrgId;
        // A flag the row leaves empty is kept unset, as every entity holds it.
        if (Values.IsNull(record["IsCloudUser"]))
          record["IsCloudUser"] = false;
        Store.Save(typeof(EntityDto), record);
      }
      return null;
    }
  }
}
