/*
 * Dialog control with two check boxes, both ticked at start, that choose which rate sheets to
 * export. When Export is clicked, the controller reads the choice back through JobCostSelected and
 * BillingSelected, and then the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    /// <summary>
    /// Rate sheet export dialog: chooses the job cost and/or billing sheet and has the controller
    /// write them.
    /// </summary>
    public class RateSheetExport : TWUserControl
    {
        private readonly RateSheetExportController _controller;
        private CheckBox chkJobCost;
        private CheckBox chkBilling;
        private Button btnExport;
        private Button btnCancel;

        public RateSheetExport(RateSheetExportController controller)
        {
            InitializeComponent();
            _controller = controller;
        }

        public bool JobCostSelected => chkJobCost.Checked;

        public bool BillingSelected => chkBilling.Checked;

        private void btnExport_Click(object sender, EventArgs e)
        {
            _controller.Export();
            DismissDialog();
        }

        private void UpdateExportEnabled()
        {
            // Export stays enabled only while at least one sheet is ticked; each box's
            // CheckedChanged handler re-runs this.
            btnExport.Enabled = chkJobCost.Checked || chkBilling.Checked;
        }

        private void InitializeComponent()
        {
            this.chkJobCost = new CheckBox();
            this.chkBilling = new CheckBox();
            this.btnExport = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // chkJobCost
            // 
            this.chkJobCost.AutoSize = true;
            this.chkJobCost.Checked = true;
            this.chkJobCost.Location = new Point(16, 16);
            this.chkJobCost.Name = "chkJobCost";
            this.chkJobCost.TabIndex = 0;
            this.chkJobCost.Text = "Job Cost";
            this.chkJobCost.CheckedChanged += (s, e) => UpdateExportEnabled();
            // 
            // chkBilling
            // 
            this.chkBilling.AutoSize = true;
            this.chkBilling.Checked = true;
            this.chkBilling.Location = new Point(16, 40);
            this.chkBilling.Name = "chkBilling";
            this.chkBilling.TabIndex = 1;
            this.chkBilling.Text = "Billing";
            this.chkBilling.CheckedChanged += (s, e) => UpdateExportEnabled();
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(76, 74);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(157, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => DismissDialog();
            // 
            // RateSheetExport
            // 
            this.Controls.Add(this.chkJobCost);
            this.Controls.Add(this.chkBilling);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.Name = "RateSheetExport";
            this.Size = new Size(244, 108);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
