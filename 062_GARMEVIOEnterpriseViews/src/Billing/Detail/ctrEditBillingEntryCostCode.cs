/*
 * Offers the active, non-deleted cost codes. On Save it sends the chosen code for the entry's
 * recordId to the billing service, together with the current user's organization and entity ids. A
 * completed save closes the dialog with OK; Cancel closes it without setting a result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Detail
{
    /// <summary>
    /// Moves a billing entry to another cost code. The entry's transfer is updated along with it.
    /// </summary>
    public class ctrEditBillingEntryCostCode : TWUserControl
    {
        private readonly dsBillingBrowserView.BillingBrowserViewRow _entry;
        private Label lblCostCode;
        private ComboBox cboCostCode;
        private Button btnSave;
        private Button btnCancel;

        public ctrEditBillingEntryCostCode(dsBillingBrowserView.BillingBrowserViewRow entry)
        {
            InitializeComponent();
            _entry = entry;

            IListItem costCodes = ListItemFactory.GetListItem(ListType.CostCodes);
            costCodes.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);
            cboCostCode.DisplayMember = costCodes.DisplayMember;
            cboCostCode.ValueMember = costCodes.ValueMember;
            cboCostCode.DataSource = costCodes.DataTable;
            // Clears the selection that data binding makes, so no code is chosen until the user
            // picks one.
            cboCostCode.SelectedIndex = -1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With nothing picked, SelectedValue is null, which fails the Guid test and keeps the
            // dialog open.
            if (!(cboCostCode.SelectedValue is Guid))
            {
                MessageBox.Show(this, "Please choose a cost code.", "Edit Cost Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Ioc.Resolve<IBillingService>().UpdateCostCode(TWUser.Instance.OrgId, TWUser.Instance.EntityId, _entry.recordId, (Guid)cboCostCode.SelectedValue);
            // Set before DismissDialog so the caller can tell a saved change from a cancel.
            _dialogForm.DialogResult = DialogResult.OK;
            DismissDialog();
        }

        private void InitializeComponent()
        {
            this.lblCostCode = new Label();
            this.cboCostCode = new ComboBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblCostCode
            // 
            this.lblCostCode.AutoSize = true;
            this.lblCostCode.Location = new Point(12, 15);
            this.lblCostCode.Name = "lblCostCode";
            this.lblCostCode.Text = "Cost Code:";
            // 
            // cboCostCode
            // 
            this.cboCostCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCostCode.Location = new Point(80, 12);
            this.cboCostCode.Name = "cboCostCode";
            this.cboCostCode.Size = new Size(250, 21);
            this.cboCostCode.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(174, 48);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(255, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => DismissDialog();
            // 
            // ctrEditBillingEntryCostCode
            // 
            this.Controls.Add(this.lblCostCode);
            this.Controls.Add(this.cboCostCode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrEditBillingEntryCostCode";
            this.Size = new Size(342, 82);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
