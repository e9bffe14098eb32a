using System.ComponentModel;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    partial class MasterListOptions
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Label lblCategory;
        private Label lblManufacturer;
        private Label lblSortBy;
        private Label lblGroupBy;
        private Label lblImages;
        private Label lblDetailReport;
        private Label lblBarCodes;
        private ParameterControls.rptComboBox cboGroupBy;
        private ParameterControls.rptComboBox cboSortBy;
        private ParameterControls.rptComboBox cboCategory;
        private ParameterControls.rptComboBox cboManufacturer;
        private CheckBox chkDetail;
        private CheckBox chkImages;
        private CheckBox chkBarcodes;
        private CheckBox checkBox3;
        private ParameterControls.rptComboBox rptComboBox3;
        private ParameterControls.rptComboBox rptComboBox4;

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
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.lblSortBy = new System.Windows.Forms.Label();
            this.lblGroupBy = new System.Windows.Forms.Label();
            this.lblImages = new System.Windows.Forms.Label();
            this.lblDetailReport = new System.Windows.Forms.Label();
            this.lblBarCodes = new System.Windows.Forms.Label();
            this.cboGroupBy = new ParameterControls.rptComboBox();
            this.cboSortBy = new ParameterControls.rptComboBox();
            this.cboCategory = new ParameterControls.rptComboBox();
            this.cboManufacturer = new ParameterControls.rptComboBox();
            this.chkDetail = new System.Windows.Forms.CheckBox();
            this.chkImages = new System.Windows.Forms.CheckBox();
            this.chkBarcodes = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.rptComboBox3 = new ParameterControls.rptComboBox();
            this.rptComboBox4 = new ParameterControls.rptComboBox();
            this.SuspendLayout();
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(30, 6);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "Category";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new System.Drawing.Point(9, 33);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblManufacturer.TabIndex = 1;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // lblSortBy
            // 
            this.lblSortBy.AutoSize = true;
            this.lblSortBy.Location = new System.Drawing.Point(38, 60);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(41, 13);
            this.lblSortBy.TabIndex = 2;
            this.lblSortBy.Text = "Sort By";
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.AutoSize = true;
            this.lblGroupBy.Location = new System.Drawing.Point(28, 87);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.Size = new System.Drawing.Size(51, 13);
            this.lblGroupBy.TabIndex = 3;
            this.lblGroupBy.Text = "Group By";
            // 
            // lblImages
            // 
            this.lblImages.AutoSize = true;
            this.lblImages.Location = new System.Drawing.Point(14, 139);
            this.lblImages.Name = "lblImages";
            this.lblImages.Size = new System.Drawing.Size(65, 13);
            this.lblImages.TabIndex = 4;
            this.lblImages.Text = "Print Images";
            // 
            // lblDetailReport
            // 
            this.lblDetailReport.AutoSize = true;
            this.lblDetailReport.Location = new System.Drawing.Point(10, 115);
            this.lblDetailReport.Name = "lblDetailReport";
            this.lblDetailReport.Size = new System.Drawing.Size(69, 13);
            this.lblDetailReport.TabIndex = 5;
            this.lblDetailReport.Text = "Detail Report";
            // 
            // lblBarCodes
            // 
            this.lblBarCodes.AutoSize = true;
            this.lblBarCodes.Location = new System.Drawing.Point(1, 162);
            this.lblBarCodes.Name = "lblBarCodes";
            this.lblBarCodes.Size = new System.Drawing.Size(78, 13);
            this.lblBarCodes.TabIndex = 7;
            this.lblBarCodes.Text = "Print bar codes";
            // 
            // cboGroupBy
            // 
            this.cboGroupBy.DataProvider = null;
            this.cboGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroupBy.FormattingEnabled = true;
            this.cboGroupBy.Location = new System.Drawing.Point(94, 84);
            this.cboGroupBy.Name = "cboGroupBy";
            this.cboGroupBy.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.Criteria;
            this.cboGroupBy.Size = new System.Drawing.Size(181, 21);
            this.cboGroupBy.SqlOperator = "=";
            this.cboGroupBy.SqlParameterName = null;
            this.cboGroupBy.TabIndex = 8;
            // 
            // cboSortBy
            // 
            this.cboSortBy.DataProvider = null;
            this.cboSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSortBy.FormattingEnabled = true;
            this.cboSortBy.Location = new System.Drawing.Point(94, 57);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.SortOption;
            this.cboSortBy.Size = new System.Drawing.Size(181, 21);
            this.cboSortBy.SqlOperator = "=";
            this.cboSortBy.SqlParameterName = "SortBy";
            this.cboSortBy.TabIndex = 9;
            // 
            // cboCategory
            // 
            this.cboCategory.DataProvider = null;
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(94, 3);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.Criteria;
            this.cboCategory.Size = new System.Drawing.Size(181, 21);
            this.cboCategory.SqlOperator = "=";
            this.cboCategory.SqlParameterName = "Masters.categoryId";
            this.cboCategory.TabIndex = 10;
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.DataProvider = null;
            this.cboManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManufacturer.FormattingEnabled = true;
            this.cboManufacturer.Location = new System.Drawing.Point(94, 30);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.Criteria;
            this.cboManufacturer.Size = new System.Drawing.Size(181, 21);
            this.cboManufacturer.SqlOperator = "=";
            this.cboManufacturer.SqlParameterName = "Manufacturers.manufacturerId";
            this.cboManufacturer.TabIndex = 11;
            // 
            // chkDetail
            // 
            this.chkDetail.Location = new System.Drawing.Point(94, 112);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(181, 20);
            this.chkDetail.TabIndex = 12;
            this.chkDetail.UseVisualStyleBackColor = true;
            // 
            // chkImages
            // 
            this.chkImages.Location = new System.Drawing.Point(94, 136);
            this.chkImages.Name = "chkImages";
            this.chkImages.Size = new System.Drawing.Size(181, 20);
            this.chkImages.TabIndex = 13;
            this.chkImages.UseVisualStyleBackColor = true;
            // 
            // chkBarcodes
            // 
            this.chkBarcodes.Location = new System.Drawing.Point(94, 159);
            this.chkBarcodes.Name = "chkBarcodes";
            this.chkBarcodes.Size = new System.Drawing.Size(181, 20);
            this.chkBarcodes.TabIndex = 14;
            this.chkBarcodes.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(160, 286);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(104, 24);
            this.checkBox3.TabIndex = 14;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // rptComboBox3
            // 
            this.rptComboBox3.DataProvider = null;
            this.rptComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rptComboBox3.FormattingEnabled = true;
            this.rptComboBox3.Location = new System.Drawing.Point(94, 3);
            this.rptComboBox3.Name = "rptComboBox3";
            this.rptComboBox3.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.Criteria;
            this.rptComboBox3.Size = new System.Drawing.Size(181, 21);
            this.rptComboBox3.SqlOperator = "=";
            this.rptComboBox3.SqlParameterName = null;
            this.rptComboBox3.TabIndex = 10;
            // 
            // rptComboBox4
            // 
            this.rptComboBox4.DataProvider = null;
            this.rptComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rptComboBox4.FormattingEnabled = true;
            this.rptComboBox4.Location = new System.Drawing.Point(94, 30);
            this.rptComboBox4.Name = "rptComboBox4";
            this.rptComboBox4.ParamType = GARMEVIO.Enterprise.Models.Common.E.ReportParameterType.Criteria;
            this.rptComboBox4.Size = new System.Drawing.Size(181, 21);
            this.rptComboBox4.SqlOperator = "=";
            this.rptComboBox4.SqlParameterName = null;
            this.rptComboBox4.TabIndex = 11;
            // 
            // MasterListOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.chkBarcodes);
            this.Controls.Add(this.chkImages);
            this.Controls.Add(this.chkDetail);
            this.Controls.Add(this.cboManufacturer);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.cboSortBy);
            this.Controls.Add(this.cboGroupBy);
            this.Controls.Add(this.lblBarCodes);
            this.Controls.Add(this.lblDetailReport);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.lblGroupBy);
            this.Controls.Add(this.lblSortBy);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.lblCategory);
            this.Name = "MasterListOptions";
            this.Size = new System.Drawing.Size(278, 192);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
