// Stand-in for the cloud API: how it compares the values of a request with those of its records,
// and which types it keeps as records.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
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
    /// A record type: a class of the contracts (not a collection, a DataSet, a stream or the
    /// caller's Principal).
    /// </summary>
    public static bool IsRecordType(Type t) =>
      t != null && t.IsClass && !t.IsAbstract && t != typeof(string)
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

    /// <summary>A record type, or a collection of one: the record type, else null.</summary>
    public static Type RecordTypeOf(Type t) =>
      IsRecordType(t) ? t : IsRecordType(ElementType(t)) ? ElementType(t) : null;
  }
}
