namespace GARMEVIO.Enterprise.Views.Service
{
    partial class ctrChargeDialog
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
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.tbxQuantity = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbxCost = new System.Windows.Forms.TextBox();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.cbxCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblCostCode = new System.Windows.Forms.Label();
            this.cbxCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblServiceClass = new System.Windows.Forms.Label();
            this.cbxServiceClass = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // lblDescription
            //
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 15);
            this.lblDescription.Text = "Description";
            //
            // tbxDescription
            //
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Location = new System.Drawing.Point(110, 12);
            this.tbxDescription.Size = new System.Drawing.Size(300, 20);
            this.tbxDescription.TabIndex = 10;
            this.tbxDescription.MaxLength = 50;
            //
            // lblQuantity
            //
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(12, 42);
            this.lblQuantity.Text = "Quantity";
            //
            // tbxQuantity
            //
            this.tbxQuantity.Name = "tbxQuantity";
            this.tbxQuantity.Location = new System.Drawing.Point(110, 39);
            this.tbxQuantity.Size = new System.Drawing.Size(80, 20);
            this.tbxQuantity.TabIndex = 20;
            //
            // lblCost
            //
            this.lblCost.Name = "lblCost";
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(12, 69);
            this.lblCost.Text = "Unit Cost";
            //
            // tbxCost
            //
            this.tbxCost.Name = "tbxCost";
            this.tbxCost.Location = new System.Drawing.Point(110, 66);
            this.tbxCost.Size = new System.Drawing.Size(80, 20);
            this.tbxCost.TabIndex = 30;
            //
            // lblCostCenter
            //
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.AutoSize = true;
            this.lblCostCenter.Location = new System.Drawing.Point(12, 96);
            this.lblCostCenter.Text = "Cost Center";
            //
            // cbxCostCenter
            //
            this.cbxCostCenter.Name = "cbxCostCenter";
            this.cbxCostCenter.AddBlankOption = true;
            this.cbxCostCenter.AddNewOption = false;
            this.cbxCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.cbxCostCenter.Location = new System.Drawing.Point(110, 93);
            this.cbxCostCenter.Size = new System.Drawing.Size(200, 21);
            this.cbxCostCenter.TabIndex = 40;
            //
            // lblCostCode
            //
            this.lblCostCode.Name = "lblCostCode";
            this.lblCostCode.AutoSize = true;
            this.lblCostCode.Location = new System.Drawing.Point(12, 123);
            this.lblCostCode.Text = "Cost Code";
            //
            // cbxCostCode
            //
            this.cbxCostCode.Name = "cbxCostCode";
            this.cbxCostCode.AddBlankOption = true;
            this.cbxCostCode.AddNewOption = false;
            this.cbxCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.cbxCostCode.Location = new System.Drawing.Point(110, 120);
            this.cbxCostCode.Size = new System.Drawing.Size(200, 21);
            this.cbxCostCode.TabIndex = 50;
            //
            // lblServiceClass
            //
            this.lblServiceClass.Name = "lblServiceClass";
            this.lblServiceClass.AutoSize = true;
            this.lblServiceClass.Location = new System.Drawing.Point(12, 150);
            this.lblServiceClass.Text = "Service Class";
            //
            // cbxServiceClass
            //
            this.cbxServiceClass.Name = "cbxServiceClass";
            this.cbxServiceClass.AddBlankOption = true;
            this.cbxServiceClass.AddNewOption = false;
            this.cbxServiceClass.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.ServiceClasses;
            this.cbxServiceClass.Location = new System.Drawing.Point(110, 147);
            this.cbxServiceClass.Size = new System.Drawing.Size(200, 21);
            this.cbxServiceClass.TabIndex = 60;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(254, 185);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 70;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(335, 185);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 80;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // ctrChargeDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbxServiceClass);
            this.Controls.Add(this.lblServiceClass);
            this.Controls.Add(this.cbxCostCode);
            this.Controls.Add(this.lblCostCode);
            this.Controls.Add(this.cbxCostCenter);
            this.Controls.Add(this.lblCostCenter);
            this.Controls.Add(this.tbxCost);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.tbxQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.tbxDescription);
            this.Controls.Add(this.lblDescription);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 220);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "ctrChargeDialog";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbxDescription;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox tbxQuantity;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbxCost;
        private System.Windows.Forms.Label lblCostCenter;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxCostCenter;
        private System.Windows.Forms.Label lblCostCode;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxCostCode;
        private System.Windows.Forms.Label lblServiceClass;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxServiceClass;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
