namespace GARMEVIO.Enterprise.Views.CountInventory
{
    partial class AdjustmentsBrowser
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
            this.cmsSummaries = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewTicketTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblKind = new System.Windows.Forms.Label();
            this.cbxKind = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.clpCategory = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblEntity = new System.Windows.Forms.Label();
            this.clpEntity = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.rbnCounted = new System.Windows.Forms.RadioButton();
            this.rbnUncounted = new System.Windows.Forms.RadioButton();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.summariesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summariesGrid)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            //
            // toolbarsManager
            //
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            //
            // cmsSummaries
            //
            this.cmsSummaries.Name = "cmsSummaries";
            this.cmsSummaries.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.viewTicketTsmi });
            //
            // viewTicketTsmi
            //
            this.viewTicketTsmi.Name = "viewTicketTsmi";
            this.viewTicketTsmi.Text = "View Count Ticket";
            this.viewTicketTsmi.Click += new System.EventHandler(this.viewTicketTsmi_Click);
            //
            // pnlSearch
            //
            this.pnlSearch.Controls.Add(this.lblKind);
            this.pnlSearch.Controls.Add(this.cbxKind);
            this.pnlSearch.Controls.Add(this.lblCategory);
            this.pnlSearch.Controls.Add(this.clpCategory);
            this.pnlSearch.Controls.Add(this.lblEntity);
            this.pnlSearch.Controls.Add(this.clpEntity);
            this.pnlSearch.Controls.Add(this.rbnCounted);
            this.pnlSearch.Controls.Add(this.rbnUncounted);
            this.pnlSearch.Controls.Add(this.rbnAll);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.btnClear);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Size = new System.Drawing.Size(800, 64);
            this.pnlSearch.TabIndex = 0;
            //
            // lblKind
            //
            this.lblKind.Name = "lblKind";
            this.lblKind.AutoSize = true;
            this.lblKind.Location = new System.Drawing.Point(8, 10);
            this.lblKind.Text = "Kind";
            //
            // cbxKind
            //
            this.cbxKind.Name = "cbxKind";
            this.cbxKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKind.Location = new System.Drawing.Point(80, 7);
            this.cbxKind.Size = new System.Drawing.Size(100, 21);
            this.cbxKind.TabIndex = 10;
            //
            // lblCategory
            //
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(192, 10);
            this.lblCategory.Text = "Category";
            //
            // clpCategory
            //
            this.clpCategory.Name = "clpCategory";
            this.clpCategory.AddBlankOption = true;
            this.clpCategory.AddNewOption = false;
            this.clpCategory.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters;
            this.clpCategory.Location = new System.Drawing.Point(250, 7);
            this.clpCategory.Size = new System.Drawing.Size(180, 21);
            this.clpCategory.TabIndex = 20;
            //
            // lblEntity
            //
            this.lblEntity.Name = "lblEntity";
            this.lblEntity.AutoSize = true;
            this.lblEntity.Location = new System.Drawing.Point(442, 10);
            this.lblEntity.Text = "Assigned To";
            //
            // clpEntity
            //
            this.clpEntity.Name = "clpEntity";
            this.clpEntity.AddBlankOption = true;
            this.clpEntity.AddNewOption = false;
            this.clpEntity.IsTWEntitiesSearch = true;
            this.clpEntity.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpEntity.Location = new System.Drawing.Point(515, 7);
            this.clpEntity.Size = new System.Drawing.Size(180, 21);
            this.clpEntity.TabIndex = 30;
            //
            // rbnCounted
            //
            this.rbnCounted.Name = "rbnCounted";
            this.rbnCounted.AutoSize = true;
            this.rbnCounted.Size = new System.Drawing.Size(65, 17);
            this.rbnCounted.Checked = true;
            this.rbnCounted.Location = new System.Drawing.Point(80, 36);
            this.rbnCounted.TabIndex = 40;
            this.rbnCounted.TabStop = true;
            this.rbnCounted.Text = "Counted";
            this.rbnCounted.CheckedChanged += new System.EventHandler(this.rbnState_CheckedChanged);
            //
            // rbnUncounted
            //
            this.rbnUncounted.Name = "rbnUncounted";
            this.rbnUncounted.AutoSize = true;
            this.rbnUncounted.Size = new System.Drawing.Size(77, 17);
            this.rbnUncounted.Location = new System.Drawing.Point(160, 36);
            this.rbnUncounted.TabIndex = 50;
            this.rbnUncounted.Text = "Uncounted";
            this.rbnUncounted.CheckedChanged += new System.EventHandler(this.rbnState_CheckedChanged);
            //
            // rbnAll
            //
            this.rbnAll.Name = "rbnAll";
            this.rbnAll.AutoSize = true;
            this.rbnAll.Size = new System.Drawing.Size(36, 17);
            this.rbnAll.Location = new System.Drawing.Point(250, 36);
            this.rbnAll.TabIndex = 60;
            this.rbnAll.Text = "All";
            this.rbnAll.CheckedChanged += new System.EventHandler(this.rbnState_CheckedChanged);
            //
            // btnSearch
            //
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(515, 34);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 70;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // btnClear
            //
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(596, 34);
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 80;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // summariesGrid
            //
            this.summariesGrid.Name = "summariesGrid";
            this.summariesGrid.ContextMenuStrip = this.cmsSummaries;
            this.summariesGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.summariesGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.summariesGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.summariesGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.summariesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summariesGrid.TabIndex = 90;
            this.summariesGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.summariesGrid_DoubleClickRow);
            //
            // AdjustmentsBrowser
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.summariesGrid);
            this.Controls.Add(this.pnlSearch);
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "AdjustmentsBrowser";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summariesGrid)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.ContextMenuStrip cmsSummaries;
        private System.Windows.Forms.ToolStripMenuItem viewTicketTsmi;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblKind;
        private System.Windows.Forms.ComboBox cbxKind;
        private System.Windows.Forms.Label lblCategory;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpCategory;
        private System.Windows.Forms.Label lblEntity;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpEntity;
        private System.Windows.Forms.RadioButton rbnCounted;
        private System.Windows.Forms.RadioButton rbnUncounted;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private Infragistics.Win.UltraWinGrid.UltraGrid summariesGrid;
    }
}
