/*
 * Reports whether a DataSet's pending changes hold any deleted row or any changed 'deleted' column
 * value, by asking each changed table in turn.
 */
using System.Data;

namespace GARMEVIO.Library.Share.Data
{
  public static class DataSetExtensions
  {
    public static bool HasHardOrSoftDelete(this DataSet set)
    {
      var changes = set.GetChanges();
      if (changes == null)
      {
        return false;
      }
      foreach (DataTable table in changes.Tables)
      {
        if (table.HasHardOrSoftDelete())
        {
          return true;
        }
      }
      return false;
    }
  }
}
