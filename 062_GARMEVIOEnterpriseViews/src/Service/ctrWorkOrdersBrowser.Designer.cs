namespace GARMEVIO.Enterprise.Views.Service
{
    partial class ctrWorkOrdersBrowser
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
            this.rbnOpen = new System.Windows.Forms.RadioButton();
            this.rbnClosed = new System.Windows.Forms.RadioButton();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.clpAssignedTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblCreated = new System.Windows.Forms.Label();
            this.dtpFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnSearch = new System.Windows.Forms.Button();
            this.browserGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserGrid)).BeginInit();
            this.pnlSearch.SuspendLayout();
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
            this.pnlSearch.Controls.Add(this.rbnOpen);
            this.pnlSearch.Controls.Add(this.rbnClosed);
            this.pnlSearch.Controls.Add(this.rbnAll);
            this.pnlSearch.Controls.Add(this.lblAssignedTo);
            this.pnlSearch.Controls.Add(this.clpAssignedTo);
            this.pnlSearch.Controls.Add(this.lblCreated);
            this.pnlSearch.Controls.Add(this.dtpFrom);
            this.pnlSearch.Controls.Add(this.lblTo);
            this.pnlSearch.Controls.Add(this.dtpTo);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Size = new System.Drawing.Size(800, 64);
            this.pnlSearch.TabIndex = 0;
            //
            // rbnOpen
            //
            this.rbnOpen.Name = "rbnOpen";
            this.rbnOpen.AutoSize = true;
            this.rbnOpen.Size = new System.Drawing.Size(51, 17);
            this.rbnOpen.Checked = true;
            this.rbnOpen.Location = new System.Drawing.Point(8, 9);
            this.rbnOpen.TabIndex = 10;
            this.rbnOpen.TabStop = true;
            this.rbnOpen.Text = "Open";
            //
            // rbnClosed
            //
            this.rbnClosed.Name = "rbnClosed";
            this.rbnClosed.AutoSize = true;
            this.rbnClosed.Size = new System.Drawing.Size(57, 17);
            this.rbnClosed.Location = new System.Drawing.Point(68, 9);
            this.rbnClosed.TabIndex = 20;
            this.rbnClosed.Text = "Closed";
            //
            // rbnAll
            //
            this.rbnAll.Name = "rbnAll";
            this.rbnAll.AutoSize = true;
            this.rbnAll.Size = new System.Drawing.Size(36, 17);
            this.rbnAll.Location = new System.Drawing.Point(134, 9);
            this.rbnAll.TabIndex = 30;
            this.rbnAll.Text = "All";
            //
            // lblAssignedTo
            //
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.AutoSize = true;
            this.lblAssignedTo.Location = new System.Drawing.Point(200, 10);
            this.lblAssignedTo.Text = "Assigned To";
            //
            // clpAssignedTo
            //
            this.clpAssignedTo.Name = "clpAssignedTo";
            this.clpAssignedTo.AddBlankOption = true;
            this.clpAssignedTo.AddNewOption = false;
            this.clpAssignedTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.clpAssignedTo.Location = new System.Drawing.Point(272, 7);
            this.clpAssignedTo.Size = new System.Drawing.Size(180, 21);
            this.clpAssignedTo.TabIndex = 40;
            //
            // lblCreated
            //
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.AutoSize = true;
            this.lblCreated.Location = new System.Drawing.Point(8, 38);
            this.lblCreated.Text = "Created";
            //
            // dtpFrom
            //
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Location = new System.Drawing.Point(80, 35);
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.TabIndex = 50;
            //
            // lblTo
            //
            this.lblTo.Name = "lblTo";
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(186, 38);
            this.lblTo.Text = "to";
            //
            // dtpTo
            //
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Location = new System.Drawing.Point(206, 35);
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 60;
            //
            // btnSearch
            //
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(377, 34);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 70;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // browserGrid
            //
            this.browserGrid.Name = "browserGrid";
            this.browserGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.browserGrid.DisplayLayout.Bands[0].Columns.AddRange(new object[] { new Infragistics.Win.UltraWinGrid.UltraGridColumn("number") { Header = { Caption = "No." } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("status") { Header = { Caption = "Status" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("state") { Header = { Caption = "State" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("priorityLevel") { Header = { Caption = "Urgency" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber") { Header = { Caption = "Item No." } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemDescription") { Header = { Caption = "Item Description" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer") { Header = { Caption = "Manufacturer" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("model") { Header = { Caption = "Model" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("scheduledDate") { Header = { Caption = "Due Date" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn") { Header = { Caption = "Created" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("completedOn") { Header = { Caption = "Completed On" } } });
            this.browserGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.browserGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.browserGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGrid.TabIndex = 80;
            this.browserGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserGrid_DoubleClickRow);
            //
            // ctrWorkOrdersBrowser
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.browserGrid);
            this.Controls.Add(this.pnlSearch);
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "ctrWorkOrdersBrowser";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserGrid)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.RadioButton rbnOpen;
        private System.Windows.Forms.RadioButton rbnClosed;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.Label lblAssignedTo;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpAssignedTo;
        private System.Windows.Forms.Label lblCreated;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpTo;
        private System.Windows.Forms.Button btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid browserGrid;
    }
}
