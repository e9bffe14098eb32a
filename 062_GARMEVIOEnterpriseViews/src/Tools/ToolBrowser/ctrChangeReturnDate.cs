/*
 * Asks the user to confirm and choose a new return date for a list of transfer header ids. It then
 * applies that date to each id on a BackgroundWorker while a wait dialog shows progress. Save
 * reads the date editor into _newDateTime and starts a fresh worker whose loop calls
 * Transfer.SetReturnDate once per id. The completion handler either closes the host form with OK
 * or shows the error. Parent is cast to Form in several places, so the control must sit directly
 * on a Form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    public class ctrChangeReturnDate : TWUserControl
    {
        private ctrWaitDialog _waitDialog;
        private BackgroundWorker _bw;
        /// <summary>
        /// Stays null when the editor still holds its MinDate, and that null is what gets passed to
        /// SetReturnDate.
        /// </summary>
        private DateTime? _newDateTime;
        private readonly List<Guid> _transferHeaderIds;
        private const string message = "You are about to change the return date for {0} transfer(s). Any tools you selected that were not assigned have been ignored.  Are you sure you want to proceed?";

        private Label label1;
        private PictureBox pictureBox1;
        private Label label2;
        private Button btnCancel;
        private Button btnSave;
        private UltraDateTimeEditor udtReturnDate;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        /// <summary>
        /// Keeps the caller's list reference; both the count shown on Load and the ids processed by
        /// the worker read from it.
        /// </summary>
        public ctrChangeReturnDate(List<Guid> transferHeaderIds)
        {
            InitializeComponent();
            _transferHeaderIds = transferHeaderIds;
        }

        private void ctrChangeReturnDate_Load(object sender, EventArgs e)
        {
            ((Form)Parent).AcceptButton = btnSave;
            ((Form)Parent).CancelButton = btnCancel;
            // Replaces the designer's placeholder text; for example, three ids give "...return
            // date for 3 transfer(s)...".
            label1.Text = string.Format(message, _transferHeaderIds.Count);
        }

        private void ChangeReturnDate()
        {
            if (!IsValid)
            {
                return;
            }
            if (udtReturnDate.DateTime != udtReturnDate.MinDate)
            {
                _newDateTime = udtReturnDate.DateTime;
            }

            _waitDialog = new ctrWaitDialog("Processing...", false, true);
            _waitDialog.ShowDialog();
            // A new worker is built on each Save, so these handlers are attached to that instance
            // only.
            _bw = new BackgroundWorker();
            _bw.DoWork += bw_DoWork;
            _bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            // Must be true before bw_DoWork calls ReportProgress, or the worker throws
            // InvalidOperationException.
            _bw.WorkerReportsProgress = true;
            _bw.ProgressChanged += bw_ProgressChanged;
            _bw.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            var transactionsCount = _transferHeaderIds.Count;
            for (int count = 0; count < _transferHeaderIds.Count; count++)
            {
                var id = _transferHeaderIds[count];

                // Progress is measured before each id is processed and truncated by the int cast,
                // so 3 ids report 0, 33 and 66 and never 100. An empty list skips the loop, so the
                // division never sees a zero count.
                var fractionalProgress = decimal.Divide(count, transactionsCount);
                var percentProgress = decimal.Multiply(fractionalProgress, 100);
                _bw.ReportProgress((int)percentProgress);

                // Any exception here ends the loop and reaches bw_RunWorkerCompleted as e.Error;
                // ids already processed stay changed and later ones are left untouched.
                var transfer = new Transfer();
                transfer.SetReturnDate(id, _newDateTime);
                transfer = null;
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            _waitDialog.UpdateStatus("Changing Return Date...", e.ProgressPercentage);
        }

        /// <summary>
        /// Runs on the UI thread once the loop ends and closes the host form with OK, or shows
        /// the error and leaves the form open if the work failed.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _waitDialog.Dismiss();
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Change Return Date", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ((Form)Parent).DialogResult = DialogResult.OK;
            ((Form)Parent).Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ChangeReturnDate();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
            ((Form)Parent).Close();
        }

        private bool IsValid
        {
            get
            {
                return true;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            label1 = new Label();
            pictureBox1 = new PictureBox();
            label2 = new Label();
            btnCancel = new Button();
            btnSave = new Button();
            udtReturnDate = new UltraDateTimeEditor();
            errorProvider1 = new ErrorProvider(components);
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)udtReturnDate).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label1.Location = new Point(73, 15);
            label1.Name = "label1";
            label1.Size = new Size(223, 65);
            label1.TabIndex = 0;
            label1.Text = "You are about to change the return date for {0} tool(s).  Any tools you selected that were not assigned will not be changed.  Are you sure you want to proceed?";
            label1.Click += label1_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.Symbol_Warning_2;
            pictureBox1.Location = new Point(18, 15);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(37, 38);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(96, 87);
            label2.Name = "label2";
            label2.Size = new Size(65, 13);
            label2.TabIndex = 3;
            label2.Text = "Return Date";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(221, 118);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(141, 118);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(74, 23);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // udtReturnDate
            // 
            udtReturnDate.Location = new Point(167, 83);
            udtReturnDate.MaskInput = "{date} {time}";
            udtReturnDate.Name = "udtReturnDate";
            udtReturnDate.Size = new Size(129, 21);
            udtReturnDate.TabIndex = 69;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ctrChangeReturnDate
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(udtReturnDate);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            Controls.Add(label2);
            Controls.Add(pictureBox1);
            Controls.Add(label1);
            Name = "ctrChangeReturnDate";
            Size = new Size(314, 153);
            Load += ctrChangeReturnDate_Load;
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)udtReturnDate).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
