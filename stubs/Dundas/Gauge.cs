// Stand-in for Dundas Gauge for Windows Forms (Dundas.Gauges.WinControl): a gauge container that
// draws, plainly with GDI+, its circular gauges (back, scale with ticks and labels, range, needle
// and cap) and its digit counters. Positions and sizes are percentages of the container, the
// scale radius a percentage of the gauge's smaller side; angles start at the bottom and run
// clockwise, as the callers set them (StartAngle 90 with SweepAngle 180 is the upper half).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Dundas.Gauges.WinControl
{
    /// <summary>
    /// Keeps the Dundas gauge object model as settable properties and paints a plain picture of it.
    /// OnPaint turns each gauge's and indicator's percentage location and size into a rectangle of
    /// the client area and has each draw itself there. A circular gauge takes its pivot and radius
    /// from its first scale, then draws ranges, scales and pointers in that order, so needles lie
    /// on top. Every part maps values to angles through that first scale's AngleOf. Painting waits
    /// from BeginInit until EndInit.
    /// </summary>
    public enum GradientType { None, TopBottom }
    public enum BackFrameShape { Rectangular }
    public enum BackFrameStyle { None, Simple, Edged }
    public enum NumericIndicatorStyle { Mechanical }
    public enum NeedleStyle { Triangular }
    public enum RangeGradientType { None }
    public enum Placement { Outside }
    public enum MarkerStyle { Rectangle }
    public enum ShowSign { None }

    public class GaugeLocation
    {
        internal GaugeLocation(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }

    public class GaugeSize
    {
        internal GaugeSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class BackFrame
    {
        public Color BackColor { get; set; } = Color.Silver;
        public Color BackGradientEndColor { get; set; } = Color.Black;
        public GradientType BackGradientType { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public Color FrameColor { get; set; } = Color.Gray;
        public Color FrameGradientEndColor { get; set; } = Color.Black;
        public GradientType FrameGradientType { get; set; }
        public BackFrameShape FrameShape { get; set; }
        public BackFrameStyle FrameStyle { get; set; }
        public float FrameWidth { get; set; } = 8F;

        internal void Paint(Graphics g, RectangleF rect)
        {
            if (rect.Width < 1 || rect.Height < 1)
            {
                return;
            }
            using (Brush back = BackGradientType == GradientType.TopBottom
                       ? (Brush)new LinearGradientBrush(rect, BackColor, BackGradientEndColor, LinearGradientMode.Vertical)
                       : new SolidBrush(BackColor))
            {
                g.FillRectangle(back, rect);
            }
            if (FrameStyle != BackFrameStyle.None && FrameShape == BackFrameShape.Rectangular && FrameWidth > 0)
            {
                using (var pen = new Pen(FrameColor, FrameWidth) { Alignment = PenAlignment.Inset })
                {
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
            }
        }
    }

    public class InputValue
    {
        public string Name { get; set; }
    }

    public class InputValueCollection : Collection<InputValue> { }
    public class CircularGaugeCollection : Collection<CircularGauge> { }
    public class CircularPointerCollection : Collection<CircularPointer> { }
    public class CircularRangeCollection : Collection<CircularRange> { }
    public class CircularScaleCollection : Collection<CircularScale> { }
    public class NumericIndicatorCollection : Collection<NumericIndicator> { }

    public class TickMark
    {
        public int BorderWidth { get; set; }
        public Color FillColor { get; set; } = Color.Black;
        public MarkerStyle Shape { get; set; }
        public float Width { get; set; } = 1F;
    }

    public class CircularScale
    {
        /// <summary>
        /// The scale is fixed at 0 to 100 here, where Dundas lets a scale's Minimum and Maximum be
        /// set. Values outside the scale are clamped to its ends, so a pointer value of 130 is
        /// drawn at 100.
        /// </summary>
        internal const double Minimum = 0;
        internal const double Maximum = 100;

        public string Name { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; }
        public Color FillColor { get; set; } = Color.Black;
        public TickMark MajorTickMark { get; } = new TickMark { Width = 2F };
        public TickMark MinorTickMark { get; } = new TickMark();
        public float Radius { get; set; } = 37F;
        public float ShadowOffset { get; set; }
        public float StartAngle { get; set; } = 20F;
        public float SweepAngle { get; set; } = 320F;
        public float Width { get; set; }

        /// <summary>
        /// The drawing angle (GDI+: from three o'clock, clockwise) of a scale value.
        /// </summary>
        internal float AngleOf(double value)
        {
            value = Math.Max(Minimum, Math.Min(Maximum, value));
            return (float)(StartAngle + SweepAngle * (value - Minimum) / (Maximum - Minimum)) + 90F;
        }

        internal void Paint(Graphics g, PointF pivot, float radius, Font font)
        {
            var arc = new RectangleF(pivot.X - radius, pivot.Y - radius, radius * 2, radius * 2);
            if (Width > 0)
            {
                using (var pen = new Pen(FillColor, Math.Max(1F, radius * Width / 100F)))
                {
                    g.DrawArc(pen, arc, StartAngle + 90F, SweepAngle);
                }
            }
            // Ticks come every 2, with majors every 10 and labels every 20, or every 10 once the
            // radius reaches 80 pixels. This replaces the tick and label intervals Dundas takes
            // from the scale.
            for (int v = (int)Minimum; v <= Maximum; v += 2)
            {
                bool major = v % 10 == 0;
                TickMark mark = major ? MajorTickMark : MinorTickMark;
                float length = radius * (major ? 0.14F : 0.07F);
                double a = AngleOf(v) * Math.PI / 180;
                var outer = new PointF(pivot.X + (float)Math.Cos(a) * radius, pivot.Y + (float)Math.Sin(a) * radius);
                var inner = new PointF(pivot.X + (float)Math.Cos(a) * (radius - length), pivot.Y + (float)Math.Sin(a) * (radius - length));
                using (var pen = new Pen(mark.FillColor, Math.Max(1F, mark.Width)))
                {
                    g.DrawLine(pen, inner, outer);
                }
                if (major && v % (radius < 80 ? 20 : 10) == 0)
                {
                    string text = v.ToString(CultureInfo.CurrentCulture);
                    SizeF size = g.MeasureString(text, font);
                    float labelRadius = radius - length - size.Height * 0.8F;
                    var at = new PointF(pivot.X + (float)Math.Cos(a) * labelRadius - size.Width / 2,
                                        pivot.Y + (float)Math.Sin(a) * labelRadius - size.Height / 2);
                    using (var brush = new SolidBrush(FillColor))
                    {
                        g.DrawString(text, font, brush, at);
                    }
                }
            }
        }
    }

    public class CircularRange
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public Color FillColor { get; set; } = Color.Lime;
        public RangeGradientType FillGradientType { get; set; }
        public Placement Placement { get; set; }
        public double StartValue { get; set; }

        /// <summary>
        /// A band just outside the scale from StartValue to the end of the scale.
        /// </summary>
        internal void Paint(Graphics g, CircularScale scale, PointF pivot, float radius)
        {
            float band = radius * 0.08F;
            float r = radius + band / 2;
            float start = scale.AngleOf(StartValue);
            float sweep = scale.AngleOf(CircularScale.Maximum) - start;
            if (sweep <= 0)
            {
                return;
            }
            using (var pen = new Pen(FillColor, band))
            {
                g.DrawArc(pen, pivot.X - r, pivot.Y - r, r * 2, r * 2, start, sweep);
            }
        }
    }

    public class CircularPointer
    {
        public string Name { get; set; }
        public double Value { get; set; }
        public int BorderWidth { get; set; }
        public Color CapFillColor { get; set; } = Color.Gainsboro;
        public GradientType CapFillGradientType { get; set; }
        public float CapWidth { get; set; } = 26F;
        public Color FillColor { get; set; } = Color.White;
        public GradientType FillGradientType { get; set; }
        public NeedleStyle NeedleStyle { get; set; }
        public float ShadowOffset { get; set; }
        public float Width { get; set; } = 15F;

        /// <summary>
        /// A triangular needle from the pivot to nine tenths of the radius, then the cap.
        /// </summary>
        internal void Paint(Graphics g, CircularScale scale, PointF pivot, float radius)
        {
            double a = scale.AngleOf(Value) * Math.PI / 180;
            float half = Math.Max(1.5F, radius * Width / 200F);
            var tip = new PointF(pivot.X + (float)Math.Cos(a) * radius * 0.9F, pivot.Y + (float)Math.Sin(a) * radius * 0.9F);
            var side = new PointF(-(float)Math.Sin(a) * half, (float)Math.Cos(a) * half);
            using (var brush = new SolidBrush(FillColor))
            {
                g.FillPolygon(brush, new[] { tip, new PointF(pivot.X + side.X, pivot.Y + side.Y), new PointF(pivot.X - side.X, pivot.Y - side.Y) });
            }
            float cap = radius * CapWidth / 200F;
            using (var brush = new SolidBrush(CapFillColor))
            {
                g.FillEllipse(brush, pivot.X - cap, pivot.Y - cap, cap * 2, cap * 2);
            }
        }
    }

    public class CircularGauge
    {
        public string Name { get; set; }
        public BackFrame BackFrame { get; } = new BackFrame();
        public CircularPointerCollection Pointers { get; } = new CircularPointerCollection();
        public CircularRangeCollection Ranges { get; } = new CircularRangeCollection();
        public CircularScaleCollection Scales { get; } = new CircularScaleCollection();
        public GaugeLocation Location { get; } = new GaugeLocation(0F, 0F);
        public GaugeLocation PivotPoint { get; } = new GaugeLocation(50F, 50F);
        public GaugeSize Size { get; } = new GaugeSize(100F, 100F);

        internal void Paint(Graphics g, RectangleF rect, Font font)
        {
            // The gauge's back is one solid fill of its back frame's BackColor, and gradients, the
            // frame and shadows are not drawn, unlike Dundas, which draws the frame style set.
            using (var back = new SolidBrush(BackFrame.BackColor))
            {
                g.FillRectangle(back, rect);
            }
            if (Scales.Count == 0)
            {
                return;
            }
            CircularScale scale = Scales[0];
            var pivot = new PointF(rect.X + rect.Width * PivotPoint.X / 100F, rect.Y + rect.Height * PivotPoint.Y / 100F);
            float radius = Math.Min(rect.Width, rect.Height) * scale.Radius / 100F;
            foreach (CircularRange range in Ranges)
            {
                range.Paint(g, scale, pivot, radius);
            }
            foreach (CircularScale each in Scales)
            {
                each.Paint(g, pivot, radius, font);
            }
            foreach (CircularPointer pointer in Pointers)
            {
                pointer.Paint(g, scale, pivot, radius);
            }
        }
    }

    public class NumericIndicator
    {
        public string Name { get; set; }
        /// <summary>
        /// Parent is not used here: location and size are always percentages of the container,
        /// where in Dundas a parent gauge makes them relative to that gauge.
        /// </summary>
        public string Parent { get; set; }
        public double Value { get; set; }
        public NumericIndicatorStyle IndicatorStyle { get; set; }
        public GaugeLocation Location { get; } = new GaugeLocation(0F, 0F);
        public GaugeSize Size { get; } = new GaugeSize(100F, 100F);
        public Color BackColor { get; set; } = Color.DimGray;
        public Color BackGradientEndColor { get; set; } = Color.White;
        public GradientType BackGradientType { get; set; }
        public Color BorderColor { get; set; } = Color.DimGray;
        public int BorderWidth { get; set; } = 1;
        public Color DecimalColor { get; set; } = Color.Firebrick;
        public int Decimals { get; set; } = 2;
        public Color DigitColor { get; set; } = Color.SteelBlue;
        public int Digits { get; set; } = 6;
        public Color LedDimColor { get; set; } = Color.DarkGray;
        public ShowSign ShowSign { get; set; }

        /// <summary>
        /// One drum per digit, the integer part padded with zeros to the digit count; the sign
        /// is not shown.
        /// </summary>
        internal void Paint(Graphics g, RectangleF rect, Font font)
        {
            // The sign is always dropped by Math.Abs. For example, Value -12.5 with 2 decimals and
            // 6 digits becomes "12.50", then "1250", then "001250", with the last two drums in
            // DecimalColor.
            string text = Math.Abs(Math.Round(Value, Decimals)).ToString("F" + Decimals, CultureInfo.InvariantCulture).Replace(".", "");
            text = text.PadLeft(Math.Max(Digits, text.Length), '0');
            if (rect.Width < 1 || rect.Height < 1 || text.Length == 0)
            {
                return;
            }
            using (Brush back = BackGradientType == GradientType.TopBottom
                       ? (Brush)new LinearGradientBrush(rect, BackColor, BackGradientEndColor, LinearGradientMode.Vertical)
                       : new SolidBrush(BackColor))
            {
                g.FillRectangle(back, rect);
            }
            float cell = rect.Width / text.Length;
            using (var digitFont = new Font(font.FontFamily, Math.Max(6F, Math.Min(cell, rect.Height) * 0.6F), FontStyle.Bold, GraphicsUnit.Pixel))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var digitBrush = new SolidBrush(DigitColor))
            using (var decimalBrush = new SolidBrush(DecimalColor))
            using (var drum = new LinearGradientBrush(rect, Color.FromArgb(60, 60, 60), Color.Black, LinearGradientMode.Vertical))
            using (var border = new Pen(BorderColor, Math.Max(1, BorderWidth)))
            {
                for (int i = 0; i < text.Length; i++)
                {
                    var box = new RectangleF(rect.X + i * cell + 1, rect.Y + 2, cell - 2, rect.Height - 4);
                    g.FillRectangle(drum, box);
                    if (BorderWidth > 0)
                    {
                        g.DrawRectangle(border, box.X, box.Y, box.Width, box.Height);
                    }
                    bool isDecimal = i >= text.Length - Decimals;
                    g.DrawString(text[i].ToString(), digitFont, isDecimal ? decimalBrush : digitBrush, box, format);
                }
            }
        }
    }

    public class GaugeContainer : Control, ISupportInitialize
    {
        private bool _initializing;

        public GaugeContainer()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public BackFrame BackFrame { get; } = new BackFrame();
        public CircularGaugeCollection CircularGauges { get; } = new CircularGaugeCollection();
        public NumericIndicatorCollection NumericIndicators { get; } = new NumericIndicatorCollection();
        public InputValueCollection Values { get; } = new InputValueCollection();

        /// <summary>
        /// When true the container leaves its background to its parent; otherwise it paints its
        /// back frame.
        /// </summary>
        public bool InternalBackgroundPaint { get; set; } = true;

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_initializing)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF client = ClientRectangle;
            if (!InternalBackgroundPaint)
            {
                BackFrame.Paint(g, client);
            }
            foreach (CircularGauge gauge in CircularGauges)
            {
                gauge.Paint(g, Part(client, gauge.Location, gauge.Size), Font);
            }
            foreach (NumericIndicator indicator in NumericIndicators)
            {
                indicator.Paint(g, Part(client, indicator.Location, indicator.Size), Font);
            }
        }

        private static RectangleF Part(RectangleF client, GaugeLocation location, GaugeSize size)
        {
            return new RectangleF(client.X + client.Width * location.X / 100F, client.Y + client.Height * location.Y / 100F,
                                  client.Width * size.Width / 100F, client.Height * size.Height / 100F);
        }
    }
}
