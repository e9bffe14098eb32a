namespace GARMEVIO.Enterprise.Views.Service
{
    partial class PartDialog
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
            this.lblQuantity = new System.Windows.Forms.Label();
            this.nudQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.cbxCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblCostCode = new System.Windows.Forms.Label();
            this.cbxCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblServiceClass = new System.Windows.Forms.Label();
            this.cbxServiceClass = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // lblQuantity
            //
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(12, 15);
            this.lblQuantity.Text = "Quantity Used";
            //
            // nudQuantity
            //
            this.nudQuantity.Name = "nudQuantity";
            this.nudQuantity.Location = new System.Drawing.Point(110, 12);
            this.nudQuantity.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nudQuantity.Size = new System.Drawing.Size(80, 20);
            this.nudQuantity.TabIndex = 10;
            //
            // lblCostCenter
            //
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.AutoSize = true;
            this.lblCostCenter.Location = new System.Drawing.Point(12, 42);
            this.lblCostCenter.Text = "Cost Center";
            //
            // cbxCostCenter
            //
            this.cbxCostCenter.Name = "cbxCostCenter";
            this.cbxCostCenter.AddBlankOption = true;
            this.cbxCostCenter.AddNewOption = false;
            this.cbxCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.cbxCostCenter.Location = new System.Drawing.Point(110, 39);
            this.cbxCostCenter.Size = new System.Drawing.Size(200, 21);
            this.cbxCostCenter.TabIndex = 20;
            //
            // lblCostCode
            //
            this.lblCostCode.Name = "lblCostCode";
            this.lblCostCode.AutoSize = true;
            this.lblCostCode.Location = new System.Drawing.Point(12, 69);
            this.lblCostCode.Text = "Cost Code";
            //
            // cbxCostCode
            //
            this.cbxCostCode.Name = "cbxCostCode";
            this.cbxCostCode.AddBlankOption = true;
            this.cbxCostCode.AddNewOption = false;
            this.cbxCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.cbxCostCode.Location = new System.Drawing.Point(110, 66);
            this.cbxCostCode.Size = new System.Drawing.Size(200, 21);
            this.cbxCostCode.TabIndex = 30;
            //
            // lblServiceClass
            //
            this.lblServiceClass.Name = "lblServiceClass";
            this.lblServiceClass.AutoSize = true;
            this.lblServiceClass.Location = new System.Drawing.Point(12, 96);
            this.lblServiceClass.Text = "Service Class";
            //
            // cbxServiceClass
            //
            this.cbxServiceClass.Name = "cbxServiceClass";
            this.cbxServiceClass.AddBlankOption = true;
            this.cbxServiceClass.AddNewOption = false;
            this.cbxServiceClass.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.ServiceClasses;
            this.cbxServiceClass.Location = new System.Drawing.Point(110, 93);
            this.cbxServiceClass.Size = new System.Drawing.Size(200, 21);
            this.cbxServiceClass.TabIndex = 40;
            //
            // btnOk
            //
            this.btnOk.Name = "btnOk";
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(154, 130);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 50;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(235, 130);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 60;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // PartDialog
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
            this.Controls.Add(this.nudQuantity);
            this.Controls.Add(this.lblQuantity);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 165);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Use Part";
            this.Name = "PartDialog";
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.NumericUpDown nudQuantity;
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
