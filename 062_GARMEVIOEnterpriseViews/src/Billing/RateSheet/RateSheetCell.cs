/*
 * Static helpers that set an UltraGrid cell's look and editability for the rate sheet grid.
 * Disable gives a cell a flat grey fill and turns off activation, and Enable brings back a white
 * fill and editing. The list overloads apply the same change to every named column of one row.
 * UnCheck greys a cell and sets its value to false without changing its activation.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.Drawing;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    public static class RateSheetCell
    {
        #region Public Methods

        public static void Disable(UltraGridCell cell)
        {
            cell.Appearance.BackColor = Color.FromArgb(233, 231, 217);
            cell.Appearance.BackColor2 = Color.FromArgb(233, 231, 217);
            cell.Appearance.BackGradientStyle = GradientStyle.None;
            cell.Activation = Activation.Disabled;
        }

        /// <summary>
        /// Each name is used as a column key into the row's cells.
        /// </summary>
        public static void Disable(List<string> cells, UltraGridRow row)
        {
            foreach (var item in cells)
                Disable(row.Cells[item]);
        }

        /// <summary>
        /// Changes activation only and leaves the cell's colours as they were.
        /// </summary>
        public static void AllowEdit(UltraGridCell cell)
        {
            cell.Activation = Activation.AllowEdit;
        }

        public static void NoEdit(UltraGridCell cell)
        {
            cell.Activation = Activation.NoEdit;
        }

        public static void ReadOnly(UltraGridCell cell)
        {
            cell.Activation = Activation.NoEdit;
        }

        public static void Enable(UltraGridCell cell)
        {
            cell.Appearance.BackColor = Color.White;
            cell.Appearance.BackColor2 = Color.White;
            cell.Appearance.BackGradientStyle = GradientStyle.Default;
            cell.Activation = Activation.AllowEdit;
        }

        public static void Enable(List<string> cells, UltraGridRow row)
        {
            foreach (var item in cells)
                Enable(row.Cells[item]);
        }

        public static void SetBackColor(UltraGridCell cell, Color color)
        {
        }
        
        public static void SetAsCurrency(UltraGridCell cell)
        {
            // Shows the cell as currency that does not accept negative values.
            cell.Style = ColumnStyle.CurrencyNonNegative;
        }

        public static void UnCheck(UltraGridCell cell)
        {
            cell.Appearance.BackColor = Color.FromArgb(233, 231, 217);
            cell.Appearance.BackColor2 = Color.FromArgb(233, 231, 217);
            cell.Appearance.BackGradientStyle = GradientStyle.None;
            // Activation is left as it was, so the cell may still be editable.
            cell.Value = false;
        }

        public static void Uncheck(List<string> cells, UltraGridRow row)
        {
            foreach (var item in cells)
                UnCheck(row.Cells[item]);
        }

        #endregion
    }
}
