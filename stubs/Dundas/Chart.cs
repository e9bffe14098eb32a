// Stand-in for Dundas Chart for Windows Forms (Dundas.Charting.WinControl): a chart control with
// the chart areas, axes, series, legends and titles the code sets up, drawn plainly with GDI+:
// the first chart area with its value grid and axis labels (in the axis label formats), and each
// series bound by DataBindXY as a line or as horizontal bars. Mono's
// System.Windows.Forms.DataVisualization cannot carry it (adding a chart area throws
// NotImplementedException, axes and border skin are null), so nothing is handed on to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    /// <summary>
    /// Keeps the Dundas chart's object model as settable properties and paints a plain picture of
    /// it in OnPaint. It draws the first chart area with five value ticks in the Y axis label
    /// format, category labels in the X axis format, Bar series as horizontal bars and every other
    /// series as a line. DataBindXY fills each series' points, and OnPaint gathers these into one
    /// category list shared by all series; the categories are sorted only when some series is a
    /// line. BeginInit holds off painting until EndInit.
    /// </summary>
    public enum SeriesChartType { Column, Bar, Line }
    public enum DateTimeIntervalType { Auto, Months }
    public enum LabelsAutoFitStyle { None, DecreaseFont }
    public enum ChartDashStyle { NotSet, Solid }
    public enum ChartColorPalette { None }
    public enum LegendStyle { Column }

    public class LabelStyle
    {
        public string Format { get; set; } = string.Empty;
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class ScaleBreakStyle
    {
        public bool Enabled { get; set; }
        public int CollapsibleSpaceThreshold { get; set; } = 25;
        public int MaxNumberOfBreaks { get; set; } = 2;
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();

        /// <summary>
        /// Kept; the plain drawing does not break the scale.
        /// </summary>
        public ScaleBreakStyle ScaleBreakStyle { get; } = new ScaleBreakStyle();
        /// <summary>
        /// Interval and IntervalType are kept but not used: this stub always draws five evenly
        /// spaced value ticks, where Dundas spaces labels and grid lines by the interval.
        /// </summary>
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        /// <summary>
        /// Labels are not auto-fitted here and always keep the control's font.
        /// </summary>
        public bool LabelsAutoFit { get; set; } = true;
        public LabelsAutoFitStyle LabelsAutoFitStyle { get; set; }

        /// <summary>
        /// NaN: taken from the data.
        /// </summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;

        internal string Label(object value)
        {
            var formattable = value as IFormattable;
            return formattable != null && !string.IsNullOrEmpty(LabelStyle.Format)
                ? formattable.ToString(LabelStyle.Format, CultureInfo.CurrentCulture)
                : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderStyle { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class DataPointCollection
    {
        internal List<KeyValuePair<object, double>> Points { get; } = new List<KeyValuePair<object, double>>();

        /// <summary>
        /// One point per item, X from xField and Y from yFields (a DataView's column names or
        /// the items' property names); a null Y is left out.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yFields)
        {
            Points.Clear();
            IEnumerator ys = yValue.GetEnumerator();
            foreach (object x in xValue)
            {
                if (!ys.MoveNext())
                {
                    break;
                }
                object xv = Field(x, xField);
                // yFields is read as one field name, where Dundas also takes a comma-separated
                // list of several Y fields.
                object yv = Field(ys.Current, yFields);
                if (yv != null && yv != DBNull.Value)
                {
                    Points.Add(new KeyValuePair<object, double>(xv, Convert.ToDouble(yv, CultureInfo.InvariantCulture)));
                }
            }
        }

        private static object Field(object item, string name)
        {
            return string.IsNullOrEmpty(name) ? item : TypeDescriptor.GetProperties(item)[name]?.GetValue(item);
        }
    }

    public class Series
    {
        private static readonly Color DefaultColor = Color.FromArgb(65, 140, 240);

        public string Name { get; set; }
        public SeriesChartType Type { get; set; }

        /// <summary>
        /// The chart type by its name ("Bar").
        /// </summary>
        public string ChartType
        {
            get { return Type.ToString(); }
            set { Type = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), value, true); }
        }

        public DataPointCollection Points { get; } = new DataPointCollection();
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Empty;
        public int ShadowOffset { get; set; }

        internal Color LineColor => BorderColor.IsEmpty ? DefaultColor : BorderColor;
        internal Color FillColor => DefaultColor;
    }

    public class Legend
    {
        public string Name { get; set; }

        /// <summary>
        /// Kept; legends are not drawn (the code's charts turn them off).
        /// </summary>
        public bool Enabled { get; set; } = true;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Empty;
        public LegendStyle LegendStyle { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
    }

    public class BorderSkin
    {
        public Color FrameBackColor { get; set; } = Color.Gray;
        public Color FrameBackGradientEndColor { get; set; } = Color.Gray;
        public Color PageColor { get; set; } = Color.White;
    }

    public class ChartAreaCollection : Collection<ChartArea> { }
    public class SeriesCollection : Collection<Series> { }
    public class LegendCollection : Collection<Legend> { }
    public class TitleCollection : Collection<Title> { }

    public class Chart : Control, ISupportInitialize
    {
        private bool _initializing;

        public Chart()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BackGradientEndColor { get; set; } = Color.Empty;
        public Color BorderLineColor { get; set; } = Color.Empty;
        public ChartColorPalette Palette { get; set; }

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
            // Only the first chart area is painted, and titles and legends are never drawn, unlike
            // Dundas, which lays out every chart area, title and enabled legend.
            if (_initializing || ChartAreas.Count == 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            ChartArea area = ChartAreas[0];
            List<Series> bars = Series.Where(s => s.Type == SeriesChartType.Bar).ToList();
            // Column and every type other than Bar are drawn as lines, where Dundas draws Column
            // series as vertical bars.
            List<Series> lines = Series.Where(s => s.Type != SeriesChartType.Bar).ToList();
            // Bars lie along the X axis (categories down the left), so their values run on AxisY
            // across; lines run along AxisX under the plot.
            List<object> categories = Series.SelectMany(s => s.Points.Points).Select(p => p.Key).Distinct().ToList();
            if (lines.Count > 0 && categories.All(c => c is IComparable))
            {
                categories = categories.OrderBy(c => c).ToList();
            }
            double[] values = Series.SelectMany(s => s.Points.Points).Select(p => p.Value).ToArray();
            double min = !double.IsNaN(area.AxisY.Minimum) ? area.AxisY.Minimum : Math.Min(0, values.DefaultIfEmpty(0).Min());
            // With no Maximum set, the top is rounded up by NiceCeiling, so 730 gives 1000. The
            // bottom is 0 or the lowest value. Dundas picks its own automatic range, so the scales
            // can differ.
            double max = !double.IsNaN(area.AxisY.Maximum) ? area.AxisY.Maximum : NiceCeiling(values.DefaultIfEmpty(0).Max());
            if (max <= min)
            {
                max = min + 1;
            }

            const int ticks = 5;
            string[] valueLabels = Enumerable.Range(0, ticks + 1).Select(i => area.AxisY.Label(min + (max - min) * i / ticks)).ToArray();
            string[] categoryLabels = categories.Select(c => area.AxisX.Label(c)).ToArray();
            float textHeight = Font.GetHeight(g);
            bool barsFirst = bars.Count > 0;
            float left = 6 + (barsFirst ? categoryLabels : valueLabels).Select(l => g.MeasureString(l, Font).Width).DefaultIfEmpty(0).Max();
            var plot = new RectangleF(left, 8, Math.Max(1, Width - left - 12), Math.Max(1, Height - 16 - textHeight * 1.5F));

            using (var back = new SolidBrush(area.BackColor))
            using (var border = new Pen(area.BorderColor))
            using (var grid = new Pen(area.AxisY.MajorGrid.LineColor))
            using (var text = new SolidBrush(ForeColor))
            {
                g.FillRectangle(back, plot);
                for (int i = 0; i <= ticks; i++)
                {
                    if (barsFirst)
                    {
                        float x = plot.Left + plot.Width * i / ticks;
                        g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                        SizeF size = g.MeasureString(valueLabels[i], Font);
                        g.DrawString(valueLabels[i], Font, text, x - size.Width / 2, plot.Bottom + 2);
                    }
                    else
                    {
                        float y = plot.Bottom - plot.Height * i / ticks;
                        g.DrawLine(grid, plot.Left, y, plot.Right, y);
                        SizeF size = g.MeasureString(valueLabels[i], Font);
                        g.DrawString(valueLabels[i], Font, text, plot.Left - size.Width - 2, y - size.Height / 2);
                    }
                }
                for (int i = 0; i < categories.Count; i++)
                {
                    SizeF size = g.MeasureString(categoryLabels[i], Font);
                    if (barsFirst)
                    {
                        float y = plot.Top + plot.Height * (i + 0.5F) / categories.Count;
                        g.DrawString(categoryLabels[i], Font, text, plot.Left - size.Width - 2, y - size.Height / 2);
                    }
                    else
                    {
                        float x = plot.Left + plot.Width * (i + 0.5F) / categories.Count;
                        g.DrawString(categoryLabels[i], Font, text, x - size.Width / 2, plot.Bottom + 2);
                    }
                }

                foreach (Series series in bars)
                {
                    using (var fill = new SolidBrush(series.FillColor))
                    using (var edge = new Pen(series.LineColor))
                    {
                        foreach (KeyValuePair<object, double> point in series.Points.Points)
                        {
                            int i = categories.IndexOf(point.Key);
                            float slot = plot.Height / categories.Count;
                            float x0 = Scale(0, min, max, plot.Left, plot.Width);
                            float x1 = Scale(point.Value, min, max, plot.Left, plot.Width);
                            var bar = new RectangleF(Math.Min(x0, x1), plot.Top + slot * (i + 0.2F), Math.Abs(x1 - x0), slot * 0.6F);
                            g.FillRectangle(fill, bar);
                            g.DrawRectangle(edge, bar.X, bar.Y, bar.Width, bar.Height);
                        }
                    }
                }
                foreach (Series series in lines)
                {
                    PointF[] points = series.Points.Points
                        .Select(p => new PointF(plot.Left + plot.Width * (categories.IndexOf(p.Key) + 0.5F) / categories.Count,
                                                plot.Bottom - (Scale(p.Value, min, max, 0, plot.Height))))
                        .OrderBy(p => p.X)
                        .ToArray();
                    using (var pen = new Pen(series.LineColor, Math.Max(1, series.BorderWidth)))
                    {
                        if (points.Length > 1)
                        {
                            g.DrawLines(pen, points);
                        }
                        else if (points.Length == 1)
                        {
                            g.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
                        }
                    }
                }
                if (area.BorderStyle != ChartDashStyle.NotSet)
                {
                    g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
                }
            }
        }

        private static float Scale(double value, double min, double max, float start, float length)
        {
            value = Math.Max(min, Math.Min(max, value));
            return start + (float)((value - min) / (max - min)) * length;
        }

        /// <summary>
        /// 1, 2 or 5 times a power of ten, at or above the value.
        /// </summary>
        private static double NiceCeiling(double value)
        {
            if (value <= 0)
            {
                return 1;
            }
            double power = Math.Pow(10, Math.Floor(Math.Log10(value)));
            foreach (double step in new[] { 1.0, 2.0, 5.0, 10.0 })
            {
                if (step * power >= value)
                {
                    return step * power;
                }
            }
            return 10 * power;
        }
    }
}
