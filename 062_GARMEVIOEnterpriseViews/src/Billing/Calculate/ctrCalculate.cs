/*
 * Gathers a cut-off date, an asset scope, a lock flag and the checked cost centers, and passes
 * them to the billing layer's Calculate. The cost center list is filled once, from the calculation
 * status view, when the control is built. Calculate with nothing checked only shows a warning and
 * leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Calculate
{
    /// <summary>
    /// Starts the billing calculation of the checked cost centers up to a cut-off date, for tools,
    /// materials or both, optionally locking the centers. OK means the calculation was started.
    /// </summary>
    public class ctrCalculate : TWUserControl
    {
        private readonly GARMEVIO.Enterprise.Business.Billing.Billing _billing = new GARMEVIO.Enterprise.Business.Billing.Billing();
        private Label lblCutOff;
        private DateTimePicker dtpCutOff;
        private Label lblAssets;
        private ComboBox cboAssets;
        private CheckBox chkLock;
        private CheckedListBox clbCostCenters;
        private Button btnCalculate;
        private Button btnCancel;

        public ctrCalculate()
        {
            InitializeComponent();
            cboAssets.Items.AddRange(new object[] { "Tools & Equipment", "Materials & Consumables", "All" });
            // Index 2 is "All", so tools and materials are both selected until the user picks
            // otherwise.
            cboAssets.SelectedIndex = 2;

            dsBillingCostCenterLockView status = _billing.GetCalcStatus(false);
            clbCostCenters.DataSource = status.BillingCostCenterLockView;
            clbCostCenters.DisplayMember = "costCenter";
            clbCostCenters.ValueMember = "costCenterId";
        }

        private AssetType SelectedAssets
        {
            get
            {
                // The index follows the order the items were added in the constructor; any index
                // other than 0 or 1, including -1, maps to all assets.
                switch (cboAssets.SelectedIndex)
                {
                    case 0: return AssetType.Tools;
                    case 1: return AssetType.Materials;
                    default: return AssetType.AllToolsAndMaterials;
                }
            }
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            var ids = new List<Guid>();
            // The list is bound to a DataTable, so each checked item is a DataRowView whose
            // costCenterId column holds the Guid.
            foreach (DataRowView view in clbCostCenters.CheckedItems)
            {
                ids.Add((Guid)view["costCenterId"]);
            }
            if (ids.Count == 0)
            {
                MessageBox.Show(this, "Please check at least one cost center.", "Cost Center Calculation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // .Date drops the picker's time of day, so the cut-off is passed as midnight of the
            // chosen day.
            _billing.Calculate(dtpCutOff.Value.Date, SelectedAssets, ids.ToArray(), chkLock.Checked);
            // Set before DismissDialog so the caller sees OK; Cancel closes without setting it.
            _dialogForm.DialogResult = DialogResult.OK;
            DismissDialog();
        }

        private void InitializeComponent()
        {
            this.lblCutOff = new Label();
            this.dtpCutOff = new DateTimePicker();
            this.lblAssets = new Label();
            this.cboAssets = new ComboBox();
            this.chkLock = new CheckBox();
            this.clbCostCenters = new CheckedListBox();
            this.btnCalculate = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblCutOff
            // 
            this.lblCutOff.AutoSize = true;
            this.lblCutOff.Location = new Point(12, 15);
            this.lblCutOff.Name = "lblCutOff";
            this.lblCutOff.Text = "Cut-off Date:";
            // 
            // dtpCutOff
            // 
            this.dtpCutOff.Format = DateTimePickerFormat.Short;
            this.dtpCutOff.Location = new Point(100, 12);
            this.dtpCutOff.Name = "dtpCutOff";
            this.dtpCutOff.Size = new Size(120, 20);
            this.dtpCutOff.TabIndex = 0;
            // 
            // lblAssets
            // 
            this.lblAssets.AutoSize = true;
            this.lblAssets.Location = new Point(12, 42);
            this.lblAssets.Name = "lblAssets";
            this.lblAssets.Text = "Calculate:";
            // 
            // cboAssets
            // 
            this.cboAssets.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAssets.Location = new Point(100, 39);
            this.cboAssets.Name = "cboAssets";
            this.cboAssets.Size = new Size(180, 21);
            this.cboAssets.TabIndex = 1;
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Location = new Point(100, 66);
            this.chkLock.Name = "chkLock";
            this.chkLock.TabIndex = 2;
            this.chkLock.Text = "Lock cost centers";
            // 
            // clbCostCenters
            // 
            this.clbCostCenters.CheckOnClick = true;
            this.clbCostCenters.Location = new Point(12, 92);
            this.clbCostCenters.Name = "clbCostCenters";
            this.clbCostCenters.Size = new Size(376, 214);
            this.clbCostCenters.TabIndex = 3;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new Point(232, 314);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new Size(75, 23);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new EventHandler(this.btnCalculate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(313, 314);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => DismissDialog();
            // 
            // ctrCalculate
            // 
            this.Controls.Add(this.lblCutOff);
            this.Controls.Add(this.dtpCutOff);
            this.Controls.Add(this.lblAssets);
            this.Controls.Add(this.cboAssets);
            this.Controls.Add(this.chkLock);
            this.Controls.Add(this.clbCostCenters);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrCalculate";
            this.Size = new Size(400, 346);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
