/*
 * Walks a control tree and formats every grid it finds at any depth. Each grid is limited to one
 * row and one column scroll region, and every column of its first band is set to sort by the
 * cells' displayed text through StringLogicalComparer.
 */
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Enterprise.Business.Utilities
{
    public class ControlFormatter
    {
        /// <summary>
        /// Applies the house format to every grid among the controls and their children.
        /// </summary>
        public static void FormatControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                var grid = control as UltraGridBase;
                if (grid != null)
                {
                    FormatUltraGrid(grid);
                }

                // Recurses into every control, grids included, so grids nested inside other
                // controls or grids are formatted too.
                FormatControls(control.Controls);
            }
        }

        private static void FormatUltraGrid(UltraGridBase grid)
        {
            grid.DisplayLayout.MaxRowScrollRegions = 1;
            grid.DisplayLayout.MaxColScrollRegions = 1;
            foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
            {
                col.SortComparer = new ListComparer();
            }
        }

        private class ListComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // Compares the cells' Text rather than their underlying values; the casts assume
                // the grid passes UltraGridCell objects.
                return StringLogicalComparer.Compare(((UltraGridCell)x).Text, ((UltraGridCell)y).Text);
            }
        }
    }
}
