// Stand-in for the cloud API: answers one command. Save…, Insert…, Update…, Create… (and Add…,
// Set…, Upsert…) keep what the client sends in the store, Delete…/Remove… take it out, every
// other command is a read answered from the store, filtered by the ids and keys it passes. The
// sign-in, licence and entitlement commands are answered by SignIn, the commands these plain rules
// don't serve by Rules.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  /// <summary>An answer with status 500, which the client turns into an ApiException of this type.</summary>
  public class ServiceException : Exception
  {
    public ServiceException(string typeName, string message) : base(message)
    {
      TypeName = typeName;
    }

    public string TypeName { get; }
  }

  /// <summary>A reply that is the response content itself (a stream or an image), not a ResponseObject.</summary>
  public class RawReply
  {
    public byte[] Bytes;
  }

  /// <summary>One request: its operation, its decoded arguments, the caller's org and session.</summary>
  public class Call
  {
    public Operation Op;
    public Dictionary<string, object> Args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    public string OrgId;
    public JObject Session;

    public JToken Json(string key) => Args.TryGetValue(key, out var v) ? v as JToken : null;

    public string Text(string key) => Values.Text(Json(key));
  }

  public class Dispatcher
  {
    private static readonly string[] WriteVerbs = { "Save", "Insert", "Update", "Create", "Add", "Set", "Upsert" };
    private static readonly string[] DeleteVerbs = { "Delete", "Remove" };
    private static readonly string[] ReadVerbs = { "Get", "Find", "List", "Search", "Extend", "Is", "Has", "Count", "Validate" };
    // Who made or changed a record says nothing of which record is meant.
    private static readonly string[] NotFilters = { "createdBy", "modifiedBy", "deletedBy", "updatedBy", "include" };

    // Where a record saved with a stream keeps its bytes (base64).
    private const string StreamProperty = "$stream";

    private readonly Catalog _catalog;
    private readonly SignIn _signIn;
    private readonly Rules _rules;

    public Dispatcher(Catalog catalog, Store store)
    {
      _catalog = catalog;
      Store = store;
      _signIn = new SignIn(store);
      _rules = new Rules(this);
    }

    public Store Store { get; }

    /// <summary>
    /// Answers service/command with the request's named, JSON-serialised arguments: the reply's
    /// Body (a JToken, a base64 DataSet/DataTable) or a RawReply.
    /// </summary>
    public object Handle(string service, string command, IDictionary<string, string> contents, string authToken)
    {
      var op = _catalog.Find(service, command, contents.Keys);
      if (op == null)
        throw new ServiceException("MissingMethodException", $"The service {service} has no command {command}.");
      var call = new Call { Op = op };
      foreach (var arg in op.Args.Where(a => contents.ContainsKey(a.Key)))
        call.Args[arg.Key] = Decode(arg, contents[arg.Key]);
      lock (Store.Lock) {
        var principal = op.Args.FirstOrDefault(a => a.Type.Name == "Principal");
        var p = principal == null ? null : call.Json(principal.Key) as JObject;
        call.Session = _signIn.SessionOf(authToken) ?? _signIn.SessionById(p?["SessionId"]);
        call.OrgId = OrgOf(p) ?? call.Session?.Value<string>("OrgId") ?? (op.Args.Any(a => a.Key == "orgId") ? call.Text("orgId") : null);
        if (_signIn.Answers(call, out var answer) || _rules.Answers(call, out answer))
          return answer;
        var verb = Verb(op.Command);
        if (!WriteVerbs.Contains(verb) && !DeleteVerbs.Contains(verb))
          return Read(call);
        var written = WriteVerbs.Contains(verb) ? Write(call) : Delete(call);
        // A write that answers a DataSet, a table or a stream answers it as a read does.
        return op.Reply == ReplyKind.Json || op.Reply == ReplyKind.None ? written : Read(call);
      }
    }

    private static object Decode(Arg arg, string value)
    {
      if (value == null)
        return null;
      switch (arg.Kind) {
        case ArgKind.DataTable:
        case ArgKind.DataSet:
          using (var ms = new MemoryStream(Convert.FromBase64String(value)))
            return new BinaryFormatter().Deserialize(ms);
        case ArgKind.Stream:
          return Convert.FromBase64String(value);
        default:
          using (var reader = new JsonTextReader(new StringReader(value)) { DateParseHandling = DateParseHandling.None })
            return JToken.ReadFrom(reader);
      }
    }

    private static string OrgOf(JObject p) =>
      Values.Text((p?["ActingAs"] as JObject)?["OrgId"]) ?? Values.Text((p?["LoggedInAs"] as JObject)?["OrgId"]);

    public static string Verb(string command) =>
      WriteVerbs.Concat(DeleteVerbs).Concat(ReadVerbs).Where(v => command.StartsWith(v)).OrderByDescending(v => v.Length).FirstOrDefault() ?? "";

    /// <summary>What a command acts on: its name less the verb, "All" and "By…" (FindOrgById: Org).</summary>
    public static string Noun(string command)
    {
      var noun = command.Substring(Verb(command).Length);
      if (noun.StartsWith("All"))
        noun = noun.Substring(3);
      var by = noun.IndexOf("By", StringComparison.Ordinal);
      return by > 0 ? noun.Substring(0, by) : noun;
    }

    /// <summary>The record types a service's commands send or answer.</summary>
    private IEnumerable<Type> RecordTypes(string service) =>
      _catalog.Operations(service)
        .SelectMany(o => o.Args.Select(a => a.Type).Concat(new[] { o.ReplyType }))
        .Select(Values.RecordTypeOf).Where(t => t != null).Distinct();

    /// <summary>
    /// The record type of the service that the command's noun names (Category, Categories:
    /// CategoryDto), if most of the values the call passes are properties of it; of two it names
    /// (ToPick: ToPickDto, ToPickViewDto), one whose records the store holds.
    /// </summary>
    private Type TypeOfNoun(Call call)
    {
      var noun = Noun(call.Op.Command);
      if (string.IsNullOrEmpty(noun))
        return null;
      var names = new[] { noun, noun.TrimEnd('s'), noun.EndsWith("ies") ? noun.Substring(0, noun.Length - 3) + "y" : noun, noun.EndsWith("es") ? noun.Substring(0, noun.Length - 2) : noun };
      var keys = call.Op.Args.Where(a => a.Kind == ArgKind.Json && a.Type.Name != "Principal").Select(a => a.Key).ToList();
      return RecordTypes(call.Op.Service)
        .Where(t => names.Any(n => string.Equals(Store.Stem(t), n, StringComparison.OrdinalIgnoreCase)))
        .OrderByDescending(t => Store.All(Store.BucketOf(t)).Count > 0)
        .FirstOrDefault(t => keys.Count(k => Property(t, k) != null) * 2 > keys.Count || keys.Count == 0);
    }

    // ---- writes ----

    private object Write(Call call)
    {
      var saved = new List<JObject>();
      var any = false;
      foreach (var arg in call.Op.Args.Where(a => call.Args.ContainsKey(a.Key) && call.Args[a.Key] != null)) {
        var value = call.Args[arg.Key];
        if (value is DataSet ds) {
          Store.Merge(ds.DataSetName, ds);
          any = true;
        } else if (value is DataTable table) {
          // A table on its own is kept as the one table of a DataSet named for the command's noun.
          var kept = new DataSet(TableBucket(call));
          if (table.TableName.Length == 0)
            table.TableName = Singular(Noun(call.Op.Command));
          kept.Tables.Add(table);
          Store.Merge(kept.DataSetName, kept);
          any = true;
        } else if (typeof(DataSet).IsAssignableFrom(arg.Type) && value is JToken dsJson) {
          var typed = (DataSet)dsJson.ToObject(arg.Type);
          Store.Merge(typed.DataSetName, typed);
          any = true;
        } else if (Values.RecordTypeOf(arg.Type) is Type type && value is JToken json) {
          foreach (var item in (json is JArray array ? array.Children().ToArray() : new[] { json }).OfType<JObject>()) {
            StampOrg(type, item, call.OrgId);
            saved.Add(Store.Save(type, item));
          }
          any = true;
        }
      }
      if (!any)
        saved.Add(WriteValues(call));
      return WriteReply(call.Op.ReplyType, saved);
    }

    private static void StampOrg(Type type, JObject item, string orgId)
    {
      if (orgId != null && type.GetProperty("OrgId")?.PropertyType == typeof(string) && string.IsNullOrEmpty(Values.Text(item["OrgId"])))
        item["OrgId"] = orgId;
    }

    /// <summary>
    /// A command that saves plain values (InsertCategory(id, number, …), SetFlag(orgId, key,
    /// value)): into the record type its noun names, else into a bucket Service.Noun keyed by its
    /// …Id, key and name arguments.
    /// </summary>
    private JObject WriteValues(Call call)
    {
      var record = new JObject();
      var streams = call.Op.Args.Where(a => a.Kind == ArgKind.Stream && call.Args.ContainsKey(a.Key)).ToList();
      var type = streams.Count > 0 ? null : TypeOfNoun(call);
      foreach (var arg in streams)
        record[StreamProperty] = call.Args[arg.Key] == null ? null : Convert.ToBase64String((byte[])call.Args[arg.Key]);
      // Passwords are the sign-in's (SignIn.Seed), not kept beside other values.
      foreach (var arg in call.Op.Args.Where(a => a.Kind == ArgKind.Json && a.Type.Name != "Principal" && !Values.IsNull(call.Json(a.Key)) && a.Key.IndexOf("password", StringComparison.OrdinalIgnoreCase) < 0)) {
        var name = type == null ? arg.Key : Property(type, arg.Key)?.Name;
        if (name != null)
          record[name] = call.Json(arg.Key);
      }
      if (type != null) {
        StampOrg(type, record, call.OrgId);
        return Store.Save(type, record);
      }
      var keys = record.Properties().Select(p => p.Name)
        .Where(n => new[] { "Id", "Key", "Name" }.Any(k => n.EndsWith(k, StringComparison.OrdinalIgnoreCase)))
        .Where(n => !NotFilters.Any(f => n.StartsWith(f, StringComparison.OrdinalIgnoreCase))).ToList();
      return Store.Save(call.Op.Service + "." + Noun(call.Op.Command), keys, record);
    }

    private static object WriteReply(Type replyType, List<JObject> saved)
    {
      if (replyType == null)
        return null;
      var type = Values.RecordTypeOf(replyType);
      if (type != null)
        return Values.ElementType(replyType) != null ? new JArray(saved) : (JToken)saved.FirstOrDefault();
      var underlying = Nullable.GetUnderlyingType(replyType) ?? replyType;
      if (underlying == typeof(Guid) || Values.ElementType(replyType) == typeof(Guid)) {
        var ids = saved.Select(r => r.Properties().FirstOrDefault(p => p.Name.EndsWith("Id") && Guid.TryParse(Values.Text(p.Value), out _))?.Value).Where(v => v != null);
        return underlying == typeof(Guid) ? ids.FirstOrDefault() ?? JToken.FromObject(Guid.Empty) : new JArray(ids);
      }
      if (underlying == typeof(bool))
        return new JValue(true);
      if (underlying == typeof(int) || underlying == typeof(long))
        return new JValue(saved.Count);
      return Default(replyType);
    }

    // ---- deletes ----

    private object Delete(Call call)
    {
      var removed = 0;
      foreach (var arg in call.Op.Args.Where(a => Values.RecordTypeOf(a.Type) != null && call.Json(a.Key) != null)) {
        var type = Values.RecordTypeOf(arg.Type);
        var id = Store.IdProperty(type);
        var json = call.Json(arg.Key);
        foreach (var item in (json is JArray array ? array.Children().ToArray() : new[] { json }).OfType<JObject>())
          if (id != null)
            removed += Store.Remove(Store.BucketOf(type), r => Values.Same(r[id.Name], item[id.Name]));
      }
      if (removed == 0) {
        // The noun's record type; else, for a noun of no type (DeleteImage), its Service.Noun
        // bucket; for none (Delete), the records of the service's types that the call names.
        var noun = Noun(call.Op.Command);
        var nounType = TypeOfNoun(call);
        if (nounType == null && noun.Length > 0) {
          var matching = Records(call, call.Op.Service + "." + noun, null).Where(r => call.Op.Args.Any(a => r[a.Key] != null && call.Json(a.Key) != null)).ToList();
          removed += Store.Remove(call.Op.Service + "." + noun, r => matching.Contains(r));
        }
        foreach (var type in nounType != null ? new[] { nounType } : noun.Length > 0 ? new Type[0] : RecordTypes(call.Op.Service).ToArray()) {
          var filters = Filters(call, type);
          if (filters.Count > 0)
            removed += Store.Remove(Store.BucketOf(type), r => filters.All(f => f(r)));
        }
      }
      var underlying = call.Op.ReplyType == null ? null : Nullable.GetUnderlyingType(call.Op.ReplyType) ?? call.Op.ReplyType;
      if (underlying == typeof(bool))
        return new JValue(removed > 0);
      if (underlying == typeof(int))
        return new JValue(removed);
      return call.Op.ReplyType == null ? null : Default(call.Op.ReplyType);
    }

    // ---- reads ----

    private object Read(Call call)
    {
      var op = call.Op;
      switch (op.Reply) {
        case ReplyKind.None:
          return null;
        case ReplyKind.DataSet:
          return ToBase64(ReadDataSet(call, op.ReplyType));
        case ReplyKind.DataTable:
        case ReplyKind.DataRow:
          return ToBase64(call.Args.Values.OfType<DataTable>().FirstOrDefault() is DataTable table ? Extend(call, table) : KeptTable(call));
        case ReplyKind.Stream:
        case ReplyKind.Image:
          var stored = Records(call, op.Service + "." + Noun(op.Command), null).FirstOrDefault(r => !Values.IsNull(r[StreamProperty]));
          var base64 = Values.Text(stored?[StreamProperty]);
          return new RawReply { Bytes = base64 == null ? new byte[0] : Convert.FromBase64String(base64) };
      }
      return ReadJson(call, op.ReplyType);
    }

    public JToken ReadJson(Call call, Type replyType)
    {
      if (typeof(DataSet).IsAssignableFrom(replyType))
        return JToken.FromObject(ReadDataSet(call, replyType));
      if (typeof(DataTable).IsAssignableFrom(replyType))
        return new JArray();
      var record = Values.RecordTypeOf(replyType);
      if (record != null) {
        var found = Records(call, Store.BucketOf(record), record);
        if (Values.ElementType(replyType) != null)
          return new JArray(found);
        // One record asked for by values none of which it has (ValidateSession(sessionGuid)): none.
        Filters(call, record, out var unmatched);
        return (unmatched ? null : (JToken)found.FirstOrDefault()) ?? (Store.IdProperty(record) == null ? EmptyResult(call, record) : null);
      }
      if (replyType.IsAbstract || replyType.IsInterface && Values.ElementType(replyType) == null)
        return null;
      if (Values.ElementType(replyType) != null)
        return new JArray();
      if (typeof(System.Collections.IDictionary).IsAssignableFrom(replyType))
        return new JObject();
      return ReadValue(call, replyType);
    }

    /// <summary>
    /// A read of one value (GetSetting(orgId, key)): the value kept beside the keys it passes,
    /// by the noun's record type or its Service.Noun bucket (a value not named …default… first);
    /// else the default the caller passes (an argument named default…/dfault), else the type's
    /// default.
    /// </summary>
    private JToken ReadValue(Call call, Type replyType)
    {
      var type = TypeOfNoun(call);
      var record = Records(call, type != null ? Store.BucketOf(type) : call.Op.Service + "." + Noun(call.Op.Command), type).FirstOrDefault();
      if (record != null) {
        var kept = record.Properties().Where(p => !call.Args.ContainsKey(p.Name) && !Values.IsNull(p.Value))
          .OrderBy(p => IsDefault(p.Name) ? 1 : 0);
        foreach (var property in kept) {
          try {
            return JToken.FromObject(property.Value.ToObject(replyType));
          } catch (Exception) {
          }
        }
      }
      var fallback = call.Op.Args.FirstOrDefault(a => IsDefault(a.Key) && a.Type == replyType);
      return fallback != null && call.Json(fallback.Key) != null ? call.Json(fallback.Key) : Default(replyType);
    }

    private static bool IsDefault(string name) =>
      name.IndexOf("default", StringComparison.OrdinalIgnoreCase) >= 0 || name.StartsWith("dfault", StringComparison.OrdinalIgnoreCase);

    private static JToken Default(Type type) =>
      type.IsValueType && Nullable.GetUnderlyingType(type) == null ? JToken.FromObject(Activator.CreateInstance(type)) : JValue.CreateNull();

    /// <summary>
    /// The answer of a read whose type is a result, not a record (it has no id): a new one, its
    /// lists of records filled from the store by the same arguments, other lists empty.
    /// </summary>
    private JToken EmptyResult(Call call, Type type)
    {
      if (type.GetConstructor(Type.EmptyTypes) == null)
        return null;
      var result = JObject.FromObject(Activator.CreateInstance(type));
      foreach (var property in type.GetProperties().Where(p => p.CanWrite && Values.ElementType(p.PropertyType) != null)) {
        var item = Values.ElementType(property.PropertyType);
        result[property.Name] = Values.IsRecordType(item) ? new JArray(Records(call, Store.BucketOf(item), item)) : new JArray();
      }
      return result;
    }

    /// <summary>The records of a bucket that match the call's arguments (and its org).</summary>
    private List<JObject> Records(Call call, string bucket, Type type)
    {
      var filters = Filters(call, type);
      var all = Store.All(bucket);
      if (type == null) {
        foreach (var arg in call.Op.Args.Where(a => a.Kind == ArgKind.Json && a.Type.Name != "Principal" && !Values.IsNull(call.Json(a.Key))))
          filters.Add(r => r[arg.Key] == null || Values.Same(r[arg.Key], call.Json(arg.Key)));
      }
      return all.Where(r => filters.All(f => f(r))).ToList();
    }

    /// <summary>
    /// A test per argument that names a property of the type (ids: the id property; a list: any
    /// of its values; Search…: a string contains the text), and the org of the caller where the
    /// type has an OrgId and the call passes none.
    /// </summary>
    private List<Func<JObject, bool>> Filters(Call call, Type type) => Filters(call, type, out _);

    /// <param name="unmatched">The call passes values, and none names a property of the type.</param>
    private List<Func<JObject, bool>> Filters(Call call, Type type, out bool unmatched)
    {
      var filters = new List<Func<JObject, bool>>();
      var passed = 0;
      unmatched = false;
      if (type == null)
        return filters;
      var search = Verb(call.Op.Command) == "Search";
      var orgFiltered = false;
      foreach (var arg in call.Op.Args.Where(a => a.Kind == ArgKind.Json && a.Type.Name != "Principal")) {
        var value = call.Json(arg.Key);
        if (Values.IsNull(value) || value is JArray empty && !empty.HasValues || value is JObject)
          continue;
        if (NotFilters.Any(f => arg.Key.StartsWith(f, StringComparison.OrdinalIgnoreCase)))
          continue;
        if (value.Type != JTokenType.Boolean)
          passed++;
        var property = Property(type, arg.Key);
        if (property == null || value.Type == JTokenType.Boolean && property.PropertyType != typeof(bool))
          continue;
        var name = property.Name;
        orgFiltered |= name == "OrgId";
        if (value is JArray list)
          filters.Add(r => list.Any(v => Values.Same(r[name], v)));
        else if (search && value.Type == JTokenType.String)
          filters.Add(r => (Values.Text(r[name]) ?? "").IndexOf((string)value, StringComparison.OrdinalIgnoreCase) >= 0);
        else
          filters.Add(r => Values.Same(r[name], value));
      }
      unmatched = passed > 0 && filters.Count == 0;
      if (!orgFiltered && call.OrgId != null && type.GetProperty("OrgId") != null)
        filters.Add(r => string.IsNullOrEmpty(Values.Text(r["OrgId"])) || Values.Same(r["OrgId"], call.OrgId));
      return filters;
    }

    /// <summary>
    /// The property an argument names: the same name; id or Type+Id (entityId of EntityDto): the
    /// id property; Type+Name (categoryNumber of CategoryDto): Name. A plural (ids, toolIds) is a
    /// list of the singular.
    /// </summary>
    public static PropertyInfo Property(Type type, string key)
    {
      var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
      var exact = props.FirstOrDefault(p => string.Equals(p.Name, key, StringComparison.OrdinalIgnoreCase));
      if (exact != null)
        return exact;
      if (key.EndsWith("s") && key.Length > 1) {
        var single = Property(type, key.Substring(0, key.Length - 1));
        if (single != null)
          return single;
      }
      var stem = Store.Stem(type);
      if (string.Equals(key, "id", StringComparison.OrdinalIgnoreCase) || string.Equals(key, stem + "Id", StringComparison.OrdinalIgnoreCase))
        return Store.IdProperty(type);
      if (key.StartsWith(stem, StringComparison.OrdinalIgnoreCase) && key.Length > stem.Length)
        return props.FirstOrDefault(p => string.Equals(p.Name, key.Substring(stem.Length), StringComparison.OrdinalIgnoreCase));
      return null;
    }

    // ---- DataSets and DataTables ----

    /// <summary>Where a command's table argument is kept: Service.Noun, the noun made singular.</summary>
    private static string TableBucket(Call call) => call.Op.Service + "." + Singular(Noun(call.Op.Command));

    private static string Singular(string noun) =>
      noun.EndsWith("ies") ? noun.Substring(0, noun.Length - 3) + "y"
      : noun.EndsWith("sses") || noun.EndsWith("uses") ? noun.Substring(0, noun.Length - 2)
      : noun.EndsWith("s") && !noun.EndsWith("ss") && !noun.EndsWith("us") ? noun.Substring(0, noun.Length - 1) : noun;

    /// <summary>
    /// A table read (GetFavoritesBySearchCriteria): the rows kept from the same service's table
    /// argument for that noun (UpdateFavorite), whose columns match the values the call passes.
    /// </summary>
    private DataTable KeptTable(Call call)
    {
      var kept = Store.DataSet(TableBucket(call));
      if (kept == null || kept.Tables.Count == 0)
        return new DataTable();
      var table = kept.Tables[0].Copy();
      foreach (var arg in call.Op.Args.Where(a => a.Kind == ArgKind.Json)) {
        var value = call.Json(arg.Key);
        var column = ColumnOf(table, arg.Key);
        if (column != null && !Values.IsNull(value) && !(value is JContainer))
          foreach (var row in table.Rows.Cast<DataRow>().Where(r => !SameCell(r[column], value)).ToList())
            table.Rows.Remove(row);
      }
      table.AcceptChanges();
      return table;
    }

    /// <summary>
    /// A new DataSet of the class the command answers, with the rows kept for that class whose
    /// columns match the ids and keys the call passes.
    /// </summary>
    private DataSet ReadDataSet(Call call, Type type)
    {
      var result = (DataSet)Activator.CreateInstance(type);
      var kept = type == typeof(DataSet) ? null : Store.DataSet(result.DataSetName);
      if (kept == null)
        return result;
      var copy = kept.Copy();
      copy.EnforceConstraints = false;
      foreach (DataTable table in copy.Tables) {
        foreach (var arg in call.Op.Args.Where(a => a.Kind == ArgKind.Json)) {
          var value = call.Json(arg.Key);
          var column = ColumnOf(table, arg.Key);
          if (column == null || Values.IsNull(value) || value is JObject || value.Type == JTokenType.Boolean || value is JArray none && !none.HasValues)
            continue;
          foreach (var row in table.Rows.Cast<DataRow>().ToList())
            if (!(value is JArray list ? list.Any(v => SameCell(row[column], v)) : SameCell(row[column], value)))
              row.Delete();
        }
      }
      copy.AcceptChanges();
      result.EnforceConstraints = false;
      result.Merge(copy, false, MissingSchemaAction.Ignore);
      return result;
    }

    private static DataColumn ColumnOf(DataTable table, string key)
    {
      var single = key.EndsWith("s") ? key.Substring(0, key.Length - 1) : key;
      return table.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, key, StringComparison.OrdinalIgnoreCase) || string.Equals(c.ColumnName, single, StringComparison.OrdinalIgnoreCase));
    }

    private static bool SameCell(object cell, JToken value) =>
      string.Equals(Convert.ToString(cell, System.Globalization.CultureInfo.InvariantCulture), Values.Text(value), StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Extend…(table, include…, …ColumnName, …IdKey): the client's table back, with each column it
    /// asks for filled from the record whose id is in the row's …IdKey column.
    /// </summary>
    private DataTable Extend(Call call, DataTable table)
    {
      var idKey = call.Op.Args.Where(a => a.Key.EndsWith("Key", StringComparison.OrdinalIgnoreCase)).Select(a => call.Text(a.Key)).FirstOrDefault(k => k != null && table.Columns.Contains(k));
      var columns = call.Op.Args.Where(a => a.Key.EndsWith("ColumnName", StringComparison.OrdinalIgnoreCase) && call.Text(a.Key) != null)
        .Select(a => new { Name = a.Key.Substring(0, a.Key.Length - "ColumnName".Length), Column = call.Text(a.Key) })
        .Where(c => call.Op.Args.All(a => !string.Equals(a.Key, "include" + c.Name, StringComparison.OrdinalIgnoreCase) || call.Json(a.Key)?.Type != JTokenType.Boolean || (bool)call.Json(a.Key)))
        .ToList();
      var type = RecordTypes(call.Op.Service).OrderByDescending(t => columns.Count(c => Property(t, c.Name) != null)).FirstOrDefault();
      foreach (var c in columns) {
        var property = type == null ? null : Property(type, c.Name);
        if (!table.Columns.Contains(c.Column))
          table.Columns.Add(c.Column, property == null ? typeof(string) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
      }
      if (type == null || idKey == null)
        return table;
      var id = Store.IdProperty(type);
      var records = Store.All(Store.BucketOf(type));
      foreach (DataRow row in table.Rows) {
        var record = records.FirstOrDefault(r => id != null && SameCell(row[idKey], r[id.Name]));
        if (record == null)
          continue;
        foreach (var c in columns) {
          var property = Property(type, c.Name);
          if (property != null && !Values.IsNull(record[property.Name]))
            row[c.Column] = record[property.Name].ToObject(table.Columns[c.Column].DataType);
        }
      }
      return table;
    }

    public static string ToBase64(object value)
    {
      using (var ms = new MemoryStream()) {
        new BinaryFormatter().Serialize(ms, value);
        return Convert.ToBase64String(ms.ToArray());
      }
    }
  }
}
