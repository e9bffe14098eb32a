using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Export
{
    partial class ctrExport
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrExport));
			this.cbxLayout = new System.Windows.Forms.ComboBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.udeToDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.udeFromDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblCostCenters = new System.Windows.Forms.Label();
			this.lblThru = new System.Windows.Forms.Label();
			this.lblDateParamMessage = new System.Windows.Forms.Label();
			this.btnExport = new System.Windows.Forms.Button();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.cbxAllCostCenters = new System.Windows.Forms.CheckBox();
			this.lblExportTemplates = new System.Windows.Forms.Label();
			this.clbCostCenters = new System.Windows.Forms.CheckedListBox();
			this.cbxIncludeHeaders = new System.Windows.Forms.CheckBox();
			this.gbxDataFormat = new System.Windows.Forms.GroupBox();
			this.rbDetailTemplates = new System.Windows.Forms.RadioButton();
			this.rbSummaryTemplates = new System.Windows.Forms.RadioButton();
			this.gbxExportSource = new System.Windows.Forms.GroupBox();
			this.rbJobCostAndBillingData = new System.Windows.Forms.RadioButton();
			this.rbBillingData = new System.Windows.Forms.RadioButton();
			this.rbJobCostData = new System.Windows.Forms.RadioButton();
			this.gbxDataParameters = new System.Windows.Forms.GroupBox();
			this.cbxPostedUnposted = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.udeToDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udeFromDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.gbxDataFormat.SuspendLayout();
			this.gbxExportSource.SuspendLayout();
			this.gbxDataParameters.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbxLayout
			// 
			this.cbxLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLayout.FormattingEnabled = true;
			this.cbxLayout.Location = new System.Drawing.Point(17, 68);
			this.cbxLayout.Name = "cbxLayout";
			this.cbxLayout.Size = new System.Drawing.Size(230, 21);
			this.cbxLayout.TabIndex = 500;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(534, 319);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 700;
			this.btnClose.Tag = "Close";
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.Command_Click);
			// 
			// udeToDate
			// 
			this.udeToDate.Location = new System.Drawing.Point(239, 22);
			this.udeToDate.Name = "udeToDate";
			this.udeToDate.Size = new System.Drawing.Size(86, 21);
			this.udeToDate.TabIndex = 400;
			this.udeToDate.Value = null;
			// 
			// udeFromDate
			// 
			this.udeFromDate.Location = new System.Drawing.Point(130, 22);
			this.udeFromDate.Name = "udeFromDate";
			this.udeFromDate.Size = new System.Drawing.Size(86, 21);
			this.udeFromDate.TabIndex = 300;
			this.udeFromDate.Value = null;
			// 
			// lblCostCenters
			// 
			this.lblCostCenters.AutoSize = true;
			this.lblCostCenters.Location = new System.Drawing.Point(12, 9);
			this.lblCostCenters.Name = "lblCostCenters";
			this.lblCostCenters.Size = new System.Drawing.Size(67, 13);
			this.lblCostCenters.TabIndex = 2;
			this.lblCostCenters.Text = "Cost Centers";
			// 
			// lblThru
			// 
			this.lblThru.AutoSize = true;
			this.lblThru.Location = new System.Drawing.Point(222, 26);
			this.lblThru.Name = "lblThru";
			this.lblThru.Size = new System.Drawing.Size(10, 13);
			this.lblThru.TabIndex = 2;
			this.lblThru.Text = "-";
			// 
			// lblDateParamMessage
			// 
			this.lblDateParamMessage.AutoSize = true;
			this.lblDateParamMessage.Location = new System.Drawing.Point(14, 26);
			this.lblDateParamMessage.Name = "lblDateParamMessage";
			this.lblDateParamMessage.Size = new System.Drawing.Size(103, 13);
			this.lblDateParamMessage.TabIndex = 2;
			this.lblDateParamMessage.Text = "Posting Date Range";
			// 
			// btnExport
			// 
			this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExport.Location = new System.Drawing.Point(453, 319);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 600;
			this.btnExport.Tag = "Export";
			this.btnExport.Text = "Export";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.Command_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// cbxAllCostCenters
			// 
			this.cbxAllCostCenters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxAllCostCenters.AutoSize = true;
			this.cbxAllCostCenters.Location = new System.Drawing.Point(12, 325);
			this.cbxAllCostCenters.Name = "cbxAllCostCenters";
			this.cbxAllCostCenters.Size = new System.Drawing.Size(37, 17);
			this.cbxAllCostCenters.TabIndex = 702;
			this.cbxAllCostCenters.Tag = "AllCostCenters";
			this.cbxAllCostCenters.Text = "All";
			this.cbxAllCostCenters.UseVisualStyleBackColor = true;
			this.cbxAllCostCenters.CheckedChanged += new System.EventHandler(this.Command_Click);
			// 
			// lblExportTemplates
			// 
			this.lblExportTemplates.AutoSize = true;
			this.lblExportTemplates.Location = new System.Drawing.Point(14, 48);
			this.lblExportTemplates.Name = "lblExportTemplates";
			this.lblExportTemplates.Size = new System.Drawing.Size(89, 13);
			this.lblExportTemplates.TabIndex = 2;
			this.lblExportTemplates.Text = "Export Templates";
			// 
			// clbCostCenters
			// 
			this.clbCostCenters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.clbCostCenters.CheckOnClick = true;
			this.clbCostCenters.FormattingEnabled = true;
			this.clbCostCenters.IntegralHeight = false;
			this.clbCostCenters.Location = new System.Drawing.Point(12, 25);
			this.clbCostCenters.Name = "clbCostCenters";
			this.clbCostCenters.ScrollAlwaysVisible = true;
			this.clbCostCenters.Size = new System.Drawing.Size(217, 294);
			this.clbCostCenters.Sorted = true;
			this.clbCostCenters.TabIndex = 704;
			// 
			// cbxIncludeHeaders
			// 
			this.cbxIncludeHeaders.AutoSize = true;
			this.cbxIncludeHeaders.Location = new System.Drawing.Point(17, 99);
			this.cbxIncludeHeaders.Name = "cbxIncludeHeaders";
			this.cbxIncludeHeaders.Size = new System.Drawing.Size(142, 17);
			this.cbxIncludeHeaders.TabIndex = 705;
			this.cbxIncludeHeaders.Text = "Include Column Headers";
			this.cbxIncludeHeaders.UseVisualStyleBackColor = true;
			// 
			// gbxDataFormat
			// 
			this.gbxDataFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxDataFormat.Controls.Add(this.rbDetailTemplates);
			this.gbxDataFormat.Controls.Add(this.rbSummaryTemplates);
			this.gbxDataFormat.Controls.Add(this.cbxIncludeHeaders);
			this.gbxDataFormat.Controls.Add(this.lblExportTemplates);
			this.gbxDataFormat.Controls.Add(this.cbxLayout);
			this.gbxDataFormat.Location = new System.Drawing.Point(249, 119);
			this.gbxDataFormat.Name = "gbxDataFormat";
			this.gbxDataFormat.Size = new System.Drawing.Size(360, 131);
			this.gbxDataFormat.TabIndex = 706;
			this.gbxDataFormat.TabStop = false;
			this.gbxDataFormat.Text = "Data Format";
			// 
			// rbDetailTemplates
			// 
			this.rbDetailTemplates.AutoSize = true;
			this.rbDetailTemplates.Location = new System.Drawing.Point(143, 22);
			this.rbDetailTemplates.Name = "rbDetailTemplates";
			this.rbDetailTemplates.Size = new System.Drawing.Size(104, 17);
			this.rbDetailTemplates.TabIndex = 706;
			this.rbDetailTemplates.Text = "Detail Templates";
			this.rbDetailTemplates.UseVisualStyleBackColor = true;
			this.rbDetailTemplates.CheckedChanged += new System.EventHandler(this.TemplateType_CheckChanged);
			// 
			// rbSummaryTemplates
			// 
			this.rbSummaryTemplates.AutoSize = true;
			this.rbSummaryTemplates.Checked = true;
			this.rbSummaryTemplates.Location = new System.Drawing.Point(17, 22);
			this.rbSummaryTemplates.Name = "rbSummaryTemplates";
			this.rbSummaryTemplates.Size = new System.Drawing.Size(120, 17);
			this.rbSummaryTemplates.TabIndex = 706;
			this.rbSummaryTemplates.TabStop = true;
			this.rbSummaryTemplates.Text = "Summary Templates";
			this.rbSummaryTemplates.UseVisualStyleBackColor = true;
			this.rbSummaryTemplates.CheckedChanged += new System.EventHandler(this.TemplateType_CheckChanged);
			// 
			// gbxExportSource
			// 
			this.gbxExportSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxExportSource.Controls.Add(this.cbxPostedUnposted);
			this.gbxExportSource.Controls.Add(this.rbJobCostAndBillingData);
			this.gbxExportSource.Controls.Add(this.rbBillingData);
			this.gbxExportSource.Controls.Add(this.rbJobCostData);
			this.gbxExportSource.Location = new System.Drawing.Point(249, 25);
			this.gbxExportSource.Name = "gbxExportSource";
			this.gbxExportSource.Size = new System.Drawing.Size(360, 88);
			this.gbxExportSource.TabIndex = 707;
			this.gbxExportSource.TabStop = false;
			this.gbxExportSource.Text = "Export Source";
			// 
			// rbJobCostAndBillingData
			// 
			this.rbJobCostAndBillingData.AutoSize = true;
			this.rbJobCostAndBillingData.Location = new System.Drawing.Point(199, 51);
			this.rbJobCostAndBillingData.Name = "rbJobCostAndBillingData";
			this.rbJobCostAndBillingData.Size = new System.Drawing.Size(143, 17);
			this.rbJobCostAndBillingData.TabIndex = 0;
			this.rbJobCostAndBillingData.Text = "Job Cost and Billing Data";
			this.rbJobCostAndBillingData.UseVisualStyleBackColor = true;
			this.rbJobCostAndBillingData.CheckedChanged += new System.EventHandler(this.ExportSource_CheckChanged);
			// 
			// rbBillingData
			// 
			this.rbBillingData.AutoSize = true;
			this.rbBillingData.Location = new System.Drawing.Point(115, 51);
			this.rbBillingData.Name = "rbBillingData";
			this.rbBillingData.Size = new System.Drawing.Size(78, 17);
			this.rbBillingData.TabIndex = 0;
			this.rbBillingData.Text = "Billing Data";
			this.rbBillingData.UseVisualStyleBackColor = true;
			this.rbBillingData.CheckedChanged += new System.EventHandler(this.ExportSource_CheckChanged);
			// 
			// rbJobCostData
			// 
			this.rbJobCostData.AutoSize = true;
			this.rbJobCostData.Checked = true;
			this.rbJobCostData.Location = new System.Drawing.Point(17, 51);
			this.rbJobCostData.Name = "rbJobCostData";
			this.rbJobCostData.Size = new System.Drawing.Size(92, 17);
			this.rbJobCostData.TabIndex = 0;
			this.rbJobCostData.TabStop = true;
			this.rbJobCostData.Text = "Job Cost Data";
			this.rbJobCostData.UseVisualStyleBackColor = true;
			this.rbJobCostData.CheckedChanged += new System.EventHandler(this.ExportSource_CheckChanged);
			// 
			// gbxDataParameters
			// 
			this.gbxDataParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxDataParameters.Controls.Add(this.lblDateParamMessage);
			this.gbxDataParameters.Controls.Add(this.lblThru);
			this.gbxDataParameters.Controls.Add(this.udeFromDate);
			this.gbxDataParameters.Controls.Add(this.udeToDate);
			this.gbxDataParameters.Location = new System.Drawing.Point(249, 256);
			this.gbxDataParameters.Name = "gbxDataParameters";
			this.gbxDataParameters.Size = new System.Drawing.Size(360, 56);
			this.gbxDataParameters.TabIndex = 708;
			this.gbxDataParameters.TabStop = false;
			this.gbxDataParameters.Text = "Date Parameters";
			// 
			// cbxPostedUnposted
			// 
			this.cbxPostedUnposted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPostedUnposted.FormattingEnabled = true;
			this.cbxPostedUnposted.Items.AddRange(new object[] {
            "Posted Transactions",
            "Unposted Transactions"});
			this.cbxPostedUnposted.Location = new System.Drawing.Point(17, 19);
			this.cbxPostedUnposted.Name = "cbxPostedUnposted";
			this.cbxPostedUnposted.Size = new System.Drawing.Size(230, 21);
			this.cbxPostedUnposted.TabIndex = 1;
			// 
			// ctrExport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(621, 354);
			this.Controls.Add(this.gbxDataParameters);
			this.Controls.Add(this.gbxExportSource);
			this.Controls.Add(this.gbxDataFormat);
			this.Controls.Add(this.clbCostCenters);
			this.Controls.Add(this.cbxAllCostCenters);
			this.Controls.Add(this.lblCostCenters);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnClose);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ctrExport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Job Cost & Billing Data Export";
			this.Load += new System.EventHandler(this.ctrExport_Load);
			((System.ComponentModel.ISupportInitialize)(this.udeToDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udeFromDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.gbxDataFormat.ResumeLayout(false);
			this.gbxDataFormat.PerformLayout();
			this.gbxExportSource.ResumeLayout(false);
			this.gbxExportSource.PerformLayout();
			this.gbxDataParameters.ResumeLayout(false);
			this.gbxDataParameters.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }        

        #endregion Windows Form Designer generated code

        private System.Windows.Forms.ComboBox cbxLayout;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblCostCenters;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udeToDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udeFromDate;
        private System.Windows.Forms.Label lblThru;
        private System.Windows.Forms.Label lblDateParamMessage;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.CheckBox cbxAllCostCenters;
        private System.Windows.Forms.Label lblExportTemplates;
        private System.Windows.Forms.CheckedListBox clbCostCenters;
        private System.Windows.Forms.CheckBox cbxIncludeHeaders;
        private System.Windows.Forms.GroupBox gbxDataFormat;
        private System.Windows.Forms.RadioButton rbDetailTemplates;
        private System.Windows.Forms.RadioButton rbSummaryTemplates;
        private System.Windows.Forms.GroupBox gbxExportSource;
        private System.Windows.Forms.RadioButton rbJobCostAndBillingData;
        private System.Windows.Forms.RadioButton rbBillingData;
        private System.Windows.Forms.RadioButton rbJobCostData;
        private System.Windows.Forms.GroupBox gbxDataParameters;
        private System.Windows.Forms.ComboBox cbxPostedUnposted;
    }
}
