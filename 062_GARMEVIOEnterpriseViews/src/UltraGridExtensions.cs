/*
 * Extension methods for Infragistics UltraGrid that change the first band's sort and filter-row
 * settings and the layout's header and border colours. Sort replaces any existing sort with the
 * given column indicators. MaybeAddFilterRow applies the private filter-row setup on every call,
 * and RecolorDisplayLayout copies colours from a ColorPalette.
 */
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views
{
  public static class UltraGridExtensions
  {
    /// <summary>
    /// The existing sorted columns are cleared first, so the dictionary replaces the sort instead
    /// of adding to it. Each key must name a column in band 0, and an empty dictionary leaves the
    /// band unsorted.
    /// </summary>
    public static void Sort(this UltraGrid grid, Dictionary<string, SortIndicator> sorts)
    {
      var band = grid.DisplayLayout.Bands[0];
      band.SortedColumns.Clear();
      foreach(var sort in sorts)
        band.Columns[sort.Key].SortIndicator = sort.Value;
    }

    public static void MaybeAddFilterRow(this UltraGrid grid)
    {
      AddFilterRow(grid);
    }

    public static void RecolorDisplayLayout(this UltraGrid grid, ColorPalette colorPalette)
    {
      grid.DisplayLayout.Override.HeaderAppearance.BackColor = colorPalette.GradientStart;
      grid.DisplayLayout.Override.HeaderAppearance.BackColor2 = colorPalette.GradientEnd;
      grid.DisplayLayout.Override.HeaderAppearance.ForeColor = colorPalette.ForeColor;
      grid.DisplayLayout.Appearance.BorderColor = colorPalette.Base;
    }

    /// <summary>
    /// The prompt row shows in gray italics and the cell being typed into in black upright text.
    /// Filters match with Contains and no operator drop-down is offered, so the user only types the
    /// text to find.
    /// </summary>
    private static void AddFilterRow(this UltraGrid grid)
    {
      var band = grid.DisplayLayout.Bands[0];
      var overRide = band.Override;

      var appr = new Appearance();
      appr.FontData.ItalicAsString = "True";
      appr.ForeColor = Color.Gray;
      overRide.FilterRowAppearance = appr;

      appr = new Appearance();
      appr.FontData.ItalicAsString = "False";
      appr.ForeColor = Color.Black;
      overRide.FilterCellAppearanceActive = appr;

      overRide.AllowRowFiltering = DefaultableBoolean.True;
      overRide.FilterUIType = FilterUIType.FilterRow;
      overRide.FilterRowPrompt = "Filter...";
      overRide.FilterClearButtonLocation = FilterClearButtonLocation.Cell;
      overRide.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
      overRide.FilterOperatorDropDownItems = FilterOperatorDropDownItems.None;
      overRide.FilterOperandStyle = FilterOperandStyle.Edit;
    }
  }
}
