// Stand-in for ComponentOne's Windows Forms report printing (C1.Win.C1Report): the PrintDocument
// behind C1Report.Document. Each printing writes the report afresh into plain lines
// (ReportWriter) and prints them page after page, each text at its field's left position,
// pushed right where the text before it is longer. RenderPages draws the same pages onto
// bitmaps of the report's page size, for a preview that needs no printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using C1.C1Report;

namespace C1.Win.C1Report
{
    internal class ReportDocument : PrintDocument
    {
        private const float TwipsPerHundredthInch = 14.4F;

        private readonly global::C1.C1Report.C1Report _report;
        private List<PrintLine> _lines;
        private int _next;
        private Font _font;

        public ReportDocument(global::C1.C1Report.C1Report report)
        {
            _report = report;
        }

        /// <summary>
        /// The pages at 100 pixels per inch.
        /// </summary>
        internal List<Bitmap> RenderPages()
        {
            Layout layout = _report.Layout;
            var pages = new List<Bitmap>();
            var size = new Size(Hundredths(layout.PageSize.Width), Hundredths(layout.PageSize.Height));
            var margins = new Rectangle(Hundredths(layout.MarginLeft), Hundredths(layout.MarginTop),
                size.Width - Hundredths(layout.MarginLeft) - Hundredths(layout.MarginRight),
                size.Height - Hundredths(layout.MarginTop) - Hundredths(layout.MarginBottom));
            Start();
            try
            {
                bool more;
                do
                {
                    var page = new Bitmap(size.Width, size.Height);
                    page.SetResolution(100, 100);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        more = DrawPage(g, margins);
                    }
                    pages.Add(page);
                }
                while (more);
            }
            finally
            {
                End();
            }
            return pages;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            Layout layout = _report.Layout;
            DocumentName = _report.ReportName;
            DefaultPageSettings.Landscape = layout.Orientation == OrientationEnum.Landscape;
            DefaultPageSettings.Margins = new Margins(Hundredths(layout.MarginLeft), Hundredths(layout.MarginRight),
                                                      Hundredths(layout.MarginTop), Hundredths(layout.MarginBottom));
            Start();
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds);
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            End();
        }

        private void Start()
        {
            _lines = ReportWriter.Write(_report);
            _next = 0;
            _font = new Font(FontFamily.GenericSansSerif, 9F);
        }

        private void End()
        {
            _font?.Dispose();
            _font = null;
        }

        /// <summary>
        /// Prints the lines that fit, from the next one on; true while lines are left.
        /// </summary>
        private bool DrawPage(Graphics g, Rectangle marginBounds)
        {
            float lineHeight = _font.GetHeight(g);
            float space = g.MeasureString(" ", _font).Width;
            float y = marginBounds.Top;
            while (_next < _lines.Count)
            {
                if (y + lineHeight > marginBounds.Bottom && y > marginBounds.Top)
                {
                    return true;
                }
                PrintLine line = _lines[_next++];
                float end = marginBounds.Left;
                foreach (KeyValuePair<double, string> cell in line.Cells)
                {
                    float x = Math.Max(marginBounds.Left + (float)(cell.Key / TwipsPerHundredthInch), end);
                    g.DrawString(cell.Value, _font, Brushes.Black, x, y);
                    end = x + g.MeasureString(cell.Value, _font).Width + space;
                }
                y += lineHeight;
                if (line.PageBreakAfter && _next < _lines.Count)
                {
                    return true;
                }
            }
            return false;
        }

        private static int Hundredths(double twips)
        {
            return (int)Math.Round(twips / TwipsPerHundredthInch);
        }
    }
}
