// Stand-in for the cloud API: how it compares the values of a request with those of its records,
// which types it keeps as records, and how a record fills a row of a typed table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public static class Values
  {
    public static bool IsNull(JToken token) =>
      token == null || token.Type == JTokenType.Null || token.Type == JTokenType.Undefined;

    public static string Text(JToken token)
    {
      if (IsNull(token))
        return null;
      if (token.Type == JTokenType.Date)
        return ((DateTime)token).ToString("o");
      return token is JValue value ? Convert.ToString(value.Value, CultureInfo.InvariantCulture) : token.ToString(Newtonsoft.Json.Formatting.None);
    }

    /// <summary>Equal as text, case aside (Guids, enum names, numbers).</summary>
    public static bool Same(JToken a, JToken b)
    {
      if (IsNull(a) || IsNull(b))
        return IsNull(a) && IsNull(b);
      return string.Equals(Text(a), Text(b), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// A record type: a class or struct of the contracts (not a collection, a DataSet, a stream or
    /// the caller's Principal).
    /// </summary>
    public static bool IsRecordType(Type t) =>
      t != null && (t.IsClass && !t.IsAbstract || t.IsValueType && !t.IsEnum && !t.IsPrimitive) && t != typeof(string)
      && !typeof(IEnumerable).IsAssignableFrom(t) && !typeof(DataSet).IsAssignableFrom(t)
      && !typeof(DataTable).IsAssignableFrom(t) && !typeof(Stream).IsAssignableFrom(t)
      && t.Namespace != null && !t.Namespace.StartsWith("System") && t.Name != "Principal";

    /// <summary>The item type of an array or a generic collection, else null.</summary>
    public static Type ElementType(Type t)
    {
      if (t == null || t == typeof(string))
        return null;
      if (t.IsArray)
        return t.GetElementType();
      var enumerable = t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)
        ? t : t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
      if (enumerable == null || typeof(IDictionary).IsAssignableFrom(t) || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>)))
        return null;
      return enumerable.GetGenericArguments()[0];
    }

    /// <summary>A record type, a nullable one or a collection of one: the record type, else null.</summary>
    public static Type RecordTypeOf(Type t) =>
      t != null && Nullable.GetUnderlyingType(t) is Type underlying ? RecordTypeOf(underlying)
      : IsRecordType(t) ? t : IsRecordType(ElementType(t)) ? ElementType(t) : null;
  
    /// <summary>
    /// The property of a record type that a column of a typed table holds: the same name (or
    /// Is+name: stockpoint, IsStockpoint; a master is a model: masterId, ModelId), the record's id
    /// for the table's key, OrgId for organizationId, the name less the type's stem
    /// (categoryNumber: Number), else the one property whose name ends with the column's
    /// (classNumber: ItemClassNumber) or the longest that the column's name ends with
    /// (billingExportTypeId: ExportTypeId).
    /// </summary>
    public static PropertyInfo PropertyOf(Type type, DataColumn column)
    {
      var name = column.ColumnName;
      // A key column the type has a property of the same name for is that property (a line's rateSheetId).
      if (KeyColumn(column.Table) == column && type.GetProperty(name, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance) == null)
        return Store.IdProperty(type);
      if (string.Equals(name, "organizationId", StringComparison.OrdinalIgnoreCase))
        name = "OrgId";
      // A move the entity refuses: noXfer, noXferNotes.
      name = name == "noXfer" ? "IsTransferNotAllowed" : name == "noXferNotes" ? "TransferNotAllowedReason" : name;
      var property = Dispatcher.Property(type, name) ?? Dispatcher.Property(type, "Is" + name)
        ?? Dispatcher.Property(type, name.Replace("master", "Model"));
      if (property != null || name.Length < 4)
        return property;
      var ending = type.GetProperties().Where(p => p.Name.EndsWith(name, StringComparison.OrdinalIgnoreCase)).ToList();
      return ending.Count == 1 ? ending[0]
        : type.GetProperties().Where(p => p.Name.Length > 3 && name.EndsWith(p.Name, StringComparison.OrdinalIgnoreCase)).OrderByDescending(p => p.Name.Length).FirstOrDefault();
    }

    /// <summary>What identifies a row: the table's one key column, else its first Guid column named …Id.</summary>
    public static DataColumn KeyColumn(DataTable table) =>
      table.PrimaryKey.Length == 1 ? table.PrimaryKey[0]
      : table.PrimaryKey.Length == 0 ? table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(Guid) && c.ColumnName.EndsWith("Id")) : null;

    /// <summary>A record of that type from a row of a typed table, column by column (see PropertyOf).</summary>
    public static JObject FromRow(DataRow row, Type type)
    {
      var record = new JObject();
      foreach (DataColumn column in row.Table.Columns) {
        var property = PropertyOf(type, column);
        if (property != null && !(row[column] is DBNull) && record[property.Name] == null)
          record[property.Name] = JToken.FromObject(row[column]);
      }
      return JObject.FromObject(record.ToObject(type));
    }

    /// <summary>Fills a row from a record of that type, column by column (see PropertyOf).</summary>
    public static DataRow ToRow(DataRow row, JObject record, Type type)
    {
      foreach (DataColumn column in row.Table.Columns) {
        var property = PropertyOf(type, column);
        var value = property == null ? null : record[property.Name];
        if (IsNull(value))
          continue;
        try {
          row[column] = value.ToObject(column.DataType);
        } catch (Exception) {
          // A value the column can't hold (an enum's name in a byte column) stays unset.
        }
      }
      return row;
    }
  }
}
