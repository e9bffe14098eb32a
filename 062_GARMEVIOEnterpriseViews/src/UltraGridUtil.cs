using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views
{
  internal class UltraGridUtil
  {
    /// <summary>
    /// Expects a grid bound through a DataView, so that each ListObject is a DataRowView. Any other
    /// binding makes the cast throw. An empty selection returns an empty list, never null.
    /// </summary>
    public static List<TDataRow> GetSelected<TDataRow>(UltraGrid grid) where TDataRow : DataRow
    {
      //converts an ultragrid selected set into a generic list of type TDataRow
      //TDataRow must be derived from DataRow

      var list = new List<TDataRow>();
      if(grid.Selected.Rows.Count <= 0)
        return list;

      foreach(UltraGridRow row in grid.Selected.Rows)
      {
        var dataRowView = (DataRowView) row.ListObject;
        list.Add((TDataRow) dataRowView.Row);
      }
      return list;
    }
  }
}
