namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    partial class BinLabelOptions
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstMasters = new GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptListBox();
            this.rdoTools = new System.Windows.Forms.RadioButton();
            this.rdoConsumable = new System.Windows.Forms.RadioButton();
            this.cboLayout = new GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptComboBox();
            this.lblLayout = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoItemNumber = new System.Windows.Forms.RadioButton();
            this.rdoBarCode = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lstMasters);
            this.panel1.Controls.Add(this.rdoTools);
            this.panel1.Controls.Add(this.rdoConsumable);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(351, 242);
            this.panel1.TabIndex = 0;
            // 
            // lstMasters
            // 
            this.lstMasters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMasters.DataProvider = null;
            this.lstMasters.FormattingEnabled = true;
            this.lstMasters.IntegralHeight = false;
            this.lstMasters.Location = new System.Drawing.Point(3, 26);
            this.lstMasters.Name = "lstMasters";
            this.lstMasters.ParamType = default(GARMEVIO.Enterprise.Models.Common.E.ReportParameterType);
            this.lstMasters.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstMasters.Size = new System.Drawing.Size(345, 214);
            this.lstMasters.SqlOperator = "=";
            this.lstMasters.SqlParameterName = "Masters.categoryId";
            this.lstMasters.TabIndex = 2;
            // 
            // rdoTools
            // 
            this.rdoTools.AutoSize = true;
            this.rdoTools.Checked = true;
            this.rdoTools.Location = new System.Drawing.Point(3, 3);
            this.rdoTools.Name = "rdoTools";
            this.rdoTools.Size = new System.Drawing.Size(51, 17);
            this.rdoTools.TabIndex = 1;
            this.rdoTools.TabStop = true;
            this.rdoTools.Tag = "T";
            this.rdoTools.Text = "Tools";
            this.rdoTools.UseVisualStyleBackColor = true;
            this.rdoTools.CheckedChanged += new System.EventHandler(this.rdoTools_CheckedChanged);
            // 
            // rdoConsumable
            // 
            this.rdoConsumable.AutoSize = true;
            this.rdoConsumable.Location = new System.Drawing.Point(64, 3);
            this.rdoConsumable.Name = "rdoConsumable";
            this.rdoConsumable.Size = new System.Drawing.Size(88, 17);
            this.rdoConsumable.TabIndex = 0;
            this.rdoConsumable.Tag = "M";
            this.rdoConsumable.Text = "Consumables";
            this.rdoConsumable.UseVisualStyleBackColor = true;
            // 
            // cboLayout
            // 
            this.cboLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLayout.DataProvider = null;
            this.cboLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayout.FormattingEnabled = true;
            this.cboLayout.Location = new System.Drawing.Point(91, 314);
            this.cboLayout.Name = "cboLayout";
            this.cboLayout.ParamType = default(GARMEVIO.Enterprise.Models.Common.E.ReportParameterType);
            this.cboLayout.Size = new System.Drawing.Size(257, 21);
            this.cboLayout.SqlOperator = "=";
            this.cboLayout.SqlParameterName = null;
            this.cboLayout.TabIndex = 3;
            // 
            // lblLayout
            // 
            this.lblLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new System.Drawing.Point(3, 317);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(39, 13);
            this.lblLayout.TabIndex = 4;
            this.lblLayout.Text = "Layout";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Location = new System.Drawing.Point(3, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 40);
            this.label1.TabIndex = 5;
            this.label1.Text = "When printing lables, use:";
            // 
            // rdoItemNumber
            // 
            this.rdoItemNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdoItemNumber.AutoSize = true;
            this.rdoItemNumber.Checked = true;
            this.rdoItemNumber.Location = new System.Drawing.Point(91, 257);
            this.rdoItemNumber.Name = "rdoItemNumber";
            this.rdoItemNumber.Size = new System.Drawing.Size(85, 17);
            this.rdoItemNumber.TabIndex = 6;
            this.rdoItemNumber.TabStop = true;
            this.rdoItemNumber.Text = "Item Number";
            this.rdoItemNumber.UseVisualStyleBackColor = true;
            // 
            // rdoBarCode
            // 
            this.rdoBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdoBarCode.AutoSize = true;
            this.rdoBarCode.Location = new System.Drawing.Point(91, 280);
            this.rdoBarCode.Name = "rdoBarCode";
            this.rdoBarCode.Size = new System.Drawing.Size(109, 17);
            this.rdoBarCode.TabIndex = 7;
            this.rdoBarCode.Text = "Bar Code Number";
            this.rdoBarCode.UseVisualStyleBackColor = true;
            // 
            // BinLabelOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rdoBarCode);
            this.Controls.Add(this.rdoItemNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.cboLayout);
            this.Name = "BinLabelOptions";
            this.Size = new System.Drawing.Size(354, 346);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdoTools;
        private System.Windows.Forms.RadioButton rdoConsumable;
        private GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptListBox lstMasters;
        private GARMEVIO.Enterprise.Views.Reporting.ParameterControls.rptComboBox cboLayout;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoItemNumber;
        private System.Windows.Forms.RadioButton rdoBarCode;
    }
}
