using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Post
{
    /// <summary>
    /// Posts the calculated billing of the checked cost centers, for tools, materials or both. The
    /// cost centers listed are the postable ones the caller read.
    /// </summary>
    public class ctrPost : TWUserControl
    {
        private Label lblAssets;
        private ComboBox cboAssets;
        private CheckedListBox clbCostCenters;
        private Button btnPost;
        private Button btnCancel;

        public ctrPost(dsBillingCostCenterLockView postable)
        {
            InitializeComponent();
            cboAssets.Items.AddRange(new object[] { "Tools & Equipment", "Materials & Consumables", "All" });
            cboAssets.SelectedIndex = 2;
            clbCostCenters.DataSource = postable.BillingCostCenterLockView;
            clbCostCenters.DisplayMember = "costCenter";
            clbCostCenters.ValueMember = "costCenterId";
        }

        private AssetType SelectedAssets
        {
            get
            {
                switch (cboAssets.SelectedIndex)
                {
                    case 0: return AssetType.Tools;
                    case 1: return AssetType.Materials;
                    default: return AssetType.AllToolsAndMaterials;
                }
            }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            var ids = new List<Guid>();
            foreach (DataRowView view in clbCostCenters.CheckedItems)
            {
                ids.Add((Guid)view["costCenterId"]);
            }
            if (ids.Count == 0)
            {
                MessageBox.Show(this, "Please check at least one cost center.", "Posting", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            new GARMEVIO.Enterprise.Business.Billing.Billing().Post(ids, SelectedAssets);
            _dialogForm.DialogResult = DialogResult.OK;
            DismissDialog();
        }

        private void InitializeComponent()
        {
            this.lblAssets = new Label();
            this.cboAssets = new ComboBox();
            this.clbCostCenters = new CheckedListBox();
            this.btnPost = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblAssets
            // 
            this.lblAssets.AutoSize = true;
            this.lblAssets.Location = new Point(12, 15);
            this.lblAssets.Name = "lblAssets";
            this.lblAssets.Text = "Post:";
            // 
            // cboAssets
            // 
            this.cboAssets.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAssets.Location = new Point(100, 12);
            this.cboAssets.Name = "cboAssets";
            this.cboAssets.Size = new Size(180, 21);
            this.cboAssets.TabIndex = 0;
            // 
            // clbCostCenters
            // 
            this.clbCostCenters.CheckOnClick = true;
            this.clbCostCenters.Location = new Point(12, 42);
            this.clbCostCenters.Name = "clbCostCenters";
            this.clbCostCenters.Size = new Size(376, 244);
            this.clbCostCenters.TabIndex = 1;
            // 
            // btnPost
            // 
            this.btnPost.Location = new Point(232, 294);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new Size(75, 23);
            this.btnPost.TabIndex = 2;
            this.btnPost.Text = "Post";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new EventHandler(this.btnPost_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(313, 294);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => DismissDialog();
            // 
            // ctrPost
            // 
            this.Controls.Add(this.lblAssets);
            this.Controls.Add(this.cboAssets);
            this.Controls.Add(this.clbCostCenters);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrPost";
            this.Size = new Size(400, 326);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
