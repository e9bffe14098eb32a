namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    partial class ctrMasterBrowserOptions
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
            this.grpReportStyle = new System.Windows.Forms.GroupBox();
            this.rdoDetail = new System.Windows.Forms.RadioButton();
            this.rdoSummary = new System.Windows.Forms.RadioButton();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.chkImages = new System.Windows.Forms.CheckBox();
            this.chkBarcode = new System.Windows.Forms.CheckBox();
            this.grpReportStyle.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpReportStyle
            // 
            this.grpReportStyle.Controls.Add(this.rdoDetail);
            this.grpReportStyle.Controls.Add(this.rdoSummary);
            this.grpReportStyle.Location = new System.Drawing.Point(3, 3);
            this.grpReportStyle.Name = "grpReportStyle";
            this.grpReportStyle.Size = new System.Drawing.Size(209, 74);
            this.grpReportStyle.TabIndex = 0;
            this.grpReportStyle.TabStop = false;
            this.grpReportStyle.Text = "Report Style...";
            // 
            // rdoDetail
            // 
            this.rdoDetail.AutoSize = true;
            this.rdoDetail.Location = new System.Drawing.Point(18, 46);
            this.rdoDetail.Name = "rdoDetail";
            this.rdoDetail.Size = new System.Drawing.Size(52, 17);
            this.rdoDetail.TabIndex = 1;
            this.rdoDetail.Text = "Detail";
            this.rdoDetail.UseVisualStyleBackColor = true;
            // 
            // rdoSummary
            // 
            this.rdoSummary.AutoSize = true;
            this.rdoSummary.Checked = true;
            this.rdoSummary.Location = new System.Drawing.Point(18, 23);
            this.rdoSummary.Name = "rdoSummary";
            this.rdoSummary.Size = new System.Drawing.Size(68, 17);
            this.rdoSummary.TabIndex = 0;
            this.rdoSummary.TabStop = true;
            this.rdoSummary.Text = "Summary";
            this.rdoSummary.UseVisualStyleBackColor = true;
            this.rdoSummary.CheckedChanged += new System.EventHandler(this.rdoSummary_CheckedChanged);
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.chkImages);
            this.grpOptions.Controls.Add(this.chkBarcode);
            this.grpOptions.Location = new System.Drawing.Point(3, 83);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(209, 84);
            this.grpOptions.TabIndex = 1;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Options...";
            // 
            // chkImages
            // 
            this.chkImages.AutoSize = true;
            this.chkImages.Enabled = false;
            this.chkImages.Location = new System.Drawing.Point(24, 42);
            this.chkImages.Name = "chkImages";
            this.chkImages.Size = new System.Drawing.Size(144, 17);
            this.chkImages.TabIndex = 1;
            this.chkImages.Text = "Include Product Images?";
            this.chkImages.UseVisualStyleBackColor = true;
            // 
            // chkBarcode
            // 
            this.chkBarcode.AutoSize = true;
            this.chkBarcode.Location = new System.Drawing.Point(24, 19);
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.Size = new System.Drawing.Size(115, 17);
            this.chkBarcode.TabIndex = 0;
            this.chkBarcode.Text = "Include UPC Barcodes?";
            this.chkBarcode.UseVisualStyleBackColor = true;
            // 
            // ctrMasterBrowserOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.grpReportStyle);
            this.Name = "ctrMasterBrowserOptions";
            this.Size = new System.Drawing.Size(223, 179);
            this.grpReportStyle.ResumeLayout(false);
            this.grpReportStyle.PerformLayout();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpReportStyle;
        private System.Windows.Forms.RadioButton rdoDetail;
        private System.Windows.Forms.RadioButton rdoSummary;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.CheckBox chkImages;
        private System.Windows.Forms.CheckBox chkBarcode;
    }
}
