namespace GARMEVIO.Enterprise.Views.Retirement

{
	partial class ctrLostFoundBrowser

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance389 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance405 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrLostFoundBrowser));
            Infragistics.Win.Appearance appearance397 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssignedTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BarCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateRetired");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RetiredBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RetiredDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupervisorDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PersonalIssue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusCodeNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Manager");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResponsiblePartyDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReinstatedToId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReinstatedToDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReinstatedById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReinstatedByDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReinstatedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reason", 0);
            Infragistics.Win.Appearance appearance407 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance408 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance410 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance409 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance425 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance411 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance384 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance385 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance386 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance388 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance387 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance406 = new Infragistics.Win.Appearance();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.rbnRetiredOnly = new System.Windows.Forms.RadioButton();
            this.lblRetiredTools = new System.Windows.Forms.Label();
            this.lblNumberOfTools = new System.Windows.Forms.Label();
            this.pnlFillPanel = new System.Windows.Forms.Panel();
            this.pnlBackPanel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpEnd = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpBegin = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblRetiredToolsGrapic = new System.Windows.Forms.Label();
            this.btnsearchLostAndFound = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlReason = new System.Windows.Forms.ComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.ddlAssignment = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cbxSupervisor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ddlCategory = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblItemNum = new System.Windows.Forms.Label();
            this.tbItemNumber = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_00_42_04_ReinstateTool = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeRetirementDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTransactionHistoryTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlFillPanel.SuspendLayout();
            this.pnlBackPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnAll
            // 
            this.rbnAll.AutoSize = true;
            this.rbnAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnAll.ForeColor = System.Drawing.Color.Black;
            this.rbnAll.Location = new System.Drawing.Point(740, 1);
            this.rbnAll.Name = "rbnAll";
            this.rbnAll.Size = new System.Drawing.Size(36, 17);
            this.rbnAll.TabIndex = 55;
            this.rbnAll.Tag = "all";
            this.rbnAll.Text = "All";
            this.rbnAll.UseVisualStyleBackColor = true;
            // 
            // rbnRetiredOnly
            // 
            this.rbnRetiredOnly.AutoSize = true;
            this.rbnRetiredOnly.Checked = true;
            this.rbnRetiredOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnRetiredOnly.ForeColor = System.Drawing.Color.Black;
            this.rbnRetiredOnly.Location = new System.Drawing.Point(650, 1);
            this.rbnRetiredOnly.Name = "rbnRetiredOnly";
            this.rbnRetiredOnly.Size = new System.Drawing.Size(83, 17);
            this.rbnRetiredOnly.TabIndex = 56;
            this.rbnRetiredOnly.TabStop = true;
            this.rbnRetiredOnly.Tag = "retiredOnly";
            this.rbnRetiredOnly.Text = "Retired Only";
            this.rbnRetiredOnly.UseVisualStyleBackColor = true;
            // 
            // lblRetiredTools
            // 
            this.lblRetiredTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRetiredTools.BackColor = System.Drawing.Color.Transparent;
            this.lblRetiredTools.Location = new System.Drawing.Point(620, 612);
            this.lblRetiredTools.Name = "lblRetiredTools";
            this.lblRetiredTools.Size = new System.Drawing.Size(157, 13);
            this.lblRetiredTools.TabIndex = 46;
            this.lblRetiredTools.Text = "Retired Tools:";
            this.lblRetiredTools.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumberOfTools
            // 
            this.lblNumberOfTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumberOfTools.AutoSize = true;
            this.lblNumberOfTools.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberOfTools.Location = new System.Drawing.Point(783, 612);
            this.lblNumberOfTools.Name = "lblNumberOfTools";
            this.lblNumberOfTools.Size = new System.Drawing.Size(13, 13);
            this.lblNumberOfTools.TabIndex = 45;
            this.lblNumberOfTools.Text = "0";
            // 
            // pnlFillPanel
            // 
            this.pnlFillPanel.BackColor = System.Drawing.Color.White;
            this.pnlFillPanel.Controls.Add(this.pnlBackPanel);
            this.pnlFillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFillPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlFillPanel.Name = "pnlFillPanel";
            this.pnlFillPanel.Size = new System.Drawing.Size(817, 630);
            this.pnlFillPanel.TabIndex = 50;
            // 
            // pnlBackPanel
            // 
            this.pnlBackPanel.BackColor = System.Drawing.Color.White;
            this.pnlBackPanel.Controls.Add(this.GrpGradientFill);
            this.pnlBackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlBackPanel.Name = "pnlBackPanel";
            this.pnlBackPanel.Size = new System.Drawing.Size(817, 630);
            this.pnlBackPanel.TabIndex = 52;
            // 
            // GrpGradientFill
            // 
            appearance389.BackColor = System.Drawing.Color.White;
            appearance389.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance389.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance389;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.WindowsXPBoxedIn;
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Controls.Add(this.lblNumberOfTools);
            this.GrpGradientFill.Controls.Add(this.ultraGrid1);
            this.GrpGradientFill.Controls.Add(this.lblRetiredTools);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(817, 630);
            this.GrpGradientFill.TabIndex = 47;
            // 
            // ultraGroupBox1
            // 
            appearance112.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance112;
            appearance114.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            this.ultraGroupBox1.ContentAreaAppearance = appearance114;
            this.ultraGroupBox1.Controls.Add(this.rbnAll);
            this.ultraGroupBox1.Controls.Add(this.rbnRetiredOnly);
            this.ultraGroupBox1.Controls.Add(this.dtpEnd);
            this.ultraGroupBox1.Controls.Add(this.dtpBegin);
            this.ultraGroupBox1.Controls.Add(this.lblRetiredToolsGrapic);
            this.ultraGroupBox1.Controls.Add(this.btnsearchLostAndFound);
            this.ultraGroupBox1.Controls.Add(this.label5);
            this.ultraGroupBox1.Controls.Add(this.ddlReason);
            this.ultraGroupBox1.Controls.Add(this.btnClear);
            this.ultraGroupBox1.Controls.Add(this.ddlAssignment);
            this.ultraGroupBox1.Controls.Add(this.cbxSupervisor);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.lblManufacturer);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.ddlCategory);
            this.ultraGroupBox1.Controls.Add(this.lblItemNum);
            this.ultraGroupBox1.Controls.Add(this.tbItemNumber);
            this.ultraGroupBox1.Controls.Add(this.lblCategory);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance405.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(216)))), ((int)(((byte)(165)))));
            appearance405.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance405.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance405.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.HeaderAppearance = appearance405;
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(795, 185);
            this.ultraGroupBox1.TabIndex = 63;
            this.ultraGroupBox1.Text = "Browse Retired Tools";
            // 
            // dtpEnd
            // 
            this.dtpEnd.DateButtons.Add(dateButton1);
            this.dtpEnd.Location = new System.Drawing.Point(227, 66);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.NonAutoSizeHeight = 21;
            this.dtpEnd.NullDateLabel = "";
            this.dtpEnd.Size = new System.Drawing.Size(93, 21);
            this.dtpEnd.TabIndex = 66;
            this.dtpEnd.Value = "";
            // 
            // dtpBegin
            // 
            this.dtpBegin.DateButtons.Add(dateButton2);
            this.dtpBegin.Location = new System.Drawing.Point(115, 66);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.NonAutoSizeHeight = 21;
            this.dtpBegin.NullDateLabel = "";
            this.dtpBegin.Size = new System.Drawing.Size(93, 21);
            this.dtpBegin.TabIndex = 65;
            this.dtpBegin.Value = "";
            // 
            // lblRetiredToolsGrapic
            // 
            this.lblRetiredToolsGrapic.Image = ((System.Drawing.Image)(resources.GetObject("lblRetiredToolsGrapic.Image")));
            this.lblRetiredToolsGrapic.Location = new System.Drawing.Point(338, 33);
            this.lblRetiredToolsGrapic.Name = "lblRetiredToolsGrapic";
            this.lblRetiredToolsGrapic.Size = new System.Drawing.Size(100, 82);
            this.lblRetiredToolsGrapic.TabIndex = 62;
            // 
            // btnsearchLostAndFound
            // 
            this.btnsearchLostAndFound.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnsearchLostAndFound.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnsearchLostAndFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsearchLostAndFound.Location = new System.Drawing.Point(692, 40);
            this.btnsearchLostAndFound.Name = "btnsearchLostAndFound";
            this.btnsearchLostAndFound.Size = new System.Drawing.Size(75, 23);
            this.btnsearchLostAndFound.TabIndex = 7;
            this.btnsearchLostAndFound.Tag = "sec_00_45_00";
            this.btnsearchLostAndFound.Text = "Search";
            this.btnsearchLostAndFound.UseVisualStyleBackColor = true;
            this.btnsearchLostAndFound.Click += new System.EventHandler(this.btn_00_45_00_searchLostAndFound_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(209, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 58;
            this.label5.Text = "to";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlReason
            // 
            this.ddlReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlReason.FormattingEnabled = true;
            this.ddlReason.Location = new System.Drawing.Point(115, 94);
            this.ddlReason.Name = "ddlReason";
            this.ddlReason.Size = new System.Drawing.Size(205, 21);
            this.ddlReason.TabIndex = 59;
            this.ddlReason.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(692, 66);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ddlAssignment
            // 
            this.ddlAssignment.AddBlankOption = true;
            this.ddlAssignment.AddNewOption = false;
            this.ddlAssignment.AllowSelectGlobalCostCodes = false;
            this.ddlAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAssignment.FormattingEnabled = true;
            this.ddlAssignment.IsTWEntitiesSearch = false;
            this.ddlAssignment.Items.AddRange(new object[] {
            resources.GetObject("ddlAssignment.Items"),
            resources.GetObject("ddlAssignment.Items1")});
            this.ddlAssignment.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlAssignment.Location = new System.Drawing.Point(503, 66);
            this.ddlAssignment.Name = "ddlAssignment";
            this.ddlAssignment.SelectedId = null;
            this.ddlAssignment.SelectedItemText = null;
            this.ddlAssignment.SelectedValue = null;
            this.ddlAssignment.Size = new System.Drawing.Size(162, 21);
            this.ddlAssignment.TabIndex = 1;
            // 
            // cbxSupervisor
            // 
            this.cbxSupervisor.AddBlankOption = true;
            this.cbxSupervisor.AddNewOption = false;
            this.cbxSupervisor.AllowSelectGlobalCostCodes = false;
            this.cbxSupervisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSupervisor.FormattingEnabled = true;
            this.cbxSupervisor.IsTWEntitiesSearch = false;
            this.cbxSupervisor.Items.AddRange(new object[] {
            resources.GetObject("cbxSupervisor.Items"),
            resources.GetObject("cbxSupervisor.Items1")});
            this.cbxSupervisor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.cbxSupervisor.Location = new System.Drawing.Point(503, 40);
            this.cbxSupervisor.Name = "cbxSupervisor";
            this.cbxSupervisor.SelectedId = null;
            this.cbxSupervisor.SelectedItemText = null;
            this.cbxSupervisor.SelectedValue = null;
            this.cbxSupervisor.Size = new System.Drawing.Size(162, 21);
            this.cbxSupervisor.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "Reason";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.lblManufacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.Location = new System.Drawing.Point(397, 70);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(100, 13);
            this.lblManufacturer.TabIndex = 5;
            this.lblManufacturer.Text = "Retired At";
            this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Date Retired";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(440, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 55;
            this.label4.Text = "Supervisor";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlCategory
            // 
            this.ddlCategory.AddBlankOption = true;
            this.ddlCategory.AddNewOption = false;
            this.ddlCategory.AllowSelectGlobalCostCodes = false;
            this.ddlCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlCategory.FormattingEnabled = true;
            this.ddlCategory.IsTWEntitiesSearch = false;
            this.ddlCategory.Items.AddRange(new object[] {
            resources.GetObject("ddlCategory.Items"),
            resources.GetObject("ddlCategory.Items1")});
            this.ddlCategory.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTools;
            this.ddlCategory.Location = new System.Drawing.Point(115, 121);
            this.ddlCategory.Name = "ddlCategory";
            this.ddlCategory.SelectedId = null;
            this.ddlCategory.SelectedItemText = null;
            this.ddlCategory.SelectedValue = null;
            this.ddlCategory.Size = new System.Drawing.Size(205, 21);
            this.ddlCategory.TabIndex = 0;
            // 
            // lblItemNum
            // 
            this.lblItemNum.BackColor = System.Drawing.Color.Transparent;
            this.lblItemNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemNum.Location = new System.Drawing.Point(10, 43);
            this.lblItemNum.Name = "lblItemNum";
            this.lblItemNum.Size = new System.Drawing.Size(100, 13);
            this.lblItemNum.TabIndex = 9;
            this.lblItemNum.Text = "Item No.";
            this.lblItemNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbItemNumber
            // 
            this.tbItemNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemNumber.Location = new System.Drawing.Point(115, 40);
            this.tbItemNumber.MaxLength = 15;
            this.tbItemNumber.Name = "tbItemNumber";
            this.tbItemNumber.Size = new System.Drawing.Size(205, 20);
            this.tbItemNumber.TabIndex = 10;
            // 
            // lblCategory
            // 
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(10, 125);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(100, 13);
            this.lblCategory.TabIndex = 2;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance397.BackColor = System.Drawing.SystemColors.Window;
            appearance397.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            this.ultraGrid1.DisplayLayout.Appearance = appearance397;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn149.Header.VisiblePosition = 0;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.Caption = "Item";
            ultraGridColumn150.Header.VisiblePosition = 3;
            ultraGridColumn150.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn150.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn150.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn150.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            ultraGridColumn150.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn150.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn150.Width = 69;
            ultraGridColumn151.Header.VisiblePosition = 7;
            ultraGridColumn151.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn151.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn151.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn151.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn151.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn151.Width = 67;
            ultraGridColumn152.Header.Caption = "Retired At";
            ultraGridColumn152.Header.VisiblePosition = 12;
            ultraGridColumn152.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn152.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn152.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(142, 0);
            ultraGridColumn152.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn152.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn152.Width = 87;
            ultraGridColumn153.Header.Caption = "Bar Code";
            ultraGridColumn153.Header.VisiblePosition = 5;
            ultraGridColumn153.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn153.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn153.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn153.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn153.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn153.Width = 72;
            ultraGridColumn154.Header.Caption = "Serial Number";
            ultraGridColumn154.Header.VisiblePosition = 10;
            ultraGridColumn154.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn154.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn154.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 0);
            ultraGridColumn154.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn154.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn154.Width = 126;
            ultraGridColumn155.Header.VisiblePosition = 6;
            ultraGridColumn155.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn155.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn155.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(149, 0);
            ultraGridColumn155.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn155.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn155.Width = 149;
            ultraGridColumn156.Header.Caption = "Last Known Assignment";
            ultraGridColumn156.Header.VisiblePosition = 8;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn156.Width = 139;
            ultraGridColumn157.Header.Caption = "Retired";
            ultraGridColumn157.Header.VisiblePosition = 9;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn157.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn157.Width = 72;
            ultraGridColumn158.Header.Caption = "Retired By";
            ultraGridColumn158.Header.VisiblePosition = 11;
            ultraGridColumn158.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn158.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn158.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(102, 0);
            ultraGridColumn158.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn158.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn158.Width = 72;
            ultraGridColumn159.Header.VisiblePosition = 1;
            ultraGridColumn159.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn159.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn159.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn159.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn160.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn160.Header.Caption = "Retired";
            ultraGridColumn160.Header.VisiblePosition = 2;
            ultraGridColumn160.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn160.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn160.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn160.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn160.Width = 90;
            ultraGridColumn161.Header.Caption = "Supervisor";
            ultraGridColumn161.Header.VisiblePosition = 13;
            ultraGridColumn161.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn161.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn161.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn161.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn162.Header.Caption = "Type";
            ultraGridColumn162.Header.VisiblePosition = 4;
            ultraGridColumn162.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn162.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn162.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn162.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn162.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn163.Header.Caption = "PI";
            ultraGridColumn163.Header.VisiblePosition = 15;
            ultraGridColumn163.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn163.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn163.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 0);
            ultraGridColumn163.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn163.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn164.Header.VisiblePosition = 16;
            ultraGridColumn164.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn164.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn164.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn164.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn164.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn165.Header.Caption = "Status";
            ultraGridColumn165.Header.VisiblePosition = 17;
            ultraGridColumn165.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn165.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn165.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn165.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn166.Header.VisiblePosition = 18;
            ultraGridColumn166.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn166.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn166.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn166.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn167.Header.VisiblePosition = 19;
            ultraGridColumn167.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn167.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn167.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn167.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn168.Header.Caption = "Responsible Party";
            ultraGridColumn168.Header.VisiblePosition = 14;
            ultraGridColumn168.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn168.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn168.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn168.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn169.Header.VisiblePosition = 23;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.Caption = "Reinstated To";
            ultraGridColumn170.Header.VisiblePosition = 20;
            ultraGridColumn170.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn170.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn170.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn170.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn171.Header.VisiblePosition = 24;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.Caption = "Reinstated By";
            ultraGridColumn172.Header.VisiblePosition = 21;
            ultraGridColumn172.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn172.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn172.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn172.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn173.Header.Caption = "Reinstated";
            ultraGridColumn173.Header.VisiblePosition = 22;
            ultraGridColumn173.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn173.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn173.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn173.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn174.Header.VisiblePosition = 25;
            ultraGridColumn174.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn174.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn174.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn174.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance407.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance407.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance407.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance407.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance407;
            appearance408.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance408;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance410.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance410.BackColor2 = System.Drawing.SystemColors.Control;
            appearance410.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance410.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance410;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ultraGrid1.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance409.BackColor = System.Drawing.SystemColors.Window;
            appearance409.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance409;
            appearance425.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance425;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            this.ultraGrid1.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance411.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance411;
            appearance384.BorderColor = System.Drawing.Color.Silver;
            appearance384.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance384;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance385.BackColor = System.Drawing.SystemColors.Control;
            appearance385.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance385.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance385.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance385.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance385;
            appearance386.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance386.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance386.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance386.FontData.BoldAsString = "False";
            appearance386.ForeColor = System.Drawing.Color.Black;
            appearance386.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance386;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance388.BackColor = System.Drawing.Color.White;
            appearance388.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance388.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance388.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance388;
            appearance387.BorderColor = System.Drawing.Color.Silver;
            appearance387.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance387;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance406.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance406.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance406.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance406.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance406;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(10, 216);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(795, 383);
            this.ultraGrid1.TabIndex = 51;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.btn_00_42_04_ReinstateTool,
            this.viewDetailToolStripMenuItem,
            this.changeRetirementDateToolStripMenuItem,
            this.viewTransactionHistoryTsmi});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(205, 114);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // btn_00_42_04_ReinstateTool
            // 
            this.btn_00_42_04_ReinstateTool.Name = "btn_00_42_04_ReinstateTool";
            this.btn_00_42_04_ReinstateTool.Size = new System.Drawing.Size(204, 22);
            this.btn_00_42_04_ReinstateTool.Tag = "sec_00_42_04_";
            this.btn_00_42_04_ReinstateTool.Text = "Reinstate";
            this.btn_00_42_04_ReinstateTool.Click += new System.EventHandler(this.reinstateToolStripMenuItem_Click);
            // 
            // viewDetailToolStripMenuItem
            // 
            this.viewDetailToolStripMenuItem.Name = "viewDetailToolStripMenuItem";
            this.viewDetailToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.viewDetailToolStripMenuItem.Tag = "sec_00_42_00";
            this.viewDetailToolStripMenuItem.Text = "View Detail";
            this.viewDetailToolStripMenuItem.Click += new System.EventHandler(this.viewDetailToolStripMenuItem_Click);
            // 
            // changeRetirementDateToolStripMenuItem
            // 
            this.changeRetirementDateToolStripMenuItem.Name = "changeRetirementDateToolStripMenuItem";
            this.changeRetirementDateToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.changeRetirementDateToolStripMenuItem.Tag = "sec_00_42_08";
            this.changeRetirementDateToolStripMenuItem.Text = "Change Retirement Date";
            this.changeRetirementDateToolStripMenuItem.Click += new System.EventHandler(this.changeRetirementDateToolStripMenuItem_Click);
            // 
            // viewTransactionHistoryTsmi
            // 
            this.viewTransactionHistoryTsmi.Name = "viewTransactionHistoryTsmi";
            this.viewTransactionHistoryTsmi.Size = new System.Drawing.Size(204, 22);
            this.viewTransactionHistoryTsmi.Text = "View Transaction History";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrLostFoundBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.Name = "_ctrLostFoundBrowser_Toolbars_Dock_Area_Left";
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 630);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrLostFoundBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(817, 0);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.Name = "_ctrLostFoundBrowser_Toolbars_Dock_Area_Right";
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 630);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrLostFoundBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.Name = "_ctrLostFoundBrowser_Toolbars_Dock_Area_Top";
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(817, 0);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 630);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(817, 0);
            this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ctrLostFoundBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlFillPanel);
            this.Controls.Add(this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrLostFoundBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrLostFoundBrowser";
            this.Size = new System.Drawing.Size(817, 630);
            this.Load += new System.EventHandler(this.ctrLostFoundBrowser_Load);
            this.pnlFillPanel.ResumeLayout(false);
            this.pnlBackPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion



        private System.Windows.Forms.Label lblRetiredTools;

        private System.Windows.Forms.Label lblNumberOfTools;

        private System.Windows.Forms.Panel pnlFillPanel;

        private System.Windows.Forms.Button btnsearchLostAndFound;

        private System.Windows.Forms.Label lblManufacturer;

        private System.Windows.Forms.Label lblCategory;

        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlAssignment;

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlCategory;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private System.Windows.Forms.ToolStripMenuItem btn_00_42_04_ReinstateTool;

        private System.Windows.Forms.Button btnClear;

        private System.Windows.Forms.TextBox tbItemNumber;

        private System.Windows.Forms.Label lblItemNum;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLostFoundBrowser_Toolbars_Dock_Area_Left;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLostFoundBrowser_Toolbars_Dock_Area_Right;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLostFoundBrowser_Toolbars_Dock_Area_Top;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom;

        private System.Windows.Forms.Panel pnlBackPanel;

        private System.Windows.Forms.ToolStripMenuItem viewDetailToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem changeRetirementDateToolStripMenuItem;

        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label3;

        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxSupervisor;

        private System.Windows.Forms.ComboBox ddlReason;

        private System.Windows.Forms.Label label5;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        private System.Windows.Forms.Label lblRetiredToolsGrapic;

        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpBegin;

        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpEnd;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewTransactionHistoryTsmi;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.RadioButton rbnRetiredOnly;

    }

}
