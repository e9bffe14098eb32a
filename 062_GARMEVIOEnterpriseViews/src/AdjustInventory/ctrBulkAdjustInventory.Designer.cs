namespace GARMEVIO.Enterprise.Views.AdjustInventory
{
    partial class ctrBulkAdjustInventory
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.lbxItems = new System.Windows.Forms.ListBox();
            this.tbxReason = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.tbxDocumentNoPO = new System.Windows.Forms.TextBox();
            this.lblDocumentNoPO = new System.Windows.Forms.Label();
            this.nudNewQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblNewQuantity = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewQuantity)).BeginInit();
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
            this.panel1.Controls.Add(this.lblItemCount);
            this.panel1.Controls.Add(this.lbxItems);
            this.panel1.Controls.Add(this.tbxReason);
            this.panel1.Controls.Add(this.lblReason);
            this.panel1.Controls.Add(this.tbxDocumentNoPO);
            this.panel1.Controls.Add(this.lblDocumentNoPO);
            this.panel1.Controls.Add(this.nudNewQuantity);
            this.panel1.Controls.Add(this.lblNewQuantity);
            this.panel1.Location = new System.Drawing.Point(13, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 200);
            this.panel1.TabIndex = 0;
            //
            // lblItemCount
            //
            this.lblItemCount.AutoSize = true;
            this.lblItemCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCount.Location = new System.Drawing.Point(15, 14);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(70, 19);
            this.lblItemCount.TabIndex = 0;
            this.lblItemCount.Text = "0 item(s)";
            //
            // lbxItems
            //
            this.lbxItems.Location = new System.Drawing.Point(19, 40);
            this.lbxItems.Name = "lbxItems";
            this.lbxItems.Size = new System.Drawing.Size(330, 147);
            this.lbxItems.TabIndex = 10;
            this.lbxItems.TabStop = false;
            //
            // lblNewQuantity
            //
            this.lblNewQuantity.AutoSize = true;
            this.lblNewQuantity.Location = new System.Drawing.Point(407, 43);
            this.lblNewQuantity.Name = "lblNewQuantity";
            this.lblNewQuantity.Size = new System.Drawing.Size(73, 13);
            this.lblNewQuantity.TabIndex = 2;
            this.lblNewQuantity.Text = "New Quantity";
            //
            // nudNewQuantity
            //
            this.nudNewQuantity.Location = new System.Drawing.Point(486, 40);
            this.nudNewQuantity.Maximum = new decimal(new int[] {
                            10000000,
                            0,
                            0,
                            0});
            this.nudNewQuantity.Name = "nudNewQuantity";
            this.nudNewQuantity.Size = new System.Drawing.Size(85, 21);
            this.nudNewQuantity.TabIndex = 20;
            //
            // lblDocumentNoPO
            //
            this.lblDocumentNoPO.AutoSize = true;
            this.lblDocumentNoPO.Location = new System.Drawing.Point(381, 70);
            this.lblDocumentNoPO.Name = "lblDocumentNoPO";
            this.lblDocumentNoPO.Size = new System.Drawing.Size(99, 13);
            this.lblDocumentNoPO.TabIndex = 4;
            this.lblDocumentNoPO.Text = "Document No. / PO";
            //
            // tbxDocumentNoPO
            //
            this.tbxDocumentNoPO.Location = new System.Drawing.Point(486, 67);
            this.tbxDocumentNoPO.MaxLength = 50;
            this.tbxDocumentNoPO.Name = "tbxDocumentNoPO";
            this.tbxDocumentNoPO.Size = new System.Drawing.Size(143, 21);
            this.tbxDocumentNoPO.TabIndex = 30;
            //
            // lblReason
            //
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(437, 97);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(43, 13);
            this.lblReason.TabIndex = 6;
            this.lblReason.Text = "Reason";
            //
            // tbxReason
            //
            this.tbxReason.Location = new System.Drawing.Point(486, 94);
            this.tbxReason.MaxLength = 500;
            this.tbxReason.Name = "tbxReason";
            this.tbxReason.Size = new System.Drawing.Size(143, 21);
            this.tbxReason.TabIndex = 40;
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(586, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // btnSave
            //
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(505, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 80;
            this.btnSave.Tag = "sec_00_96_04";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // ctrBulkAdjustInventory
            //
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(674, 255);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctrBulkAdjustInventory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bulk Inventory Adjustment";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblItemCount;
        private System.Windows.Forms.ListBox lbxItems;
        private System.Windows.Forms.TextBox tbxReason;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox tbxDocumentNoPO;
        private System.Windows.Forms.Label lblDocumentNoPO;
        private System.Windows.Forms.Label lblNewQuantity;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProvider;

        // read by BulkAdjustInventoryWI.ProcessAdjustment
        public System.Windows.Forms.NumericUpDown nudNewQuantity;
    }
}
