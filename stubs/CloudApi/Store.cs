// Stand-in for the cloud API: its store. Records are kept as JSON by the contracts' own types (a
// bucket per type, named by its full name) or, for a command that saves plain values, by
// "Service.Noun"; DataSets a client saves are kept per DataSet class. With a folder each bucket is
// a file there (bucket.json, bucket.xml), so a restart keeps the data.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public class Store
  {
    private readonly string _folder;
    private readonly Dictionary<string, List<JObject>> _records = new Dictionary<string, List<JObject>>();
    private readonly Dictionary<string, DataSet> _dataSets = new Dictionary<string, DataSet>();

    public object Lock { get; } = new object();

    public Store(string folder)
    {
      _folder = folder;
      if (folder == null)
        return;
      Directory.CreateDirectory(folder);
      foreach (var file in Directory.GetFiles(folder, "*.json"))
        _records[Path.GetFileNameWithoutExtension(file)] = JArray.Parse(File.ReadAllText(file)).OfType<JObject>().ToList();
      foreach (var file in Directory.GetFiles(folder, "*.xml")) {
        var ds = new DataSet();
        ds.ReadXml(file, XmlReadMode.ReadSchema);
        _dataSets[Path.GetFileNameWithoutExtension(file)] = ds;
      }
    }

    public static string BucketOf(Type type) => type.FullName;

    /// <summary>
    /// The property that identifies a record of this type: Id, else the type's own name + Id
    /// (EntityDto: EntityId, Org: OrgId), else its first Guid property named …Id.
    /// </summary>
    public static PropertyInfo IdProperty(Type type)
    {
      var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
      return props.FirstOrDefault(p => p.Name == "Id")
        ?? props.FirstOrDefault(p => string.Equals(p.Name, Stem(type) + "Id", StringComparison.OrdinalIgnoreCase))
        ?? props.FirstOrDefault(p => p.Name.EndsWith("Id") && (p.PropertyType == typeof(Guid) || p.PropertyType == typeof(Guid?)));
    }

    /// <summary>The type's name less its Dto/View suffixes: CategoryDto is Category.</summary>
    public static string Stem(Type type)
    {
      var name = type.Name;
      foreach (var suffix in new[] { "Dto", "View", "Model" })
        if (name.EndsWith(suffix) && name.Length > suffix.Length)
          name = name.Substring(0, name.Length - suffix.Length);
      return name;
    }

    public List<JObject> All(string bucket) =>
      _records.TryGetValue(bucket, out var list) ? list : new List<JObject>();

    public IEnumerable<string> Buckets => _records.Keys;

    /// <summary>
    /// Saves a record of a contract type: the values it brings are written over the record with
    /// the same id, else it is added; an empty Guid id is given a new one, as the server gives
    /// ids. Returns the stored record.
    /// </summary>
    public JObject Save(Type type, JObject record)
    {
      var id = IdProperty(type);
      var bucket = BucketOf(type);
      var existing = id == null || Values.IsNull(record[id.Name]) ? null
        : All(bucket).FirstOrDefault(r => Values.Same(r[id.Name], record[id.Name]));
      if (existing != null) {
        var merged = (JObject)existing.DeepClone();
        merged.Merge(record, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
        record = merged;
      }
      var stored = JObject.FromObject(record.ToObject(type));
      if (id == null)
        return Save(bucket, new string[0], stored);
      if (id.PropertyType == typeof(Guid) && stored[id.Name].ToObject<Guid>() == Guid.Empty)
        stored[id.Name] = Guid.NewGuid();
      return Save(bucket, new[] { id.Name }, stored);
    }

    /// <summary>
    /// Saves a record into a bucket: one that has the same values under the key names is replaced
    /// (with no key names, only an equal record).
    /// </summary>
    public JObject Save(string bucket, IList<string> keys, JObject record)
    {
      if (!_records.TryGetValue(bucket, out var list))
        _records[bucket] = list = new List<JObject>();
      var index = list.FindIndex(r => keys.Count > 0
        ? keys.All(k => Values.Same(r[k], record[k]))
        : JToken.DeepEquals(r, record));
      if (index >= 0)
        list[index] = record;
      else
        list.Add(record);
      Write(bucket);
      return record;
    }

    /// <summary>A test's or the seed's own call: stores a contract object as the client would.</summary>
    public void Put<T>(T record)
    {
      lock (Lock)
        Save(typeof(T), JObject.FromObject(record));
    }

    public int Remove(string bucket, Func<JObject, bool> match)
    {
      if (!_records.TryGetValue(bucket, out var list))
        return 0;
      var removed = list.RemoveAll(r => match(r));
      if (removed > 0)
        Write(bucket);
      return removed;
    }

    public DataSet DataSet(string bucket) => _dataSets.TryGetValue(bucket, out var ds) ? ds : null;

    public IEnumerable<DataSet> DataSets => _dataSets.Values;

    public IEnumerable<string> DataSetBuckets => _dataSets.Keys;

    /// <summary>The kept tables of that name, of whichever DataSet class saved them.</summary>
    public IEnumerable<DataTable> Tables(string tableName) =>
      _dataSets.Values.Where(ds => ds.Tables.Contains(tableName)).Select(ds => ds.Tables[tableName]);

    /// <summary>Merges a DataSet the client saved into the one kept for its class.</summary>
    public void Merge(string bucket, DataSet ds)
    {
      if (!_dataSets.TryGetValue(bucket, out var kept))
        _dataSets[bucket] = kept = new DataSet(ds.DataSetName);
      // A table with no key is keyed by its id column, so that a changed row replaces the kept one.
      foreach (var table in ds.Tables.Cast<DataTable>().Concat(kept.Tables.Cast<DataTable>()).Where(t => t.PrimaryKey.Length == 0))
        if (Values.KeyColumn(table) is DataColumn key && table.Rows.Cast<DataRow>().Select(r => r[key, r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default]).Distinct().Count() == table.Rows.Count)
          table.PrimaryKey = new[] { key };
      kept.Merge(ds, false, MissingSchemaAction.Add);
      kept.AcceptChanges();
      if (_folder != null)
        kept.WriteXml(Path.Combine(_folder, FileName(bucket) + ".xml"), XmlWriteMode.WriteSchema);
    }

    private void Write(string bucket)
    {
      if (_folder != null)
        File.WriteAllText(Path.Combine(_folder, FileName(bucket) + ".json"), JsonConvert.SerializeObject(_records[bucket], Formatting.Indented));
    }

    private static string FileName(string bucket) =>
      new string(bucket.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
  }
}
