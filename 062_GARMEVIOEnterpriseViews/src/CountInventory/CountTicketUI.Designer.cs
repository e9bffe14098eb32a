namespace GARMEVIO.Enterprise.Views.CountInventory
{
    partial class CountTicketUI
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
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTicketNumber = new System.Windows.Forms.Label();
            this.tbxTicketNumber = new System.Windows.Forms.TextBox();
            this.lblSummary = new System.Windows.Forms.Label();
            this.tbxSummary = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.clpLocation = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.lblScan = new System.Windows.Forms.Label();
            this.pnlScanBox = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCount = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnViewItem = new System.Windows.Forms.Button();
            this.btnEditLine = new System.Windows.Forms.Button();
            this.splitGrids = new System.Windows.Forms.SplitContainer();
            this.summariesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.linesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summariesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // toolbarsManager
            //
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // pnlHeader
            //
            this.pnlHeader.Controls.Add(this.lblTicketNumber);
            this.pnlHeader.Controls.Add(this.tbxTicketNumber);
            this.pnlHeader.Controls.Add(this.lblSummary);
            this.pnlHeader.Controls.Add(this.tbxSummary);
            this.pnlHeader.Controls.Add(this.lblLocation);
            this.pnlHeader.Controls.Add(this.clpLocation);
            this.pnlHeader.Controls.Add(this.lblState);
            this.pnlHeader.Controls.Add(this.lblScan);
            this.pnlHeader.Controls.Add(this.pnlScanBox);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Size = new System.Drawing.Size(800, 100);
            this.pnlHeader.TabIndex = 0;
            //
            // lblTicketNumber
            //
            this.lblTicketNumber.Name = "lblTicketNumber";
            this.lblTicketNumber.AutoSize = true;
            this.lblTicketNumber.Location = new System.Drawing.Point(8, 10);
            this.lblTicketNumber.Text = "Ticket #";
            //
            // tbxTicketNumber
            //
            this.tbxTicketNumber.Name = "tbxTicketNumber";
            this.tbxTicketNumber.Location = new System.Drawing.Point(80, 7);
            this.tbxTicketNumber.Size = new System.Drawing.Size(100, 20);
            this.tbxTicketNumber.TabIndex = 10;
            this.tbxTicketNumber.ReadOnly = true;
            this.tbxTicketNumber.TabStop = false;
            //
            // lblSummary
            //
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.AutoSize = true;
            this.lblSummary.Location = new System.Drawing.Point(192, 10);
            this.lblSummary.Text = "Summary";
            //
            // tbxSummary
            //
            this.tbxSummary.Name = "tbxSummary";
            this.tbxSummary.Location = new System.Drawing.Point(250, 7);
            this.tbxSummary.Size = new System.Drawing.Size(250, 20);
            this.tbxSummary.TabIndex = 20;
            this.tbxSummary.MaxLength = 200;
            //
            // lblLocation
            //
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(8, 38);
            this.lblLocation.Text = "Location";
            //
            // clpLocation
            //
            this.clpLocation.Name = "clpLocation";
            this.clpLocation.AddBlankOption = false;
            this.clpLocation.AddNewOption = false;
            this.clpLocation.IsTWEntitiesSearch = true;
            this.clpLocation.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpLocation.Location = new System.Drawing.Point(80, 35);
            this.clpLocation.Size = new System.Drawing.Size(220, 21);
            this.clpLocation.TabIndex = 30;
            //
            // lblState
            //
            this.lblState.Name = "lblState";
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(520, 10);
            //
            // lblScan
            //
            this.lblScan.Name = "lblScan";
            this.lblScan.AutoSize = true;
            this.lblScan.Location = new System.Drawing.Point(8, 68);
            this.lblScan.Text = "Scan or enter item:";
            //
            // pnlScanBox
            //
            this.pnlScanBox.Name = "pnlScanBox";
            this.pnlScanBox.Location = new System.Drawing.Point(120, 62);
            this.pnlScanBox.Size = new System.Drawing.Size(500, 30);
            this.pnlScanBox.TabIndex = 40;
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnCount);
            this.pnlButtons.Controls.Add(this.btnRemove);
            this.pnlButtons.Controls.Add(this.btnViewItem);
            this.pnlButtons.Controls.Add(this.btnEditLine);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Size = new System.Drawing.Size(800, 32);
            this.pnlButtons.TabIndex = 60;
            //
            // btnCount
            //
            this.btnCount.Name = "btnCount";
            this.btnCount.Location = new System.Drawing.Point(0, 0);
            this.btnCount.Size = new System.Drawing.Size(75, 23);
            this.btnCount.TabIndex = 10;
            this.btnCount.Text = "Count";
            this.btnCount.UseVisualStyleBackColor = true;
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            //
            // btnRemove
            //
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Location = new System.Drawing.Point(0, 0);
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 20;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            //
            // btnViewItem
            //
            this.btnViewItem.Name = "btnViewItem";
            this.btnViewItem.Location = new System.Drawing.Point(0, 0);
            this.btnViewItem.Size = new System.Drawing.Size(75, 23);
            this.btnViewItem.TabIndex = 30;
            this.btnViewItem.Text = "View Item";
            this.btnViewItem.UseVisualStyleBackColor = true;
            this.btnViewItem.Click += new System.EventHandler(this.btnViewItem_Click);
            //
            // btnEditLine
            //
            this.btnEditLine.Name = "btnEditLine";
            this.btnEditLine.Location = new System.Drawing.Point(0, 0);
            this.btnEditLine.Size = new System.Drawing.Size(75, 23);
            this.btnEditLine.TabIndex = 40;
            this.btnEditLine.Text = "Edit Line";
            this.btnEditLine.UseVisualStyleBackColor = true;
            this.btnEditLine.Click += new System.EventHandler(this.btnEditLine_Click);
            //
            // splitGrids
            //
            this.splitGrids.Panel1.Controls.Add(this.summariesGrid);
            this.splitGrids.Panel2.Controls.Add(this.linesGrid);
            this.splitGrids.Name = "splitGrids";
            this.splitGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGrids.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitGrids.Size = new System.Drawing.Size(800, 360);
            this.splitGrids.SplitterDistance = 180;
            this.splitGrids.TabIndex = 50;
            //
            // summariesGrid
            //
            this.summariesGrid.Name = "summariesGrid";
            this.summariesGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.summariesGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.summariesGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.summariesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summariesGrid.TabIndex = 10;
            //
            // linesGrid
            //
            this.linesGrid.Name = "linesGrid";
            this.linesGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.linesGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.linesGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.linesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linesGrid.TabIndex = 20;
            this.linesGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.linesGrid_DoubleClickRow);
            //
            // CountTicketUI
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitGrids);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "CountTicketUI";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summariesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblTicketNumber;
        private System.Windows.Forms.TextBox tbxTicketNumber;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.TextBox tbxSummary;
        private System.Windows.Forms.Label lblLocation;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpLocation;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblScan;
        private System.Windows.Forms.Panel pnlScanBox;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Button btnCount;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnViewItem;
        private System.Windows.Forms.Button btnEditLine;
        private System.Windows.Forms.SplitContainer splitGrids;
        private Infragistics.Win.UltraWinGrid.UltraGrid summariesGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid linesGrid;
    }
}
