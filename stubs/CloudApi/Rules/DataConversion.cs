// Stand-in for the cloud API: the Data Merge Utility (DataConversionService.BeginMergeRowsJob).
// The merged entries of the list are marked deleted, and every field of every kept row and record
// that holds one of their ids (ids are Guids: a transfer's ToId, a tool key's EntityId, a cost
// center's CustomerId, whatever its name) holds the entry kept instead, the merged entries' own
// rows and records (keyed by their ids) aside; the job is run to its end at once, as the other jobs are.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("DataConversionService.BeginMergeRowsJob")]
    private JToken MergeRows(Call call)
    {
      var replaceThese = call.Json("replaceThese").ToObject<List<Guid>>();
      var replaceWith = call.Json("replaceWith").ToObject<Guid>();
      bool Merged(object value) => value is Guid id ? replaceThese.Contains(id)
        : value is JValue token && replaceThese.Any(id => Values.Same(token, id.ToString()));
      foreach (var id in replaceThese)
        MarkListEntryDeleted(id, true);
      foreach (var bucket in Store.DataSetBuckets.ToList()) {
        var cells = Store.DataSet(bucket).Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>())
          .Where(r => !(Values.KeyColumn(r.Table) is DataColumn key && Merged(r[key])))
          .SelectMany(r => r.Table.Columns.Cast<DataColumn>().Where(c => Merged(r[c])).Select(c => new { Row = r, Column = c })).ToList();
        cells.ForEach(cell => cell.Row[cell.Column] = replaceWith);
        if (cells.Count > 0)
          Store.Merge(bucket, Store.DataSet(bucket));
      }
      // A list's own record (an entity, a customer) is known by its id property.
      var own = ListSources.Values.Where(s => s.Records != null).Select(s => s.Records).Distinct().ToDictionary(Store.BucketOf, t => Store.IdProperty(t).Name);
      foreach (var bucket in Store.Buckets.ToList())
        foreach (var record in Store.All(bucket).Where(r => !(own.TryGetValue(bucket, out var id) && Merged(r[id]))).ToList()) {
          var references = record.Descendants().OfType<JValue>().Where(Merged).ToList();
          references.ForEach(v => v.Value = replaceWith);
          // The record, changed where it lies, is written back as itself.
          if (references.Count > 0)
            Store.Save(bucket, new string[0], record);
        }
      return RunJob(call, "Merge " + call.Text("tableName"), (byte[])null);
    }
  }
}
