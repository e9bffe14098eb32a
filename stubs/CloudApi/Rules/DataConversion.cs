// Stand-in for the cloud API: the Data Merge Utility (DataConversionService.BeginMergeRowsJob).
// The merged entries of the list are marked deleted, and every kept row and record that refers to
// one of them by the list's id column (a cost center's customerId, a model's ManufacturerId) refers
// to the entry kept instead; the job is run to its end at once, as the other jobs are.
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
      var column = call.Text("idColumnName");
      var replaceThese = call.Json("replaceThese").ToObject<List<Guid>>();
      var replaceWith = call.Json("replaceWith").ToObject<Guid>();
      bool Merged(JToken value) => replaceThese.Any(id => Values.Same(value, id.ToString()));
      // The list's own tables and records are those keyed by that column: its entries, not references to them.
      var own = ListSources.Values.Select(s => new { s.Records, Table = s.Table() })
        .Where(s => string.Equals(Values.KeyColumn(s.Table)?.ColumnName, column, StringComparison.OrdinalIgnoreCase)).ToList();
      foreach (var id in replaceThese)
        MarkListEntryDeleted(id, true);
      foreach (var ds in Store.DataSets.ToList()) {
        var rows = ds.Tables.Cast<DataTable>().Where(t => t.Columns.Contains(column) && own.All(o => o.Table.TableName != t.TableName))
          .SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => r[column] is Guid id && replaceThese.Contains(id)).ToList();
        rows.ForEach(r => r[column] = replaceWith);
        if (rows.Count > 0)
          Store.Merge(ds.DataSetName, ds);
      }
      foreach (var bucket in Store.Buckets.Except(own.Where(o => o.Records != null).Select(o => Store.BucketOf(o.Records))).ToList())
        foreach (var record in Store.All(bucket).ToList()) {
          var references = record.DescendantsAndSelf().OfType<JProperty>()
            .Where(p => string.Equals(p.Name, column, StringComparison.OrdinalIgnoreCase) && Merged(p.Value)).ToList();
          references.ForEach(p => p.Value = replaceWith);
          // The record, changed where it lies, is written back as itself.
          if (references.Count > 0)
            Store.Save(bucket, new string[0], record);
        }
      return RunJob(call, "Merge " + call.Text("tableName"), (byte[])null);
    }
  }
}
