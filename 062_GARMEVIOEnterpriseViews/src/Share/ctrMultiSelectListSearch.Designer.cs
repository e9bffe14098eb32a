namespace GARMEVIO.Enterprise.Views.Share {
    partial class ctrMultiSelectListSearch {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrMultiSelectListSearch));
            this.cbxSearch = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lbxItems = new System.Windows.Forms.ListBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lblAllItems = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbxSearch
            // 
            this.cbxSearch.AddBlankOption = false;
            this.cbxSearch.AddNewOption = false;
            this.cbxSearch.AllowMultipleBrowserSelections = true;
            this.cbxSearch.AllowSelectGlobalCostCodes = true;
            this.cbxSearch.FormattingEnabled = true;
            this.cbxSearch.IsTWEntitiesSearch = false;
            this.cbxSearch.Items.AddRange(new object[] {
            resources.GetObject("cbxSearch.Items")});
            this.cbxSearch.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.cbxSearch.Location = new System.Drawing.Point(0, 0);
            this.cbxSearch.Name = "cbxSearch";
            this.cbxSearch.SelectedId = null;
            this.cbxSearch.SelectedItemText = null;
            this.cbxSearch.SelectedValue = null;
            this.cbxSearch.Size = new System.Drawing.Size(220, 21);
            this.cbxSearch.TabIndex = 0;
            // 
            // lbxItems
            // 
            this.lbxItems.FormattingEnabled = true;
            this.lbxItems.Location = new System.Drawing.Point(0, 23);
            this.lbxItems.Name = "lbxItems";
            this.lbxItems.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxItems.Size = new System.Drawing.Size(220, 108);
            this.lbxItems.Sorted = true;
            this.lbxItems.TabIndex = 1;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(223, 23);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            // 
            // lblAllItems
            // 
            this.lblAllItems.AutoSize = true;
            this.lblAllItems.BackColor = System.Drawing.SystemColors.Window;
            this.lblAllItems.Location = new System.Drawing.Point(1, 26);
            this.lblAllItems.MaximumSize = new System.Drawing.Size(220, 0);
            this.lblAllItems.Name = "lblAllItems";
            this.lblAllItems.Size = new System.Drawing.Size(46, 13);
            this.lblAllItems.TabIndex = 3;
            this.lblAllItems.Text = "All Items";
            // 
            // ctrMultiSelectListSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAllItems);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lbxItems);
            this.Controls.Add(this.cbxSearch);
            this.Name = "ctrMultiSelectListSearch";
            this.Size = new System.Drawing.Size(298, 131);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxSearch;
        private System.Windows.Forms.ListBox lbxItems;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label lblAllItems;
    }
}
