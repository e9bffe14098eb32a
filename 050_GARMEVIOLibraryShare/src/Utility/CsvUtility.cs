/*
 * Turns a list or a DataTable into delimited text, one line per row, with an optional header line
 * made of the column names. Each field goes through CsvBuilder.EnforceCSVSpec, which quotes a
 * value that holds a quote, the delimiter or a line break, and doubles any quotes inside it.
 * ToCsvField applies the same rules to a single value with a comma as the delimiter.
 */
namespace GARMEVIO.Library.Share.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

public static class CsvUtility
{
  public static string ToCsv<T>(IList<T> data, char delimeter = ',', bool includeHeader = false)
  {
    return ToCsv(data.ToDataTable(), delimeter, includeHeader);
  }

  public static string ToCsv(DataTable table, char delimeter = ',', bool includeHeader = false)
  {
    StringBuilder sb = new StringBuilder();

    var csv = new CsvBuilder(delimeter);

    if (includeHeader)
    {
      StringBuilder sbh = new StringBuilder();
      foreach (DataColumn column in table.Columns)
      {
        sbh.Append(csv.EnforceCSVSpec(column.ColumnName));
        sbh.Append(delimeter);
      }

      // A delimiter follows every field, so the trailing one is removed before the line is added.
      sbh.RemoveLastCharacter();

      sb.AppendLine(sbh.ToString());
    }

    foreach (DataRow row in table.Rows)
    {
      StringBuilder sbr = new StringBuilder();

      foreach (DataColumn column in table.Columns)
      {
        // DBNull cells become empty fields instead of their ToString text.
        String colValue = row.IsNull(column) ? string.Empty : row[column].ToString();

        sbr.Append(csv.EnforceCSVSpec(colValue));
        sbr.Append(delimeter);
      }

      sbr.RemoveLastCharacter();

      // AppendLine uses Environment.NewLine, so each row ends in CRLF on Windows and LF elsewhere.
      sb.AppendLine(sbr.ToString());
    }

    return sb.ToString();
  }

  /// <summary>
  /// Prepares the given field object to follow a format that Excel can recognize
  /// when part of a cell of a comma-separated file (.csv).
  /// </summary>
  /// <param name="colValue">The string presentation of the object to be formatted.</param>
  /// <returns>The formatted string which should be used instead of the object's real string representation.</returns>
  public static string ToCsvField(object colValue)
  {
    return (new CsvBuilder(',')).EnforceCSVSpec(colValue);
  }

  public class CsvBuilder
  {
    private readonly char _delimeter;

    public CsvBuilder(char delimeter)
    {
      this._delimeter = delimeter;
    }

    public string EnforceCSVSpec(object value)
    {
      if (value == null)
      {
        return "";
      }

      string valueString = value.ToString();

      if (valueString == "00000000-0000-0000-0000-000000000000")
      {
        return "";
      }
      else if (valueString.Contains("\"")) return WrapInQuotes(EscapeDoubleQuotes(value));
      else if (valueString.Contains(this._delimeter.ToString())) return WrapInQuotes(value);
      else if (valueString.Contains("\r") || valueString.Contains("\n")) return WrapInQuotes(value);
      else return valueString;
    }

    private static string EscapeDoubleQuotes(object value)
    {
      return value.ToString().Replace("\"", "\"\"");
    }

    private static string WrapInQuotes(object value)
    {
      const char quote = '\"';
      return quote + value.ToString() + quote;
    }
  }
}
