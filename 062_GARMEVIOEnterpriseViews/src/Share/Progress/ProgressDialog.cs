/*
 * Modal Windows Forms dialog with a status label, a progress bar and a Cancel button, driven from
 * other threads through a ProgressUpdates object built in the constructor. That object gets three
 * delegates: UpdateProgress, UpdateTitle and Close. Each one re-posts itself to the dialog's
 * thread with BeginInvoke when it is called from elsewhere, so workers never touch the controls
 * directly. Cancel disables the button, closes the form and then calls every ProgressCanceled
 * delegate in the ProgressUpdates list. Run is an empty hook that OnLoad calls, so a subclass can
 * start work once the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static GARMEVIO.Enterprise.Share.D;
using System.Diagnostics;

namespace GARMEVIO.Enterprise.Views.Share.Progress
{
    /// <summary>This Dialog will show the progress of a task in terms of how
    /// many of a given object have been processed from a given collection.  
    /// This dialog is intended to be used with a worker thread.  When showing
    /// the progress dialog you must do so from another execution pass.  Do not 
    /// show the worder progress dialog from within the constructor using the 
    /// constructor's thread.</summary>
    public class ProgressDialog : Form
    {
        #region Ctor - Dtor
        /// <summary>This is the dialog's New Constructor.</summary>
        /// <param name="title">This is the dialog's title.</param>
        public ProgressDialog(string title)
        {
            InitializeComponent();

            Text = title;

            _progressUpdates = new GARMEVIO.Enterprise.Share.ProgressUpdates(new UpdateProgressStatus(UpdateProgress),
                                                        new UpdateProgressTitle(UpdateTitle),
                                                        new CloseProgress(Close));

        }
        #endregion
		#region Custom Properties
        public GARMEVIO.Enterprise.Share.ProgressUpdates ProgressUpdates
        {
            get { return _progressUpdates; }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Empty by default. OnLoad calls it on the dialog's thread after base.OnLoad, so an
        /// override runs while the form is loading.
        /// </summary>
        protected virtual void Run() { }
        #endregion

        #region Event Handlers
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //We are now on the ProgessDialog's thread!!
            Run();
        }
        #endregion
        #region ProgressDialog UpdateProgress
        public void Complete(string statusDescription)
        {
            // Sets the bar to 100 and shows the given text. A null description trips the
            // Debug.Fail in UpdateProgress.
            this.UpdateProgress(HundredPercentComplete, statusDescription);
        }
        public void Close()
        {
            // BeginInvoke queues the call and does not wait, so an off-thread caller returns
            // before the form has closed.
            if (InvokeRequired)
            {
                this.BeginInvoke(new CloseProgress(this.Close));
            }
            else
                base.Close();
        }
        protected void UpdateProgress(int percentComplete, string statusDescription)
        {
            if (InvokeRequired)
            {
                // The arguments are boxed in the order the UpdateProgressStatus delegate takes
                // them: percent first, then description.
                this.BeginInvoke(new UpdateProgressStatus(this.UpdateProgress), new object[]{percentComplete, statusDescription});
            }
            else
            {
                // Only 0 to 100 are applied. For example, 150 leaves the bar unchanged and fails
                // the debug assertion, but the status text below is still set.
                if (percentComplete >= 0 && percentComplete <= HundredPercentComplete)
                {
                    progressBar.Value = percentComplete;
                }
                else
                {
                    Debug.Fail("Percent complete passed in is not a valid value.");
                }
                // A null description leaves the label text as it was.
                if (statusDescription != null)
                {
                    lblStatus.Text = statusDescription;
                }
                else
                {
                    Debug.Fail("Status Description passed in is of null value.");
                }
            }
        }
        protected void UpdateTitle(string title)
        {
            if (this.InvokeRequired)
            {
                // The string array is passed as BeginInvoke's argument array itself, so title
                // becomes the single argument to UpdateTitle.
                string[] s = { title };
                UpdateProgressTitle d = new UpdateProgressTitle(this.UpdateTitle);
                this.BeginInvoke(d, s);
            }
            else if (title != null)
            {
                // A null title leaves the caption unchanged.
                this.Text = title;
            }
        }
        #endregion

        #region ProgressDialog Cancel
        private void Cancel()
        {
            // Disabling the button stops further clicks from starting Cancel again while the form
            // closes.
            btnCancel.Enabled = false;
            btnCancel.Text = CancellingMsg;
            Close();
            #region Fire Cancels
            // The cancel callbacks run after Close is requested, on the UI thread, in enumeration
            // order. ProgessDialogWorker registers its Abort here, and that disposes this form.
            foreach (ProgressCanceled progressCanceled in _progressUpdates.ProgressCanceledList)
            {
                progressCanceled();
            }
            #endregion
        }
        #endregion

        #region Managed Resources
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if( disposing )
            {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Private Variables
        private const string CancellingMsg = "Cancelling...";
        private const int HundredPercentComplete = 100;
        /// <summary>
        /// Built once in the constructor and exposed read-only; it owns the cancel list that Cancel
        /// walks.
        /// </summary>
        private GARMEVIO.Enterprise.Share.ProgressUpdates _progressUpdates;
        #endregion

        #region Designer Generated Code
		#region Contols
		#region Label Controls
        private System.Windows.Forms.Label lblStatus;
        #endregion
        #region Progress Bars
        private System.Windows.Forms.ProgressBar progressBar;
        #endregion
        #region PictureBox Controls
        private System.Windows.Forms.PictureBox pbxActivityIndicator;
        #endregion
		#region Button Controls
        private System.Windows.Forms.Button btnCancel;
        #endregion
        #endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        #region InitializeComponent
        /// <summary>
        /// Designer layout. The Cancel button also carries DialogResult.Cancel, so a click ends a
        /// modal ShowDialog as well as running the Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbxActivityIndicator = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 52);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(383, 23);
            this.progressBar.TabIndex = 18;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.Location = new System.Drawing.Point(50, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(345, 32);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "Retrieving Status...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxActivityIndicator
            // 
            this.pbxActivityIndicator.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.activity_orange_small;
            this.pbxActivityIndicator.InitialImage = null;
            this.pbxActivityIndicator.Location = new System.Drawing.Point(12, 12);
            this.pbxActivityIndicator.Name = "pbxActivityIndicator";
            this.pbxActivityIndicator.Size = new System.Drawing.Size(32, 32);
            this.pbxActivityIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxActivityIndicator.TabIndex = 16;
            this.pbxActivityIndicator.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 91);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 135);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbxActivityIndicator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ProgressDialog";
            this.Text = "      ";
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
	}
}
