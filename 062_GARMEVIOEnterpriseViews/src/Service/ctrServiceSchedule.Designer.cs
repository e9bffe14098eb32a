namespace GARMEVIO.Enterprise.Views.Service
{
    partial class ctrServiceSchedule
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
            this.lblDue = new System.Windows.Forms.Label();
            this.dtpFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.clpAssignedTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblItemNumber = new System.Windows.Forms.Label();
            this.tbxItemNumber = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.scheduleGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleGrid)).BeginInit();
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
            this.pnlSearch.Controls.Add(this.lblDue);
            this.pnlSearch.Controls.Add(this.dtpFrom);
            this.pnlSearch.Controls.Add(this.lblTo);
            this.pnlSearch.Controls.Add(this.dtpTo);
            this.pnlSearch.Controls.Add(this.lblAssignedTo);
            this.pnlSearch.Controls.Add(this.clpAssignedTo);
            this.pnlSearch.Controls.Add(this.lblItemNumber);
            this.pnlSearch.Controls.Add(this.tbxItemNumber);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Size = new System.Drawing.Size(800, 64);
            this.pnlSearch.TabIndex = 0;
            //
            // lblDue
            //
            this.lblDue.Name = "lblDue";
            this.lblDue.AutoSize = true;
            this.lblDue.Location = new System.Drawing.Point(8, 10);
            this.lblDue.Text = "Due";
            //
            // dtpFrom
            //
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Location = new System.Drawing.Point(80, 7);
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.TabIndex = 10;
            //
            // lblTo
            //
            this.lblTo.Name = "lblTo";
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(186, 10);
            this.lblTo.Text = "to";
            //
            // dtpTo
            //
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Location = new System.Drawing.Point(206, 7);
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 20;
            //
            // lblAssignedTo
            //
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.AutoSize = true;
            this.lblAssignedTo.Location = new System.Drawing.Point(320, 10);
            this.lblAssignedTo.Text = "Assigned To";
            //
            // clpAssignedTo
            //
            this.clpAssignedTo.Name = "clpAssignedTo";
            this.clpAssignedTo.AddBlankOption = true;
            this.clpAssignedTo.AddNewOption = false;
            this.clpAssignedTo.IsTWEntitiesSearch = true;
            this.clpAssignedTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpAssignedTo.Location = new System.Drawing.Point(392, 7);
            this.clpAssignedTo.Size = new System.Drawing.Size(180, 21);
            this.clpAssignedTo.TabIndex = 30;
            //
            // lblItemNumber
            //
            this.lblItemNumber.Name = "lblItemNumber";
            this.lblItemNumber.AutoSize = true;
            this.lblItemNumber.Location = new System.Drawing.Point(8, 38);
            this.lblItemNumber.Text = "Item #";
            //
            // tbxItemNumber
            //
            this.tbxItemNumber.Name = "tbxItemNumber";
            this.tbxItemNumber.Location = new System.Drawing.Point(80, 35);
            this.tbxItemNumber.Size = new System.Drawing.Size(100, 20);
            this.tbxItemNumber.TabIndex = 40;
            //
            // btnSearch
            //
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(392, 34);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 50;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // scheduleGrid
            //
            this.scheduleGrid.Name = "scheduleGrid";
            this.scheduleGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.scheduleGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.scheduleGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.scheduleGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.scheduleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduleGrid.TabIndex = 60;
            //
            // ctrServiceSchedule
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scheduleGrid);
            this.Controls.Add(this.pnlSearch);
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "ctrServiceSchedule";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleGrid)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblDue;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpTo;
        private System.Windows.Forms.Label lblAssignedTo;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpAssignedTo;
        private System.Windows.Forms.Label lblItemNumber;
        private System.Windows.Forms.TextBox tbxItemNumber;
        private System.Windows.Forms.Button btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid scheduleGrid;
    }
}
