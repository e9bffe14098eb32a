// Stand-in for ComponentOne's print preview dialog (C1.Win.C1Preview.C1PrintPreviewDialog): a
// window showing a document's pages. Its Document is a C1Report or a PrintDocument; a report's
// pages are drawn by the report itself (no printer needed), any other PrintDocument goes to the
// Windows Forms print preview control. Its Close button (and Escape) closes it.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace C1.Win.C1Preview
{
    public class C1PrintPreviewDialog : Form
    {
        private readonly Button _close = new Button { Text = "Close", Dock = DockStyle.Top };

        public C1PrintPreviewDialog()
        {
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            _close.Click += (s, e) => Close();
            CancelButton = _close;
        }

        public object Document { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            PrintDocument document = Document as PrintDocument ?? (Document as global::C1.C1Report.C1Report)?.Document;
            if (document is ReportDocument report)
            {
                var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
                foreach (Bitmap page in report.RenderPages())
                {
                    pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10) });
                }
                Controls.Add(pages);
            }
            else if (document != null)
            {
                Controls.Add(new PrintPreviewControl { Dock = DockStyle.Fill, Document = document });
            }
            // Added last, so docked first: above the pages.
            Controls.Add(_close);
        }
    }
}
