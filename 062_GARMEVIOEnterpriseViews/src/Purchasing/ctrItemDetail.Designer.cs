namespace GARMEVIO.Enterprise.Views.Purchasing
{
    partial class ctrItemDetail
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblItemNumber = new System.Windows.Forms.Label();
            this.tbxItemNumber = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.lblSku = new System.Windows.Forms.Label();
            this.tbxSku = new System.Windows.Forms.TextBox();
            this.lblUom = new System.Windows.Forms.Label();
            this.tbxUom = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.tbxQuantity = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbxCost = new System.Windows.Forms.TextBox();
            this.chkBill = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // lblItemNumber
            //
            this.lblItemNumber.Name = "lblItemNumber";
            this.lblItemNumber.AutoSize = true;
            this.lblItemNumber.Location = new System.Drawing.Point(12, 15);
            this.lblItemNumber.Text = "Item #";
            //
            // tbxItemNumber
            //
            this.tbxItemNumber.Name = "tbxItemNumber";
            this.tbxItemNumber.Location = new System.Drawing.Point(110, 12);
            this.tbxItemNumber.Size = new System.Drawing.Size(250, 20);
            this.tbxItemNumber.TabIndex = 10;
            this.tbxItemNumber.ReadOnly = true;
            this.tbxItemNumber.TabStop = false;
            //
            // lblDescription
            //
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 42);
            this.lblDescription.Text = "Description";
            //
            // tbxDescription
            //
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(110, 39);
            this.tbxDescription.Size = new System.Drawing.Size(250, 20);
            this.tbxDescription.TabIndex = 20;
            this.tbxDescription.MaxLength = 200;
            //
            // lblSku
            //
            this.lblSku.Name = "lblSku";
            this.lblSku.AutoSize = true;
            this.lblSku.Location = new System.Drawing.Point(12, 69);
            this.lblSku.Text = "SKU";
            //
            // tbxSku
            //
            this.tbxSku.Name = "tbxSku";
            this.tbxSku.Location = new System.Drawing.Point(110, 66);
            this.tbxSku.Size = new System.Drawing.Size(250, 20);
            this.tbxSku.TabIndex = 30;
            this.tbxSku.MaxLength = 50;
            //
            // lblUom
            //
            this.lblUom.Name = "lblUom";
            this.lblUom.AutoSize = true;
            this.lblUom.Location = new System.Drawing.Point(12, 96);
            this.lblUom.Text = "Unit";
            //
            // tbxUom
            //
            this.tbxUom.Name = "tbxUom";
            this.tbxUom.Location = new System.Drawing.Point(110, 93);
            this.tbxUom.Size = new System.Drawing.Size(250, 20);
            this.tbxUom.TabIndex = 40;
            this.tbxUom.MaxLength = 50;
            //
            // lblQuantity
            //
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(12, 123);
            this.lblQuantity.Text = "Quantity Ordered";
            //
            // tbxQuantity
            //
            this.tbxQuantity.Name = "tbxQuantity";
            this.tbxQuantity.Location = new System.Drawing.Point(110, 120);
            this.tbxQuantity.Size = new System.Drawing.Size(250, 20);
            this.tbxQuantity.TabIndex = 50;
            //
            // lblCost
            //
            this.lblCost.Name = "lblCost";
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(12, 150);
            this.lblCost.Text = "Unit Cost";
            //
            // tbxCost
            //
            this.tbxCost.Name = "tbxCost";
            this.tbxCost.Location = new System.Drawing.Point(110, 147);
            this.tbxCost.Size = new System.Drawing.Size(250, 20);
            this.tbxCost.TabIndex = 60;
            //
            // chkBill
            //
            this.chkBill.Name = "chkBill";
            this.chkBill.AutoSize = true;
            this.chkBill.Location = new System.Drawing.Point(110, 174);
            this.chkBill.TabIndex = 70;
            this.chkBill.Text = "Bill";
            this.chkBill.UseVisualStyleBackColor = true;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(204, 204);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 80;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(285, 204);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // ctrItemDetail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkBill);
            this.Controls.Add(this.tbxCost);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.tbxQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.tbxUom);
            this.Controls.Add(this.lblUom);
            this.Controls.Add(this.tbxSku);
            this.Controls.Add(this.lblSku);
            this.Controls.Add(this.tbxDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbxItemNumber);
            this.Controls.Add(this.lblItemNumber);
            this.Size = new System.Drawing.Size(375, 239);
            this.Name = "ctrItemDetail";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblItemNumber;
        private System.Windows.Forms.TextBox tbxItemNumber;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbxDescription;
        private System.Windows.Forms.Label lblSku;
        private System.Windows.Forms.TextBox tbxSku;
        private System.Windows.Forms.Label lblUom;
        private System.Windows.Forms.TextBox tbxUom;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox tbxQuantity;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbxCost;
        private System.Windows.Forms.CheckBox chkBill;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
