using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// Grid creation filter that turns the header of each true/false column into a check box for
    /// the whole column: clicking that header flips Checked and raises HeaderCheckBoxClicked, so
    /// the grid's owner can check or uncheck every row.
    /// </summary>
    public class CheckBoxOnHeader_CreationFilter : IUIElementCreationFilter
    {
        public class HeaderCheckBoxEventArgs : EventArgs
        {
            public HeaderCheckBoxEventArgs(UltraGridColumn column, bool isChecked)
            {
                Column = column;
                Checked = isChecked;
            }

            public UltraGridColumn Column { get; }

            public bool Checked { get; }
        }

        public event EventHandler<HeaderCheckBoxEventArgs> HeaderCheckBoxClicked;

        private UltraGrid _grid;

        /// <summary>
        /// The state of the header check boxes; setting it does not raise HeaderCheckBoxClicked.
        /// </summary>
        public bool Checked { get; set; }

        public bool BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }

        /// <summary>
        /// Once the grid builds a header of a true/false column, clicks on such headers are
        /// watched.
        /// </summary>
        public void AfterCreateChildElements(UIElement parent)
        {
            var header = parent.GetContext(typeof(ColumnHeader)) as ColumnHeader;
            var grid = parent.Control as UltraGrid;
            if (header == null || grid == null || header.Column.DataType != typeof(bool) || grid == _grid)
            {
                return;
            }

            _grid = grid;
            grid.MouseClick += GridMouseClick;
        }

        private void GridMouseClick(object sender, MouseEventArgs e)
        {
            var element = _grid.DisplayLayout.UIElement?.ElementFromPoint(e.Location);
            var header = element?.GetContext(typeof(ColumnHeader)) as ColumnHeader;
            if (header == null || header.Column.DataType != typeof(bool))
            {
                return;
            }

            Checked = !Checked;
            HeaderCheckBoxClicked?.Invoke(this, new HeaderCheckBoxEventArgs(header.Column, Checked));
        }
    }
}
