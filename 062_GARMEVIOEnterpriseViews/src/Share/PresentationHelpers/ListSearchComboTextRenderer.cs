/*
 * Paints a display-only view of a ListSearchComboBox's selection inside a grid cell, using the
 * cell's resolved appearance for background, font, colours and alignment. It keeps the combo box
 * and cell it was built with. Text mirrors the combo's SelectedItem on every paint.
 * ShowDropDownArrow and HideDropDownArrow toggle a themed drop-down button at the right edge and
 * repaint at once.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public class ListSearchComboTextRenderer : Control
    {
        private readonly ListSearchComboBox _searchComboBox;
        private readonly UltraGridCell _gridCell;

        private Rectangle _buttonArea;
        private const int _buttonWidth = 16;

        private bool _showButton;

        public ListSearchComboTextRenderer(ListSearchComboBox searchComboBox, UltraGridCell gridCell)
        {
            _searchComboBox = searchComboBox;
            _gridCell = gridCell;

            // Turns on user painting with a redraw on resize; all drawing happens in OnPaint.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.FixedWidth | ControlStyles.FixedHeight | ControlStyles.AllPaintingInWmPaint, true);
        }

        public void ShowDropDownArrow()
        {
            _showButton = true;
            Refresh();
        }

        public void HideDropDownArrow()
        {
            _showButton = false;
            Refresh();
        }

        /// <summary>
        /// Read from the combo on each paint, so the drawing follows its selection without being
        /// set. Null when nothing is selected.
        /// </summary>
        public override string Text => _searchComboBox.SelectedItem?.ToString();

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceData appearance = new AppearanceData(); ;
            // Fills the appearance with the cell's render-related properties before any drawing
            // uses them.
            _gridCell.ResolveAppearance(ref appearance, AppearancePropFlags.AllRender);

            // BackColor fades into BackColor2 across the control; equal colors, or no BackColor2,
            // give a solid fill.
            using (LinearGradientBrush backBrush = new LinearGradientBrush(ClientRectangle, appearance.BackColor, appearance.BackColor2.IsEmpty ? appearance.BackColor : appearance.BackColor2, GetGradientMode(appearance)))
            {
                e.Graphics.FillRectangle(backBrush, e.ClipRectangle);
            }

            if (_showButton)
            {
                // The arrow sits in the rightmost 16 pixels; a control 100 pixels wide puts it
                // at X 84.
                _buttonArea = new Rectangle(ClientRectangle.X + ClientRectangle.Width - _buttonWidth, 0, _buttonWidth, ClientRectangle.Height);
                var visualStyleRenderer = new VisualStyleRenderer("EDIT", 1, 1);
                visualStyleRenderer.SetParameters("COMBOBOX", 6, 1);
                visualStyleRenderer.DrawBackground(e.Graphics, _buttonArea);
            }

            // CreateFont may return null, in which case the control's own font is used. A created
            // font is disposed after drawing, and the control's own font never is.
            Font font = appearance.CreateFont(Font);
            if (font == null)
            {
                font = Font;
            }

            // Text stays on one line and is cut with an ellipsis when it does not fit.
            StringFormat stringFormat = new StringFormat
            {
                Alignment = this.GetHorizontalAlignment(appearance),
                LineAlignment = this.GetVerticalAlignment(appearance),
                Trimming = StringTrimming.EllipsisCharacter,
                FormatFlags = StringFormatFlags.NoWrap
            };

            using (SolidBrush foreBrush = new SolidBrush(appearance.ForeColor))
            {
                e.Graphics.DrawString(Text, font, foreBrush, ClientRectangle, stringFormat);
            }

            if (font != Font)
            {
                font.Dispose();
            }
        }

        /// <summary>
        /// Unrecognised gradient styles fall back to vertical.
        /// </summary>
        private LinearGradientMode GetGradientMode(AppearanceData appearance)
        {
            switch (appearance.BackGradientStyle)
            {
                default:
                case GradientStyle.Vertical:
                    return LinearGradientMode.Vertical;

                case GradientStyle.Horizontal:
                    return LinearGradientMode.Horizontal;

                case GradientStyle.ForwardDiagonal:
                    return LinearGradientMode.ForwardDiagonal;

                case GradientStyle.BackwardDiagonal:
                    return LinearGradientMode.BackwardDiagonal;
            }
        }

        /// <summary>
        /// Left, center and right map to near, center and far; any other value gives near.
        /// </summary>
        private StringAlignment GetHorizontalAlignment(AppearanceData appearance)
        {
            switch (appearance.TextHAlign)
            {
                case HAlign.Left:
                    return StringAlignment.Near;

                case HAlign.Center:
                    return StringAlignment.Center;

                case HAlign.Right:
                    return StringAlignment.Far;
            }

            return StringAlignment.Near;
        }

        /// <summary>
        /// Top and middle map to near and center. Bottom and any other value give far, so an
        /// alignment left at its default draws text at the bottom.
        /// </summary>
        private StringAlignment GetVerticalAlignment(AppearanceData appearance)
        {
            switch (appearance.TextVAlign)
            {
                case VAlign.Top:
                    return StringAlignment.Near;

                case VAlign.Middle:
                    return StringAlignment.Center;

                case VAlign.Bottom:
                default:
                    return StringAlignment.Far;
            }
        }
    }
}
