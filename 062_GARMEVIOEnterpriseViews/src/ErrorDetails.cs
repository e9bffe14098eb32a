/*
 * Resizable window that shows a block of error text in a read-only, scrollable, unwrapped text
 * box, closed by OK or Enter.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views
{
    /// <summary>
    /// Shows the full text of an error (type, message, stack trace, inner exception) that the
    /// ErrorDialog's Details button hands over, read-only so it can be copied.
    /// </summary>
    public class ErrorDetails : Form
    {
        private TextBox details;
        private Button OK;

        public ErrorDetails(string text)
        {
            InitializeComponent();
            details.Text = text;
            // OK has no DialogResult, so this handler is what closes the form.
            OK.Click += (s, e) => Close();
        }

        private void InitializeComponent()
        {
            this.details = new TextBox();
            this.OK = new Button();
            this.SuspendLayout();
            // 
            // details
            // 
            this.details.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.details.Location = new Point(12, 12);
            this.details.Multiline = true;
            this.details.Name = "details";
            this.details.ReadOnly = true;
            this.details.ScrollBars = ScrollBars.Both;
            this.details.Size = new Size(560, 300);
            this.details.TabIndex = 0;
            this.details.WordWrap = false;
            // 
            // OK
            // 
            this.OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.OK.Location = new Point(497, 322);
            this.OK.Name = "OK";
            this.OK.Size = new Size(75, 23);
            this.OK.TabIndex = 1;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // ErrorDetails
            // 
            this.AcceptButton = this.OK;
            this.ClientSize = new Size(584, 357);
            this.Controls.Add(this.details);
            this.Controls.Add(this.OK);
            this.Name = "ErrorDetails";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Error Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
