namespace GARMEVIO.Enterprise.Views.Transfers
{
    partial class ctrTransferBrowser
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
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblNumber = new System.Windows.Forms.Label();
            this.tbxNumberFrom = new System.Windows.Forms.TextBox();
            this.lblNumberTo = new System.Windows.Forms.Label();
            this.tbxNumberTo = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.clpFrom = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.clpTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.dtpTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.browserGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserGrid)).BeginInit();
            this.SuspendLayout();
            //
            // toolbarsManager
            //
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            //
            // pnlSearch
            //
            this.pnlSearch.Controls.Add(this.lblNumber);
            this.pnlSearch.Controls.Add(this.tbxNumberFrom);
            this.pnlSearch.Controls.Add(this.lblNumberTo);
            this.pnlSearch.Controls.Add(this.tbxNumberTo);
            this.pnlSearch.Controls.Add(this.lblFrom);
            this.pnlSearch.Controls.Add(this.clpFrom);
            this.pnlSearch.Controls.Add(this.lblTo);
            this.pnlSearch.Controls.Add(this.clpTo);
            this.pnlSearch.Controls.Add(this.lblDate);
            this.pnlSearch.Controls.Add(this.dtpFrom);
            this.pnlSearch.Controls.Add(this.lblDateTo);
            this.pnlSearch.Controls.Add(this.dtpTo);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.btnClear);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(800, 64);
            this.pnlSearch.TabIndex = 0;
            //
            // lblNumber
            //
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(8, 10);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "Transfer #";
            //
            // tbxNumberFrom
            //
            this.tbxNumberFrom.Location = new System.Drawing.Point(80, 7);
            this.tbxNumberFrom.Name = "tbxNumberFrom";
            this.tbxNumberFrom.Size = new System.Drawing.Size(80, 20);
            this.tbxNumberFrom.TabIndex = 10;
            //
            // lblNumberTo
            //
            this.lblNumberTo.AutoSize = true;
            this.lblNumberTo.Location = new System.Drawing.Point(166, 10);
            this.lblNumberTo.Name = "lblNumberTo";
            this.lblNumberTo.Text = "to";
            //
            // tbxNumberTo
            //
            this.tbxNumberTo.Location = new System.Drawing.Point(186, 7);
            this.tbxNumberTo.Name = "tbxNumberTo";
            this.tbxNumberTo.Size = new System.Drawing.Size(80, 20);
            this.tbxNumberTo.TabIndex = 20;
            //
            // lblFrom
            //
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(280, 10);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From";
            //
            // clpFrom
            //
            this.clpFrom.AddBlankOption = true;
            this.clpFrom.AddNewOption = false;
            this.clpFrom.IsTWEntitiesSearch = true;
            this.clpFrom.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpFrom.Location = new System.Drawing.Point(318, 7);
            this.clpFrom.Name = "clpFrom";
            this.clpFrom.Size = new System.Drawing.Size(180, 21);
            this.clpFrom.TabIndex = 30;
            //
            // lblTo
            //
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(508, 10);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To";
            //
            // clpTo
            //
            this.clpTo.AddBlankOption = true;
            this.clpTo.AddNewOption = false;
            this.clpTo.IsTWEntitiesSearch = true;
            this.clpTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpTo.Location = new System.Drawing.Point(534, 7);
            this.clpTo.Name = "clpTo";
            this.clpTo.Size = new System.Drawing.Size(180, 21);
            this.clpTo.TabIndex = 40;
            //
            // lblDate
            //
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(8, 38);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Created";
            //
            // dtpFrom
            //
            this.dtpFrom.Location = new System.Drawing.Point(80, 35);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.TabIndex = 50;
            //
            // lblDateTo
            //
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(186, 38);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Text = "to";
            //
            // dtpTo
            //
            this.dtpTo.Location = new System.Drawing.Point(206, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 60;
            //
            // btnSearch
            //
            this.btnSearch.Location = new System.Drawing.Point(534, 34);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 70;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // btnClear
            //
            this.btnClear.Location = new System.Drawing.Point(615, 34);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 80;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // browserGrid
            //
            this.browserGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.browserGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.browserGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.browserGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGrid.Name = "browserGrid";
            this.browserGrid.TabIndex = 90;
            this.browserGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserGrid_DoubleClickRow);
            //
            // ctrTransferBrowser
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.browserGrid);
            this.Controls.Add(this.pnlSearch);
            this.Name = "ctrTransferBrowser";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox tbxNumberFrom;
        private System.Windows.Forms.Label lblNumberTo;
        private System.Windows.Forms.TextBox tbxNumberTo;
        private System.Windows.Forms.Label lblFrom;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpFrom;
        private System.Windows.Forms.Label lblTo;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpTo;
        private System.Windows.Forms.Label lblDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFrom;
        private System.Windows.Forms.Label lblDateTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private Infragistics.Win.UltraWinGrid.UltraGrid browserGrid;
    }
}
