namespace GARMEVIO.Enterprise.Views.CountInventory
{
    partial class CountTicketBrowser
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
            this.lblTicketNumber = new System.Windows.Forms.Label();
            this.tbxTicketNumber = new System.Windows.Forms.TextBox();
            this.lblSummary = new System.Windows.Forms.Label();
            this.tbxSummary = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.clpLocation = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblCreated = new System.Windows.Forms.Label();
            this.dtpStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.rbnOpen = new System.Windows.Forms.RadioButton();
            this.rbnClosed = new System.Windows.Forms.RadioButton();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.ticketsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketsGrid)).BeginInit();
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
            this.pnlSearch.Controls.Add(this.lblTicketNumber);
            this.pnlSearch.Controls.Add(this.tbxTicketNumber);
            this.pnlSearch.Controls.Add(this.lblSummary);
            this.pnlSearch.Controls.Add(this.tbxSummary);
            this.pnlSearch.Controls.Add(this.lblLocation);
            this.pnlSearch.Controls.Add(this.clpLocation);
            this.pnlSearch.Controls.Add(this.lblCreated);
            this.pnlSearch.Controls.Add(this.dtpStart);
            this.pnlSearch.Controls.Add(this.lblTo);
            this.pnlSearch.Controls.Add(this.dtpEnd);
            this.pnlSearch.Controls.Add(this.rbnOpen);
            this.pnlSearch.Controls.Add(this.rbnClosed);
            this.pnlSearch.Controls.Add(this.rbnAll);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.btnClear);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Size = new System.Drawing.Size(800, 64);
            this.pnlSearch.TabIndex = 0;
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
            this.tbxSummary.Size = new System.Drawing.Size(180, 20);
            this.tbxSummary.TabIndex = 20;
            //
            // lblLocation
            //
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(442, 10);
            this.lblLocation.Text = "Location";
            //
            // clpLocation
            //
            this.clpLocation.Name = "clpLocation";
            this.clpLocation.AddBlankOption = true;
            this.clpLocation.AddNewOption = false;
            this.clpLocation.IsTWEntitiesSearch = true;
            this.clpLocation.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpLocation.Location = new System.Drawing.Point(500, 7);
            this.clpLocation.Size = new System.Drawing.Size(180, 21);
            this.clpLocation.TabIndex = 30;
            //
            // lblCreated
            //
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.AutoSize = true;
            this.lblCreated.Location = new System.Drawing.Point(8, 38);
            this.lblCreated.Text = "Created";
            //
            // dtpStart
            //
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Location = new System.Drawing.Point(80, 35);
            this.dtpStart.Size = new System.Drawing.Size(100, 21);
            this.dtpStart.TabIndex = 40;
            //
            // lblTo
            //
            this.lblTo.Name = "lblTo";
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(186, 38);
            this.lblTo.Text = "to";
            //
            // dtpEnd
            //
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(206, 35);
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd.TabIndex = 50;
            //
            // rbnOpen
            //
            this.rbnOpen.Name = "rbnOpen";
            this.rbnOpen.AutoSize = true;
            this.rbnOpen.Size = new System.Drawing.Size(51, 17);
            this.rbnOpen.Checked = true;
            this.rbnOpen.Location = new System.Drawing.Point(320, 36);
            this.rbnOpen.TabIndex = 60;
            this.rbnOpen.TabStop = true;
            this.rbnOpen.Text = "Open";
            //
            // rbnClosed
            //
            this.rbnClosed.Name = "rbnClosed";
            this.rbnClosed.AutoSize = true;
            this.rbnClosed.Size = new System.Drawing.Size(57, 17);
            this.rbnClosed.Location = new System.Drawing.Point(380, 36);
            this.rbnClosed.TabIndex = 70;
            this.rbnClosed.Text = "Closed";
            //
            // rbnAll
            //
            this.rbnAll.Name = "rbnAll";
            this.rbnAll.AutoSize = true;
            this.rbnAll.Size = new System.Drawing.Size(36, 17);
            this.rbnAll.Location = new System.Drawing.Point(446, 36);
            this.rbnAll.TabIndex = 80;
            this.rbnAll.Text = "All";
            //
            // btnSearch
            //
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(500, 34);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 90;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // btnClear
            //
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(581, 34);
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 100;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // ticketsGrid
            //
            this.ticketsGrid.Name = "ticketsGrid";
            this.ticketsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ticketsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ticketsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ticketsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ticketsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ticketsGrid.TabIndex = 110;
            this.ticketsGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ticketsGrid_DoubleClickRow);
            //
            // CountTicketBrowser
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ticketsGrid);
            this.Controls.Add(this.pnlSearch);
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "CountTicketBrowser";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketsGrid)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblTicketNumber;
        private System.Windows.Forms.TextBox tbxTicketNumber;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.TextBox tbxSummary;
        private System.Windows.Forms.Label lblLocation;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpLocation;
        private System.Windows.Forms.Label lblCreated;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpStart;
        private System.Windows.Forms.Label lblTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpEnd;
        private System.Windows.Forms.RadioButton rbnOpen;
        private System.Windows.Forms.RadioButton rbnClosed;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private Infragistics.Win.UltraWinGrid.UltraGrid ticketsGrid;
    }
}
