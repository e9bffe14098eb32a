/*
 * WinForms dialog that shows the progress of one async job while an AsyncJobDownloadRunner polls
 * it and downloads its result. The constructor wraps the runner's callbacks: progress goes to the
 * caller's callback and to OnPollResult. A finished download stores ResultPath, closes the dialog
 * with OK through RunCompleted and then calls the caller's completion callback. OnShown starts the
 * runner, OnClosing cancels it unless the dialog was built with showClose, and OnClosed disposes
 * it.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.AsyncJob
{
    public class AsyncJobProgressDialog : Form
    {
        private readonly Action<int, string> _onProgress = null;
        private readonly Action<string> _onCompleted = null;
        /// <summary>
        /// When true the button reads Close, and neither the button nor closing the form cancels
        /// the runner.
        /// </summary>
        private bool _showClose = false;
        private readonly AsyncJobDownloadRunner _runner;

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox pbxActivityIndicator;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtErrors;
        private System.ComponentModel.IContainer components = null;

        public AsyncJobProgressDialog(Guid jobId, string title, bool zipped = true, Action<int, string> onProgress = null, Action<string> onCompleted = null, bool showClose = false)
        {
            InitializeComponent();
            CenterToParent();

            if (showClose)
            {
                this.btnCancel.Text = "Close";
                this._showClose = true;
            }

            this._onProgress = onProgress ?? ((a, b) => { });
            this._onCompleted = onCompleted ?? (s => { });

            Text = title;

            // The button's DialogResult is Cancel, so a click cancels the runner here and also
            // sets the form's DialogResult to Cancel, which makes OnClosing clear ResultPath.
            btnCancel.Click += (s, e) => Cancel();

            Action<string, int?> onPollResults = (status, percent) =>
            {
                // A null percent becomes 0; the caller's callback takes the percent first, then
                // the status.
                var p = percent ?? 0;
                this._onProgress(p, status);
                OnPollResult(status, p);
            };

            Action<string> dpCompleted = resultsPath =>
            {
                ResultPath = resultsPath;
                RunCompleted();
                this._onCompleted(ResultPath);
            };

            // No onNotCompleted is passed, so an aborted job or a failed download leaves the
            // dialog open; a download error still appears through the progress callback.
            _runner = new AsyncJobDownloadRunner(jobId, zipped: zipped, onProgress: onPollResults, onCompleted: dpCompleted);
        }

        public string ResultPath { get; protected set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The run starts only after the form is visible and is not awaited here.
            _runner.RunAsync().Continue();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel)
            {
                ResultPath = null;
            }

            if (_showClose)
            {
                return;
            }

            // After RunCompleted this still cancels the token, but the runner skips the abort
            // request because the job has already completed.
            Cancel();
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            _runner?.Dispose();
            base.OnClosed(e);
        }

        private void Cancel()
        {
            if (_showClose)
            {
                return;
            }
            else
            {
                try
                {
                    _runner.Cancel();
                }
                catch (Exception ex)
                {
                    Ioc.Resolve<ILog>().Error(ex);
                }
            }
        }

        /// <summary>
        /// Event for custom handling of poll results,
        /// Useful instead of passing lambda details to framework constructor if event only is to
        /// be raised
        /// </summary>
        /// <param name="status">A status message from the server</param>
        /// <param name="percentComplete">A integer value between 0 and 100 (inclusive)</param>
        protected virtual void OnPollResult(string status, int percentComplete)
        {
            if(this.IsDisposed)
            {
                return;
            }
            try
            {
                this.InvokeIfRequired(() =>
                {
                    if (!string.IsNullOrEmpty(status))
                    {
                        // Statuses containing "Error", such as "Download Error", are also appended
                        // to the error box, which stays hidden until the first one.
                        if(status.Contains("Error"))
                        {
                            this.txtErrors.Visible = true;
                            this.txtErrors.Text += status + Environment.NewLine;
                        }
                        lblStatus.Text = status;
                        
                    }

                    // The bar keeps its default 0 to 100 range; a value outside it throws, and the
                    // catch below logs the exception.
                    progressBar.Value = percentComplete;
                });
            }
            catch(Exception exception)
            {
                Ioc.Resolve<ILog>().Error(exception);
            }
        }

        protected virtual void RunCompleted()
        {
            this.InvokeIfRequired(() =>
            {
                // Setting OK before Close keeps OnClosing from clearing ResultPath.
                DialogResult = DialogResult.OK;
                Close();
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbxActivityIndicator = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtErrors = new System.Windows.Forms.TextBox();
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
            this.btnCancel.Location = new System.Drawing.Point(308, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // txtErrors
            // 
            this.txtErrors.Location = new System.Drawing.Point(12, 91);
            this.txtErrors.Multiline = true;
            this.txtErrors.Name = "txtErrors";
            this.txtErrors.ReadOnly = true;
            this.txtErrors.ScrollBars = ScrollBars.Both;
            this.txtErrors.Size = new System.Drawing.Size(278, 77);
            this.txtErrors.TabIndex = 20;
            this.txtErrors.Visible = false;
            // 
            // AsyncJobProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 180);
            this.Controls.Add(this.txtErrors);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbxActivityIndicator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AsyncJobProgressDialog";
            this.Text = "AsyncJobDialog";
            ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
