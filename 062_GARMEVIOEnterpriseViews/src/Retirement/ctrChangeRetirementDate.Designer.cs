namespace GARMEVIO.Enterprise.Views.Retirement
{
    partial class ctrChangeRetirementDate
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
            this.lblCategory = new System.Windows.Forms.Label();
            this.tbxCategory = new System.Windows.Forms.TextBox();
            this.lblItemNumber = new System.Windows.Forms.Label();
            this.tbxItemNumber = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.lblRetirementDate = new System.Windows.Forms.Label();
            this.dtpRetirementDate = new System.Windows.Forms.DateTimePicker();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblCategory
            //
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 15);
            this.lblCategory.Text = "Category";
            //
            // tbxCategory
            //
            this.tbxCategory.Name = "tbxCategory";
            this.tbxCategory.Location = new System.Drawing.Point(110, 12);
            this.tbxCategory.Size = new System.Drawing.Size(250, 20);
            this.tbxCategory.TabIndex = 10;
            this.tbxCategory.ReadOnly = true;
            this.tbxCategory.TabStop = false;
            //
            // lblItemNumber
            //
            this.lblItemNumber.Name = "lblItemNumber";
            this.lblItemNumber.AutoSize = true;
            this.lblItemNumber.Location = new System.Drawing.Point(12, 42);
            this.lblItemNumber.Text = "Item #";
            //
            // tbxItemNumber
            //
            this.tbxItemNumber.Name = "tbxItemNumber";
            this.tbxItemNumber.Location = new System.Drawing.Point(110, 39);
            this.tbxItemNumber.Size = new System.Drawing.Size(250, 20);
            this.tbxItemNumber.TabIndex = 20;
            this.tbxItemNumber.ReadOnly = true;
            this.tbxItemNumber.TabStop = false;
            //
            // lblDescription
            //
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 69);
            this.lblDescription.Text = "Description";
            //
            // tbxDescription
            //
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(110, 66);
            this.tbxDescription.Size = new System.Drawing.Size(250, 20);
            this.tbxDescription.TabIndex = 30;
            this.tbxDescription.ReadOnly = true;
            this.tbxDescription.TabStop = false;
            //
            // lblRetirementDate
            //
            this.lblRetirementDate.Name = "lblRetirementDate";
            this.lblRetirementDate.AutoSize = true;
            this.lblRetirementDate.Location = new System.Drawing.Point(12, 96);
            this.lblRetirementDate.Text = "Retirement Date";
            //
            // dtpRetirementDate
            //
            this.dtpRetirementDate.Name = "dtpRetirementDate";
            this.dtpRetirementDate.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpRetirementDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRetirementDate.Location = new System.Drawing.Point(110, 93);
            this.dtpRetirementDate.Size = new System.Drawing.Size(180, 20);
            this.dtpRetirementDate.TabIndex = 40;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(204, 128);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 50;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(285, 128);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 60;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // ctrChangeRetirementDate
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dtpRetirementDate);
            this.Controls.Add(this.lblRetirementDate);
            this.Controls.Add(this.tbxDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbxItemNumber);
            this.Controls.Add(this.lblItemNumber);
            this.Controls.Add(this.tbxCategory);
            this.Controls.Add(this.lblCategory);
            this.Size = new System.Drawing.Size(375, 163);
            this.Name = "ctrChangeRetirementDate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox tbxCategory;
        private System.Windows.Forms.Label lblItemNumber;
        private System.Windows.Forms.TextBox tbxItemNumber;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbxDescription;
        private System.Windows.Forms.Label lblRetirementDate;
        private System.Windows.Forms.DateTimePicker dtpRetirementDate;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
