/*
 * Extension helpers for DataTable: a text dump of a table, List copies of its column and row
 * collections, and checks for pending hard deletes (rows in Deleted state) or soft deletes (a
 * changed 'deleted' column value). HasHardOrSoftDelete joins the two checks and is what
 * DataSetExtensions calls for each changed table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace GARMEVIO.Library.Share.Data
{
  public static class DataTableExtensions
  {
    /// <summary>
    /// Writes the table name, a dash underline as long as the name, a comma-joined header of column
    /// names, then one comma-joined line per row, with each value in its default string form and no
    /// quoting.
    /// </summary>
    public static string PrettyPrint(this DataTable table)
    {
      var sb = new StringBuilder();
      sb.AppendLine(table.TableName);
      for (int i = 0; i < table.TableName.Length; i++)
        sb.Append("-");
      sb.AppendLine();

      var cols = table.Columns.ToList().Select(c => c.ColumnName);
      sb.AppendLine(String.Join(",", cols));

      foreach (DataRow row in table.Rows.ToList())
      {
        for (int i = 0; i < table.Columns.Count; i++)
        {
          sb.Append(row[i]);

          if (i < table.Columns.Count - 1)
          {
            sb.Append(",");
          }
        }
        sb.AppendLine();
      }

      return sb.ToString();
    }

    public static List<DataColumn> ToList(this DataColumnCollection cols)
    {
      var columns = new List<DataColumn>();
      for (int i = 0; i < cols.Count; i++)
      {
        columns.Add(cols[i]);
      }
      return columns;
    }

    public static List<DataRow> ToList(this DataRowCollection rows)
    {
      var list = new List<DataRow>();
      for (int i = 0; i < rows.Count; i++)
      {
        list.Add(rows[i]);
      }
      return list;
    }

    public static bool HasHardOrSoftDelete(this DataTable table)
    {
      return (
        table.HasHardDelete() ||
        table.HasSoftDelete()
      );
    }
      
    public static bool HasHardDelete(this DataTable table)
    {
      // Deleted rows stay in Rows only until AcceptChanges, so this finds deletes that are still
      // pending.
      foreach (DataRow row in table.Rows)
      {
        if (row.RowState == DataRowState.Deleted)
        {
          return true;
        }
      }
      return false;
    }

    public static bool HasSoftDelete(this DataTable table)
    {
      if (table.Columns.Contains("deleted") == false)
      {
        // doesn't support soft delete
        return false;
      }

      // Only Modified rows can carry a soft delete; Original and Current values are compared with
      // object Equals, so a change from false to true and one from true back to false both count.
      var changes = table.GetChanges(DataRowState.Modified);
      if (changes == null)
      {
        // no modified rows
        return false;
      }

      foreach (DataRow row in changes.Rows)
      {
        if (Equals(row["deleted", DataRowVersion.Original], row["deleted", DataRowVersion.Current]) == false)
        {
          return true;
        }
      }
      return false;
    }
  }
}
