namespace GARMEVIO.Enterprise.Views.AdjustInventory
{
    partial class ctrAdjustInventory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrAdjustInventory));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbxReason = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.tbxDocumentNoPO = new System.Windows.Forms.TextBox();
            this.lblDocumentNoPO = new System.Windows.Forms.Label();
            this.lblItemDescription = new System.Windows.Forms.Label();
            this.lblItem = new System.Windows.Forms.Label();
            this.gbxFullCountTaken = new System.Windows.Forms.GroupBox();
            this.dteCountTaken = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbxFullCountTaken = new System.Windows.Forms.CheckBox();
            this.tbxDifference = new System.Windows.Forms.TextBox();
            this.lblDifference = new System.Windows.Forms.Label();
            this.nudNewQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblNewQuantity = new System.Windows.Forms.Label();
            this.tbxCurrentQuantity = new System.Windows.Forms.TextBox();
            this.lblCurrentQuantity = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ctrAdjustInventory_Fill_Panel = new System.Windows.Forms.Panel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.gbxFullCountTaken.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteCountTaken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewQuantity)).BeginInit();
            this.ctrAdjustInventory_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbxReason);
            this.panel1.Controls.Add(this.lblReason);
            this.panel1.Controls.Add(this.tbxDocumentNoPO);
            this.panel1.Controls.Add(this.lblDocumentNoPO);
            this.panel1.Controls.Add(this.lblItemDescription);
            this.panel1.Controls.Add(this.lblItem);
            this.panel1.Controls.Add(this.gbxFullCountTaken);
            this.panel1.Controls.Add(this.tbxDifference);
            this.panel1.Controls.Add(this.lblDifference);
            this.panel1.Controls.Add(this.nudNewQuantity);
            this.panel1.Controls.Add(this.lblNewQuantity);
            this.panel1.Controls.Add(this.tbxCurrentQuantity);
            this.panel1.Controls.Add(this.lblCurrentQuantity);
            this.panel1.Location = new System.Drawing.Point(13, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 200);
            this.panel1.TabIndex = 0;
            //
            // tbxReason
            //
            this.tbxReason.Location = new System.Drawing.Point(486, 81);
            this.tbxReason.MaxLength = 500;
            this.tbxReason.Name = "tbxReason";
            this.tbxReason.Size = new System.Drawing.Size(143, 21);
            this.tbxReason.TabIndex = 70;
            //
            // lblReason
            //
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(437, 84);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(43, 13);
            this.lblReason.TabIndex = 14;
            this.lblReason.Text = "Reason";
            //
            // tbxDocumentNoPO
            //
            this.tbxDocumentNoPO.Location = new System.Drawing.Point(486, 54);
            this.tbxDocumentNoPO.MaxLength = 50;
            this.tbxDocumentNoPO.Name = "tbxDocumentNoPO";
            this.tbxDocumentNoPO.Size = new System.Drawing.Size(143, 21);
            this.tbxDocumentNoPO.TabIndex = 60;
            //
            // lblDocumentNoPO
            //
            this.lblDocumentNoPO.AutoSize = true;
            this.lblDocumentNoPO.Location = new System.Drawing.Point(381, 57);
            this.lblDocumentNoPO.Name = "lblDocumentNoPO";
            this.lblDocumentNoPO.Size = new System.Drawing.Size(99, 13);
            this.lblDocumentNoPO.TabIndex = 10;
            this.lblDocumentNoPO.Text = "Document No. / PO";
            //
            // lblItemDescription
            //
            this.lblItemDescription.AutoSize = true;
            this.lblItemDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblItemDescription.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemDescription.Location = new System.Drawing.Point(75, 14);
            this.lblItemDescription.Name = "lblItemDescription";
            this.lblItemDescription.Size = new System.Drawing.Size(155, 19);
            this.lblItemDescription.TabIndex = 9;
            this.lblItemDescription.Text = "(item description)";
            //
            // lblItem
            //
            this.lblItem.AutoSize = true;
            this.lblItem.BackColor = System.Drawing.Color.Transparent;
            this.lblItem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItem.Location = new System.Drawing.Point(15, 14);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(54, 19);
            this.lblItem.TabIndex = 8;
            this.lblItem.Text = "Item:";
            //
            // gbxFullCountTaken
            //
            this.gbxFullCountTaken.Controls.Add(this.dteCountTaken);
            this.gbxFullCountTaken.Controls.Add(this.cbxFullCountTaken);
            this.gbxFullCountTaken.Location = new System.Drawing.Point(203, 40);
            this.gbxFullCountTaken.Name = "gbxFullCountTaken";
            this.gbxFullCountTaken.Size = new System.Drawing.Size(172, 84);
            this.gbxFullCountTaken.TabIndex = 6;
            this.gbxFullCountTaken.TabStop = false;
            //
            // dteCountTaken
            //
            this.dteCountTaken.Enabled = false;
            this.dteCountTaken.Location = new System.Drawing.Point(13, 46);
            this.dteCountTaken.MaskInput = "{date} {time}";
            this.dteCountTaken.Name = "dteCountTaken";
            this.dteCountTaken.Size = new System.Drawing.Size(153, 22);
            this.dteCountTaken.TabIndex = 50;
            //
            // cbxFullCountTaken
            //
            this.cbxFullCountTaken.AutoSize = true;
            this.cbxFullCountTaken.Location = new System.Drawing.Point(15, 20);
            this.cbxFullCountTaken.Name = "cbxFullCountTaken";
            this.cbxFullCountTaken.Size = new System.Drawing.Size(102, 17);
            this.cbxFullCountTaken.TabIndex = 40;
            this.cbxFullCountTaken.Text = "Full count taken";
            this.cbxFullCountTaken.UseVisualStyleBackColor = true;
            this.cbxFullCountTaken.CheckedChanged += new System.EventHandler(this.cbxFullCountTaken_CheckedChanged);
            //
            // tbxDifference
            //
            this.tbxDifference.Location = new System.Drawing.Point(112, 103);
            this.tbxDifference.Name = "tbxDifference";
            this.tbxDifference.Size = new System.Drawing.Size(85, 21);
            this.tbxDifference.TabIndex = 30;
            this.tbxDifference.Leave += new System.EventHandler(this.tbxDifference_Leave);
            //
            // lblDifference
            //
            this.lblDifference.AutoSize = true;
            this.lblDifference.Location = new System.Drawing.Point(49, 106);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(57, 13);
            this.lblDifference.TabIndex = 4;
            this.lblDifference.Text = "Difference";
            //
            // nudNewQuantity
            //
            this.nudNewQuantity.Location = new System.Drawing.Point(112, 76);
            this.nudNewQuantity.Maximum = new decimal(new int[] {
                            10000000,
                            0,
                            0,
                            0});
            this.nudNewQuantity.Minimum = new decimal(new int[] {
                            10000000,
                            0,
                            0,
                            -2147483648});
            this.nudNewQuantity.Name = "nudNewQuantity";
            this.nudNewQuantity.Size = new System.Drawing.Size(85, 21);
            this.nudNewQuantity.TabIndex = 20;
            this.nudNewQuantity.ValueChanged += new System.EventHandler(this.nudNewQuantity_ValueChanged);
            this.nudNewQuantity.Enter += new System.EventHandler(this.nudNewQuantity_Enter);
            //
            // lblNewQuantity
            //
            this.lblNewQuantity.AutoSize = true;
            this.lblNewQuantity.Location = new System.Drawing.Point(33, 78);
            this.lblNewQuantity.Name = "lblNewQuantity";
            this.lblNewQuantity.Size = new System.Drawing.Size(73, 13);
            this.lblNewQuantity.TabIndex = 2;
            this.lblNewQuantity.Text = "New Quantity";
            //
            // tbxCurrentQuantity
            //
            this.tbxCurrentQuantity.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tbxCurrentQuantity.Location = new System.Drawing.Point(112, 49);
            this.tbxCurrentQuantity.Name = "tbxCurrentQuantity";
            this.tbxCurrentQuantity.ReadOnly = true;
            this.tbxCurrentQuantity.Size = new System.Drawing.Size(85, 21);
            this.tbxCurrentQuantity.TabIndex = 10;
            this.tbxCurrentQuantity.TabStop = false;
            //
            // lblCurrentQuantity
            //
            this.lblCurrentQuantity.AutoSize = true;
            this.lblCurrentQuantity.Location = new System.Drawing.Point(17, 52);
            this.lblCurrentQuantity.Name = "lblCurrentQuantity";
            this.lblCurrentQuantity.Size = new System.Drawing.Size(89, 13);
            this.lblCurrentQuantity.TabIndex = 0;
            this.lblCurrentQuantity.Text = "Current Quantity";
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(612, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(49, 23);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // btnSave
            //
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.AutoSize = true;
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSave.Location = new System.Drawing.Point(565, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(41, 23);
            this.btnSave.TabIndex = 80;
            this.btnSave.Tag = "sec_00_96_04";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            //
            // ctrAdjustInventory_Fill_Panel
            //
            this.ctrAdjustInventory_Fill_Panel.AutoScroll = true;
            this.ctrAdjustInventory_Fill_Panel.AutoScrollMinSize = new System.Drawing.Size(672, 239);
            this.ctrAdjustInventory_Fill_Panel.Controls.Add(this.btnCancel);
            this.ctrAdjustInventory_Fill_Panel.Controls.Add(this.btnSave);
            this.ctrAdjustInventory_Fill_Panel.Controls.Add(this.panel1);
            this.ctrAdjustInventory_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrAdjustInventory_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrAdjustInventory_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrAdjustInventory_Fill_Panel.Name = "ctrAdjustInventory_Fill_Panel";
            this.ctrAdjustInventory_Fill_Panel.Size = new System.Drawing.Size(691, 273);
            this.ctrAdjustInventory_Fill_Panel.TabIndex = 0;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // ctrAdjustInventory
            //
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(672, 239);
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(691, 273);
            this.Controls.Add(this.ctrAdjustInventory_Fill_Panel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctrAdjustInventory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inventory Adjustment";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbxFullCountTaken.ResumeLayout(false);
            this.gbxFullCountTaken.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteCountTaken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewQuantity)).EndInit();
            this.ctrAdjustInventory_Fill_Panel.ResumeLayout(false);
            this.ctrAdjustInventory_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

		private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCurrentQuantity;
        private System.Windows.Forms.GroupBox gbxFullCountTaken;
        private System.Windows.Forms.CheckBox cbxFullCountTaken;
        private System.Windows.Forms.TextBox tbxDifference;
        private System.Windows.Forms.Label lblDifference;
        private System.Windows.Forms.Label lblNewQuantity;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox tbxReason;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox tbxDocumentNoPO;
        private System.Windows.Forms.Label lblDocumentNoPO;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;

        // local control exposure
		public	System.Windows.Forms.Label lblItemDescription;
        public System.Windows.Forms.TextBox tbxCurrentQuantity;
        public System.Windows.Forms.NumericUpDown nudNewQuantity;
        private System.Windows.Forms.Panel ctrAdjustInventory_Fill_Panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteCountTaken;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
