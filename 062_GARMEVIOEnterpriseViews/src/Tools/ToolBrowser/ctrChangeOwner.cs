/*
 * Sets one owner, chosen from the entity list, on every row of the selection by calling
 * InventoryTransaction.ChangeOwner once per row with that row's inventory key and quantity. The
 * data set is kept from the constructor until Save. Save stops with a warning until an owner is
 * chosen, and both buttons close the hosting form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    /// <summary>
    /// Gives every selected row (its whole quantity) a new owner.
    /// </summary>
    public class ctrChangeOwner : TWUserControl
    {
        /// <summary>
        /// Kept so that Save walks the same rows that were counted in the label.
        /// </summary>
        private readonly GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView _ds;
        private Label label1;
        private ListSearchComboBox clpOwner;
        private Button btnSave;
        private Button btnCancel;

        public ctrChangeOwner(GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView ds)
        {
            _ds = ds;
            InitializeComponent();
            label1.Text = $"Choose the new owner of the {ds.ScanBoxView.Rows.Count} selected item(s).";
        }

        private void Close(DialogResult result)
        {
            ((Form)Parent).DialogResult = result;
            ((Form)Parent).Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var newOwnerId = clpOwner.SelectedValue;
            // Without a chosen owner, Save warns and returns, leaving the dialog open so the user
            // can pick one.
            if (!newOwnerId.HasValue)
            {
                MessageBox.Show("Choose the new owner.", "Change Owner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var transaction = new InventoryTransaction();
            foreach (ScanBoxViewRow row in _ds.ScanBoxView.Rows)
            {
                // A null quantity counts as 1; a row with quantity 4 passes all 4.
                var quantity = row.IsquantityNull() ? 1 : row.quantity;
                transaction.ChangeOwner(InventoryKeyFactory.Create(row), quantity, newOwnerId.Value);
            }
            // OK is reached only after every row has gone through ChangeOwner; an exception there
            // leaves the dialog open.
            Close(DialogResult.OK);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label { Location = new Point(8, 8), Size = new Size(330, 45), Name = "label1" };
            this.clpOwner = new ListSearchComboBox { Location = new Point(8, 58), Size = new Size(330, 21), Name = "clpOwner", AddBlankOption = false };
            this.btnSave = new Button { Location = new Point(182, 92), Size = new Size(75, 23), Text = "Save", Name = "btnSave" };
            this.btnCancel = new Button { Location = new Point(263, 92), Size = new Size(75, 23), Text = "Cancel", Name = "btnCancel" };
            this.SuspendLayout();
            this.clpOwner.ListType = ListType.Entities;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Click += (s, e) => Close(DialogResult.Cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clpOwner);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrChangeOwner";
            this.Size = new Size(346, 124);
            this.ResumeLayout(false);
        }
    }
}
