namespace GARMEVIO.Library.Share.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

public static class ListExtensions
{
  /// <summary>
  /// One column per public readable property of T (nullable types by their underlying type), one row per item.
  /// </summary>
  public static DataTable ToDataTable<T>(this IList<T> data)
  {
    var properties = typeof(T).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
    var table = new DataTable(typeof(T).Name);
    foreach (var property in properties)
    {
      table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
    }
    foreach (var item in data)
    {
      table.Rows.Add(properties.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
    }
    return table;
  }
}
