/*
 * Hides one cell of a grid row, found by key, by setting that cell's style to Hidden.
 */
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views
{
  public static class UltraGridRowExtensions
  {
    public static void Hide(this UltraGridRow row, string cellName)
    {
      row.Cells[cellName].Style = ColumnStyle.Hidden;
    }
  }
}
