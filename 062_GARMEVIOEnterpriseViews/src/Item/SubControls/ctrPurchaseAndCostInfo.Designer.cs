namespace GARMEVIO.Enterprise.Views.Item.SubControls {
    partial class ctrPurchaseAndCostInfo {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrPurchaseAndCostInfo));
            this.lblStockpointName = new System.Windows.Forms.Label();
            this.gbxPurchaseInformation = new System.Windows.Forms.GroupBox();
            this.udePurchaseDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udeWarranty = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.tbxPurchaseCost = new System.Windows.Forms.TextBox();
            this.tbxPurchaseOrderNum = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gbxCostInformation = new System.Windows.Forms.GroupBox();
            this.cbxVendor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.txtReplacementCost = new System.Windows.Forms.TextBox();
            this.txtLastPurchaseCost = new System.Windows.Forms.TextBox();
            this.txtAvgPurchaseCost = new System.Windows.Forms.TextBox();
            this.txtTotalQtyPurchased = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblVendor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gbxPurchaseInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udePurchaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udeWarranty)).BeginInit();
            this.gbxCostInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStockpointName
            // 
            this.lblStockpointName.AutoSize = true;
            this.lblStockpointName.ForeColor = System.Drawing.Color.Black;
            this.lblStockpointName.Location = new System.Drawing.Point(211, 27);
            this.lblStockpointName.Name = "lblStockpointName";
            this.lblStockpointName.Size = new System.Drawing.Size(113, 13);
            this.lblStockpointName.TabIndex = 62;
            this.lblStockpointName.Text = "<Name of Stockpoint>";
            // 
            // gbxPurchaseInformation
            // 
            this.gbxPurchaseInformation.Controls.Add(this.udePurchaseDate);
            this.gbxPurchaseInformation.Controls.Add(this.udeWarranty);
            this.gbxPurchaseInformation.Controls.Add(this.tbxPurchaseCost);
            this.gbxPurchaseInformation.Controls.Add(this.tbxPurchaseOrderNum);
            this.gbxPurchaseInformation.Controls.Add(this.label8);
            this.gbxPurchaseInformation.Controls.Add(this.label10);
            this.gbxPurchaseInformation.Controls.Add(this.label9);
            this.gbxPurchaseInformation.Controls.Add(this.label7);
            this.gbxPurchaseInformation.Location = new System.Drawing.Point(280, 65);
            this.gbxPurchaseInformation.Name = "gbxPurchaseInformation";
            this.gbxPurchaseInformation.Size = new System.Drawing.Size(232, 173);
            this.gbxPurchaseInformation.TabIndex = 61;
            this.gbxPurchaseInformation.TabStop = false;
            this.gbxPurchaseInformation.Text = "Purchase Information";
            // 
            // udePurchaseDate
            // 
            this.udePurchaseDate.Location = new System.Drawing.Point(116, 29);
            this.udePurchaseDate.Name = "udePurchaseDate";
            this.udePurchaseDate.Size = new System.Drawing.Size(100, 21);
            this.udePurchaseDate.TabIndex = 65;
            // 
            // udeWarranty
            // 
            this.udeWarranty.Location = new System.Drawing.Point(116, 108);
            this.udeWarranty.Name = "udeWarranty";
            this.udeWarranty.Size = new System.Drawing.Size(100, 21);
            this.udeWarranty.TabIndex = 65;
            // 
            // tbxPurchaseCost
            // 
            this.tbxPurchaseCost.Location = new System.Drawing.Point(116, 56);
            this.tbxPurchaseCost.Name = "tbxPurchaseCost";
            this.tbxPurchaseCost.Size = new System.Drawing.Size(100, 20);
            this.tbxPurchaseCost.TabIndex = 68;
            this.tbxPurchaseCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxPurchaseOrderNum
            // 
            this.tbxPurchaseOrderNum.Location = new System.Drawing.Point(116, 82);
            this.tbxPurchaseOrderNum.MaxLength = 50;
            this.tbxPurchaseOrderNum.Name = "tbxPurchaseOrderNum";
            this.tbxPurchaseOrderNum.Size = new System.Drawing.Size(100, 20);
            this.tbxPurchaseOrderNum.TabIndex = 67;
            this.tbxPurchaseOrderNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Purchase Cost";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Purchase Date";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Warranty Expiration";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Purchase Order No.";
            // 
            // gbxCostInformation
            // 
            this.gbxCostInformation.Controls.Add(this.cbxVendor);
            this.gbxCostInformation.Controls.Add(this.txtReplacementCost);
            this.gbxCostInformation.Controls.Add(this.txtLastPurchaseCost);
            this.gbxCostInformation.Controls.Add(this.txtAvgPurchaseCost);
            this.gbxCostInformation.Controls.Add(this.txtTotalQtyPurchased);
            this.gbxCostInformation.Controls.Add(this.label6);
            this.gbxCostInformation.Controls.Add(this.label5);
            this.gbxCostInformation.Controls.Add(this.label4);
            this.gbxCostInformation.Controls.Add(this.lblVendor);
            this.gbxCostInformation.Controls.Add(this.label3);
            this.gbxCostInformation.Location = new System.Drawing.Point(18, 65);
            this.gbxCostInformation.Name = "gbxCostInformation";
            this.gbxCostInformation.Size = new System.Drawing.Size(250, 173);
            this.gbxCostInformation.TabIndex = 59;
            this.gbxCostInformation.TabStop = false;
            this.gbxCostInformation.Text = "Cost Information";
            // 
            // cbxVendor
            // 
            this.cbxVendor.AddBlankOption = true;
            this.cbxVendor.AddNewOption = false;
            this.cbxVendor.BackColor = System.Drawing.SystemColors.Window;
            this.cbxVendor.FormattingEnabled = true;
            this.cbxVendor.IsTWEntitiesSearch = false;
            this.cbxVendor.Items.AddRange(new object[] {
            resources.GetObject("cbxVendor.Items"),
            resources.GetObject("cbxVendor.Items1")});
            this.cbxVendor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Vendors;
            this.cbxVendor.Location = new System.Drawing.Point(144, 132);
            this.cbxVendor.Name = "cbxVendor";
            this.cbxVendor.SelectedValue = null;
            this.cbxVendor.Size = new System.Drawing.Size(100, 21);
            this.cbxVendor.TabIndex = 66;
            // 
            // txtReplacementCost
            // 
            this.txtReplacementCost.BackColor = System.Drawing.SystemColors.Control;
            this.txtReplacementCost.Location = new System.Drawing.Point(144, 106);
            this.txtReplacementCost.Name = "txtReplacementCost";
            this.txtReplacementCost.ReadOnly = true;
            this.txtReplacementCost.Size = new System.Drawing.Size(100, 20);
            this.txtReplacementCost.TabIndex = 11;
            this.txtReplacementCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLastPurchaseCost
            // 
            this.txtLastPurchaseCost.Location = new System.Drawing.Point(144, 80);
            this.txtLastPurchaseCost.Name = "txtLastPurchaseCost";
            this.txtLastPurchaseCost.ReadOnly = true;
            this.txtLastPurchaseCost.Size = new System.Drawing.Size(100, 20);
            this.txtLastPurchaseCost.TabIndex = 10;
            this.txtLastPurchaseCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAvgPurchaseCost
            // 
            this.txtAvgPurchaseCost.Location = new System.Drawing.Point(144, 54);
            this.txtAvgPurchaseCost.Name = "txtAvgPurchaseCost";
            this.txtAvgPurchaseCost.ReadOnly = true;
            this.txtAvgPurchaseCost.Size = new System.Drawing.Size(100, 20);
            this.txtAvgPurchaseCost.TabIndex = 9;
            this.txtAvgPurchaseCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalQtyPurchased
            // 
            this.txtTotalQtyPurchased.Location = new System.Drawing.Point(144, 28);
            this.txtTotalQtyPurchased.Name = "txtTotalQtyPurchased";
            this.txtTotalQtyPurchased.ReadOnly = true;
            this.txtTotalQtyPurchased.Size = new System.Drawing.Size(100, 20);
            this.txtTotalQtyPurchased.TabIndex = 8;
            this.txtTotalQtyPurchased.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Replacement Cost";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Last Purchase Cost";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Average Purchase Cost";
            // 
            // lblVendor
            // 
            this.lblVendor.AutoSize = true;
            this.lblVendor.Location = new System.Drawing.Point(43, 135);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(87, 13);
            this.lblVendor.TabIndex = 0;
            this.lblVendor.Text = "Preferred Vendor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Total Qty. Purchased";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(753, 10);
            this.label1.TabIndex = 63;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(193, 13);
            this.label11.TabIndex = 65;
            this.label11.Text = "Purchase information for stock location:";
            // 
            // ctrPurchaseAndCostInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStockpointName);
            this.Controls.Add(this.gbxPurchaseInformation);
            this.Controls.Add(this.gbxCostInformation);
            this.Name = "ctrPurchaseAndCostInfo";
            this.Size = new System.Drawing.Size(753, 251);
            this.gbxPurchaseInformation.ResumeLayout(false);
            this.gbxPurchaseInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udePurchaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udeWarranty)).EndInit();
            this.gbxCostInformation.ResumeLayout(false);
            this.gbxCostInformation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblStockpointName;
        private System.Windows.Forms.GroupBox gbxPurchaseInformation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox gbxCostInformation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxPurchaseCost;
        private System.Windows.Forms.TextBox tbxPurchaseOrderNum;
        private System.Windows.Forms.TextBox txtReplacementCost;
        private System.Windows.Forms.TextBox txtLastPurchaseCost;
        private System.Windows.Forms.TextBox txtAvgPurchaseCost;
        private System.Windows.Forms.TextBox txtTotalQtyPurchased;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udeWarranty;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udePurchaseDate;
        private System.Windows.Forms.Label lblVendor;
        private Share.PresentationHelpers.ListSearchComboBox cbxVendor;
    }
}
