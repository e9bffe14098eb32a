using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// Grid creation filter that puts a check box for the whole column on each header whose Tag holds
    /// a CheckState (the owner marks it so): clicking that box flips Checked and raises HeaderCheckBoxClicked, so the
    /// grid's owner can check or uncheck every row.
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

        private bool _checked;

        /// <summary>
        /// The state of the header check boxes; setting it raises HeaderCheckBoxClicked, as a click does.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set { SetChecked(null, value); }
        }

        public bool BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }

        /// <summary>
        /// A header tagged with a CheckState gets a check box at its left, in the state of Checked;
        /// once the grid builds one, clicks on such boxes are watched.
        /// </summary>
        public void AfterCreateChildElements(UIElement parent)
        {
            var header = parent.GetContext(typeof(ColumnHeader)) as ColumnHeader;
            var grid = parent.Control as UltraGrid;
            if (header == null || grid == null || !(header.Tag is CheckState))
            {
                return;
            }

            var box = new Rectangle(parent.Rect.X + 3, parent.Rect.Y + (parent.Rect.Height - 13) / 2, 13, 13);
            parent.ChildElements.Add(new CheckBoxUIElement(parent, box) { CheckState = Checked ? CheckState.Checked : CheckState.Unchecked });
            if (grid == _grid)
            {
                return;
            }

            _grid = grid;
            grid.MouseClick += GridMouseClick;
        }

        private void GridMouseClick(object sender, MouseEventArgs e)
        {
            var element = _grid.DisplayLayout.UIElement?.ElementFromPoint(e.Location) as CheckBoxUIElement;
            var header = element?.GetContext(typeof(ColumnHeader)) as ColumnHeader;
            if (header == null)
            {
                return;
            }

            SetChecked(header.Column, !Checked);
        }

        private void SetChecked(UltraGridColumn column, bool value)
        {
            _checked = value;
            _grid?.Invalidate(true);
            HeaderCheckBoxClicked?.Invoke(this, new HeaderCheckBoxEventArgs(column, value));
        }
    }
}
