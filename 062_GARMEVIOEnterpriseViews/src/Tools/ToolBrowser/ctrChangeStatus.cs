/*
 * Asks the user to confirm a status change for every row of a scan-box dataset, choosing either a
 * status code or the blank option. The change is applied row by row on a BackgroundWorker behind a
 * wait dialog. The combo box selection drives the warning text and, on Save, sets
 * _newStatusCodeId. The worker then calls InventoryTransaction.ChangeStatus with each row's
 * inventory key and quantity. On completion the host form closes with OK, or the error is shown
 * and the form stays open. Parent is cast to Form throughout, so the control must be placed
 * directly on a Form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    public class ctrChangeStatus : TWUserControl
    {
        private readonly dsScanBoxView _ds;
        private ctrWaitDialog _waitDialog;
        private BackgroundWorker _bw;
        /// <summary>
        /// Null means the blank option was chosen, and that null is passed to ChangeStatus for
        /// every row.
        /// </summary>
        private Guid? _newStatusCodeId;
        private const string message = "You are about to change the status for {0} tool(s). Are you sure you want to proceed?";

        private Label label1;
        private PictureBox pictureBox1;
        private Label label2;
        private Button btnCancel;
        private Button btnSave;
        private ListSearchComboBox clpStatusCodes;
        private IContainer components = null;

        public ctrChangeStatus(dsScanBoxView ds)
        {
            InitializeComponent();
            _ds = ds;
        }
        /// <summary>
        /// A null SelectedValue, as from the blank option, switches the text to the remove wording;
        /// any value switches it to the change wording. Both are filled with the row count.
        /// </summary>
        private void clpStatusCodes_SelectValueChanged(object sender, EventArgs e)
        {
            if (!clpStatusCodes.SelectedValue.HasValue)
            {
                label1.Text = string.Format("You are about to remove the status for {0} tool(s). Are you sure you want to proceed?", _ds.Tables[0].Rows.Count);
            }
            else
            {
                label1.Text = string.Format(message, _ds.Tables[0].Rows.Count);
            }
        }

        private void ctrChangeStatus_Load(object sender, EventArgs e)
        {
            ((Form)Parent).AcceptButton = btnSave;
            ((Form)Parent).CancelButton = btnCancel;
            // Starts with the remove wording because the combo box is initialised with no selected
            // value.
            label1.Text = string.Format(
                "You are about to remove the status for {0} tool(s). Are you sure you want to proceed?",
                _ds.Tables[0].Rows.Count);
        }

        private void ChangeStatus()
        {
            if (!clpStatusCodes.SelectedValue.HasValue)
            {
                _newStatusCodeId = null;
            }
            else
            {
                _newStatusCodeId = clpStatusCodes.SelectedValue.Value;
            }
            _waitDialog = new ctrWaitDialog("Processing...", false, true);
            _waitDialog.ShowDialog();
            _bw = new BackgroundWorker();
            _bw.DoWork += bw_DoWork;
            _bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            _bw.WorkerReportsProgress = true;
            _bw.ProgressChanged += bw_ProgressChanged;
            _bw.RunWorkerAsync();
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // One InventoryTransaction instance is created here and reused for all rows.
            var inventoryTransaction = new InventoryTransaction();
            var transactionsCount = _ds.ScanBoxView.Rows.Count;
            for (var count = 0; count < _ds.ScanBoxView.Rows.Count; count++)
            {
                // Percent is taken before the row is handled and truncated, so 4 rows report 0,
                // 25, 50 and 75. Zero rows never enter the loop, so there is no division by zero.
                var fractionalProgress = decimal.Divide(count, transactionsCount);
                var percentProgress = decimal.Multiply(fractionalProgress, 100);
                _bw.ReportProgress((int)percentProgress);

                var row = (dsScanBoxView.ScanBoxViewRow) _ds.ScanBoxView.Rows[count];
                // An exception from any row stops the loop and arrives as e.Error in
                // bw_RunWorkerCompleted; rows already handled keep their new status.
                inventoryTransaction.ChangeStatus(InventoryKeyFactory.Create(row), row.quantity, _newStatusCodeId);
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            _waitDialog.UpdateStatus("Changing Status...", e.ProgressPercentage);
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _waitDialog.Dismiss();
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Change Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ((Form)Parent).DialogResult = DialogResult.OK;
            ((Form)Parent).Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ChangeStatus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
            ((Form)Parent).Close();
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
            clpStatusCodes = new ListSearchComboBox();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label1.Location = new Point(73, 15);
            label1.Name = "label1";
            label1.Size = new Size(261, 52);
            label1.TabIndex = 0;
            label1.Text = message;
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
            label2.Location = new Point(30, 74);
            label2.Name = "label2";
            label2.Size = new Size(40, 13);
            label2.TabIndex = 3;
            label2.Text = "Status:";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(259, 105);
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
            btnSave.Location = new Point(179, 105);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(74, 23);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // clpStatusCodes
            // 
            clpStatusCodes.AddBlankOption = true;
            clpStatusCodes.AddNewOption = false;
            clpStatusCodes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            clpStatusCodes.DropDownHeight = 350;
            clpStatusCodes.FormattingEnabled = true;
            clpStatusCodes.IntegralHeight = false;
            clpStatusCodes.ListType = E.ListType.StatusCodes;
            clpStatusCodes.Location = new Point(77, 70);
            clpStatusCodes.Name = "clpStatusCodes";
            clpStatusCodes.SelectedValue = null;
            clpStatusCodes.Size = new Size(257, 21);
            clpStatusCodes.TabIndex = 69;
            clpStatusCodes.SelectedValueChanged += clpStatusCodes_SelectValueChanged;
            // 
            // ctrChangeStatus
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(clpStatusCodes);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            Controls.Add(label2);
            Controls.Add(pictureBox1);
            Controls.Add(label1);
            Name = "ctrChangeStatus";
            Size = new Size(352, 140);
            Load += ctrChangeStatus_Load;
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
