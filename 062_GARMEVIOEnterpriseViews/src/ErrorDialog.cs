/*
 * Shows an error message with a caption and an icon, plus a Details button that opens a second
 * window with the error type, message, stack trace and inner exception. The layout comes from
 * InitializeComponent. The four-argument constructor checks its input, fills in the texts and
 * wires the button handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views
{
    public class ErrorDialog : Form
    {
        private readonly Exception _exception;

        private Button OK;
        private Label message;
        private PictureBox pictureBox1;
        private Button Details;
        private IContainer components = null;

        /// <summary>
        /// Throws whenever DesignMode reports false at this point.
        /// </summary>
        public ErrorDialog()
        {
            if (!DesignMode)
            {
                throw new NotSupportedException("This constructor is only supported for DesignMode");
            }
            InitializeComponent();
        }

        public ErrorDialog(string text, string caption, Exception exception, string type)
        {
            // An empty string also raises ArgumentNullException, not only null.
            if (string.IsNullOrEmpty(text)) { throw new ArgumentNullException("text"); }
            if (string.IsNullOrEmpty(caption)) { throw new ArgumentNullException("caption"); }
            if (exception == null) { throw new ArgumentNullException("exception"); }
            if (string.IsNullOrEmpty(type)) { throw new ArgumentNullException("type"); }

            InitializeComponent();

            _exception = exception;

            Text = caption;
            message.Text = text;
            // OK is also the AcceptButton, so pressing Enter closes the form as well.
            OK.Click += (s, e) => Close();

            Load += (s, e) =>
            {
                if (_exception == null)
                {
                    Details.Enabled = false;
                }
            };
            Details.Click += (s, e) =>
            {
                // A missing inner exception becomes an empty string in the details text.
                string innerException = _exception.InnerException == null
                                            ? ""
                                            : _exception.InnerException.ToString();


                const string detailsFormattable = "Type: {0}\r\nMessage: {1}\r\nStackTrace: {2}\r\nInnerException: {3}";
                // Produces four CRLF-separated lines, for example "Type: X" followed by the
                // message, stack trace and inner exception lines.
                string details = string.Format(detailsFormattable, type, _exception.Message, _exception.StackTrace, innerException);

                // Every click opens a further non-modal details window.
                new ErrorDetails(details).Show();
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OK = new Button();
            this.message = new Label();
            this.pictureBox1 = new PictureBox();
            this.Details = new Button();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.OK.Location = new Point(226, 97);
            this.OK.Name = "OK";
            this.OK.Size = new Size(75, 23);
            this.OK.TabIndex = 0;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // message
            // 
            this.message.AutoSize = true;
            this.message.Location = new Point(76, 39);
            this.message.Name = "message";
            this.message.Size = new Size(95, 13);
            this.message.TabIndex = 1;
            this.message.Text = "Lorem ipsum dolor.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.error_icon;
            this.pictureBox1.Location = new Point(27, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(43, 36);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Details
            // 
            this.Details.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Details.Location = new Point(307, 97);
            this.Details.Name = "Details";
            this.Details.Size = new Size(75, 23);
            this.Details.TabIndex = 4;
            this.Details.Text = "Details...";
            this.Details.UseVisualStyleBackColor = true;
            // 
            // ErrorDialog
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(394, 132);
            this.Controls.Add(this.Details);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.message);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorDialog";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Lorem Ipsum";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
