// Stand-in for the Infragistics library (Infragistics.Win.Misc): group boxes, expandable group box, panel, label
// and button on the standard controls. Appearances apply their colours, font and (label) image and alignment.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default, None, Etched, Rounded4, HeaderSoft, HeaderlessThick, HeaderDoubleSolid, RoundedSoftFrame,
        RectangularSolid, HeaderSolid, RoundedSolid, Rectangular1, WindowsXPBoxedIn
    }

    public enum GroupBoxViewStyle { Default, Office2003 }

    /// <summary>Padding inside a group box's content area.</summary>
    public class GroupBoxPadding
    {
        private readonly Control _owner;
        private int _left;

        internal GroupBoxPadding(Control owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Only Left exists in this stub, and setting it rewrites the owner's Padding at once; the
        /// library's GroupBoxPadding also has Top, Right and Bottom.
        /// </summary>
        public int Left
        {
            get { return _left; }
            set
            {
                _left = value;
                _owner.Padding = new Padding(value, _owner.Padding.Top, _owner.Padding.Right, _owner.Padding.Bottom);
            }
        }
    }

    internal static class AppearanceApplier
    {
        /// <summary>Sets the colours and font an appearance asks for on control.</summary>
        public static void Apply(Control control, Appearance appearance)
        {
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) control.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) control.ForeColor = appearance.ForeColor;
            var font = appearance.CreateFont(control.Font);
            if (font != null) control.Font = font;
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private readonly AppearanceSlot _appearance, _contentAreaAppearance, _headerAppearance;

        public UltraGroupBox()
        {
            _appearance = new AppearanceSlot(ApplyAppearances);
            _contentAreaAppearance = new AppearanceSlot(ApplyAppearances);
            _headerAppearance = new AppearanceSlot(ApplyAppearances);
        }

        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }
        public Appearance ContentAreaAppearance { get { return _contentAreaAppearance.Get(); } set { _contentAreaAppearance.Set(value); } }
        /// <summary>The header's colours: a band across the top behind the text; the content keeps its own colours.</summary>
        public Appearance HeaderAppearance { get { return _headerAppearance.Get(); } set { _headerAppearance.Set(value); } }
        /// <summary>
        /// BorderStyle, HeaderBorderStyle and ViewStyle are only stored in this stub and never
        /// change the drawing, whereas the library draws the frame and header according to them.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }

        private void ApplyAppearances()
        {
            AppearanceApplier.Apply(this, _appearance.Peek);
            var content = _contentAreaAppearance.Peek;
            if (content != null && !content.BackColor.IsEmpty) BackColor = content.BackColor;
            Invalidate();
        }

        /// <summary>A box with a header appearance draws its frame and a header band with the text in the header's colours.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var header = _headerAppearance.Peek;
            if (header == null)
            {
                base.OnPaint(e);
                return;
            }
            var band = new Rectangle(0, 0, Width, Font.Height + 4);
            if (!header.BackColor.IsEmpty)
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(band, header.BackColor, header.BackColor2.IsEmpty ? header.BackColor : header.BackColor2, 90f))
                    e.Graphics.FillRectangle(brush, band);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(6, 2), header.ForeColor.IsEmpty ? ForeColor : header.ForeColor);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The panel holding an expandable group box's content.</summary>
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>A group box whose header button collapses it to the header and expands it back to ExpandedSize.</summary>
    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        private readonly CheckBox _header;
        private readonly AppearanceSlot _headerAppearance, _contentAreaAppearance;
        private Size _expandedSize;
        private bool _expanded = true;

        public UltraExpandableGroupBox()
        {
            _header = new CheckBox
            {
                Appearance = System.Windows.Forms.Appearance.Button, Dock = DockStyle.Top, Height = 20,
                Checked = true, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat
            };
            _header.CheckedChanged += (s, e) => Expanded = _header.Checked;
            Controls.Add(_header);
            ContentPadding = new GroupBoxPadding(this);
            _headerAppearance = new AppearanceSlot(() => AppearanceApplier.Apply(_header, _headerAppearance.Peek));
            _contentAreaAppearance = new AppearanceSlot(() => AppearanceApplier.Apply(this, _contentAreaAppearance.Peek));
        }

        public event EventHandler ExpandedStateChanged;

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value) return;
                _expanded = value;
                _header.Checked = value;
                foreach (Control child in Controls)
                    if (child != _header) child.Visible = value;
                if (Dock != DockStyle.Fill)
                    Height = value ? (_expandedSize.Height > 0 ? _expandedSize.Height : Height) : _header.Height;
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Size ExpandedSize
        {
            get { return _expandedSize; }
            set { _expandedSize = value; if (_expanded && !value.IsEmpty) Size = value; }
        }

        public GroupBoxPadding ContentPadding { get; }
        public Appearance HeaderAppearance { get { return _headerAppearance.Get(); } set { _headerAppearance.Set(value); } }
        /// <summary>
        /// Hot tracking is only stored in this stub, so the header never changes on mouse-over; the
        /// library applies HeaderHotTrackingAppearance while the pointer is over the header when
        /// hot tracking is on.
        /// </summary>
        public Appearance HeaderHotTrackingAppearance { get; set; } = new Appearance();
        public Appearance ContentAreaAppearance { get { return _contentAreaAppearance.Get(); } set { _contentAreaAppearance.Set(value); } }
        public DefaultableBoolean UseHotTracking { get; set; }
        public bool UseMnemonic { get { return _header.UseMnemonic; } set { _header.UseMnemonic = value; } }
        public GroupBoxViewStyle ViewStyle { get; set; }

        public override string Text
        {
            get { return _header.Text; }
            set { _header.Text = value; base.Text = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _header)
            {
                e.Control.Visible = _expanded;
                _header.SendToBack();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel; child controls go on its ClientArea.</summary>
    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; }
        /// <summary>
        /// This appearance is only stored and never applied in this stub, unlike the library's
        /// UltraPanel, which paints with its colours.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class UltraLabel : Label
    {
        private readonly AppearanceSlot _appearance;

        public UltraLabel()
        {
            _appearance = new AppearanceSlot(ApplyAppearance);
        }

        /// <summary>Colours, font, text alignment and image of the label.</summary>
        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }

        /// <summary>Space between the border and the text, the same on both sides of each axis.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); }
        }
        public DefaultableBoolean UseHotTracking { get; set; }

        private void ApplyAppearance()
        {
            var appearance = _appearance.Peek;
            AppearanceApplier.Apply(this, appearance);
            if (appearance == null) return;
            if (appearance.ImageAsImage != null) Image = appearance.ImageAsImage;
            if (appearance.TextHAlign != HAlign.Default || appearance.TextVAlign != VAlign.Default)
            {
                var h = appearance.TextHAlign == HAlign.Center ? 1 : appearance.TextHAlign == HAlign.Right ? 2 : 0;
                var v = appearance.TextVAlign == VAlign.Middle ? 1 : appearance.TextVAlign == VAlign.Bottom ? 2 : 0;
                TextAlign = (ContentAlignment)(1 << (v * 4 + h));
            }
        }
    }

    public class UltraButton : Button
    {
        /// <summary>
        /// Only stored and never applied in this stub; the library's button draws with this
        /// appearance.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
    }
}
