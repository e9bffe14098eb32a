/*
 * Shows a small status window with a caption, message text and an activity image, plus an optional
 * progress bar and Cancel button. ShowDialog hides the unused parts, shrinks the control, and
 * hosts it in a new tool window with no control box; that window brings itself back to the front
 * whenever it loses focus. UpdateStatus changes the text and progress, and Dismiss or Cancel
 * closes the window. ShowDialog must run first because Dismiss and Cancel use the window it
 * creates.
 */
using System;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public class ctrWaitDialog : UserControl
    {
        private Form _parent = null;
        private bool _calcelable;
        private bool _progressBar;
        private string _caption;

        public delegate void CanceledEventHandler(object obj, EventArgs args);

        public event CanceledEventHandler OnCancelEvent;

        public ctrWaitDialog( string caption , bool cancelable , bool progressbar)
        {
            InitializeComponent();
            _calcelable = cancelable;
            _progressBar = progressbar;
            _caption = caption;
        }
        public void ShowDialog()
        {
            AdjustLayout();
            this.Dock = DockStyle.Fill;
            _parent = new Form();
            _parent.ClientSize = this.Size;
            _parent.Controls.Add(this);
            _parent.Text = _caption;
            _parent.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            _parent.Icon = GARMEVIO.Enterprise.Views.Properties.Resources.ValvoTo ;
            _parent.LostFocus += new EventHandler(_parent_LostFocus);
            _parent.ControlBox = false;
            // Form.Show opens the window modelessly, so the caller keeps running and must call
            // Dismiss.
            _parent.Show();
            _parent.Focus();
        }

        public void Dismiss()
        {
            _parent.Close();
        }

        void _parent_LostFocus(object sender, EventArgs e)
        {
                _parent.Focus();
                _parent.BringToFront();
        }

        public void UpdateStatus(string status, int percentComplete)
        {
            label1.Text = status;
            // With the default range the value must be 0 to 100, because ProgressBar throws
            // outside its Minimum and Maximum.
            progressBar1.Value = percentComplete;
        }

        private void AdjustLayout()
        {
            btnCancel.Visible = _calcelable;
            progressBar1.Visible = _progressBar;

            if (!_calcelable)
            {
                // Each hidden part removes 23 pixels, the height of the button and of the bar.
                // With both hidden, the 139-pixel control becomes 93.
                this.Height -= 23;
            }

            if (!_progressBar)
            {
                this.Height -= 23;
            }
            
        
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The window closes before the check, so with no subscriber the exception is thrown
            // after it is gone. Subscribers receive a null sender.
            _parent.Close();
            if (OnCancelEvent == null)
            {
                throw new Exception("Caller must subscribe to OnCancelEvent for it to have any effect");
 
            }
            OnCancelEvent(null, new EventArgs());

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
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbxActivityIndicator = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 49);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(55, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 68);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // pbxActivityIndicator
            // 
            this.pbxActivityIndicator.BackColor = System.Drawing.Color.Transparent;
            this.pbxActivityIndicator.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.activity_orange_small;
            this.pbxActivityIndicator.InitialImage = null;
            this.pbxActivityIndicator.Location = new System.Drawing.Point(10, 15);
            this.pbxActivityIndicator.Name = "pbxActivityIndicator";
            this.pbxActivityIndicator.Size = new System.Drawing.Size(32, 32);
            this.pbxActivityIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxActivityIndicator.TabIndex = 22;
            this.pbxActivityIndicator.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(241, 109);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(10, 80);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(322, 23);
            this.progressBar1.TabIndex = 24;
            // 
            // ctrWaitDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pbxActivityIndicator);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrWaitDialog";
            this.Size = new System.Drawing.Size(346, 139);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbxActivityIndicator;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar progressBar1;
    }

    
}
