namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
  partial class CtrRateSheetView
  {
    /// <summary>
    ///     Required designer method. Do not modify methods in this class. Instead, use the
    ///     Infragistics WinForms Designer to manage this component.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterId");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("relatedMasterId");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("doNotBill");
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("baseCost");
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("billingCalculationMethodsId");
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("initialChargePercent");
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("initialCharge");
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("returnCreditPercent");
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("returnCharge");
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hourlyRatePercent");
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hourlyRate");
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dailyRatePercent");
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dailyTotal");
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dailyRate");
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("weeklyRatePercent");
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("weeklyTotal");
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("weeklyRate");
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monthlyRatePercent");
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monthlyTotal");
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monthlyRate");
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("idleRateEnabled");
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("idleRatePercent");
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("idleRate");
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maintenanceRateEnabled");
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maintenanceRatePromoteAtPercent");
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maintenanceRate");
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maintenanceRatePercent");
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maintenanceRatePromoteAt");
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("minChargeEnabled");
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("minimumChargePercent");
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("minCharge");
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maxChargeEnabled");
      Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maxCharge");
      Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maxChargePercent");
      Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lossCharge");
      Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lossChargeEnabled");
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lossChargePercent");
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lossChargeDeductFromTotal");
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chargeAccountNo");
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("creditAccountNo");
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCodeId");
      Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maintenanceRateEnabledAtJob");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maxChargeEnabledAtJob");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maxPeriodEnabled");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rateSheetChargeId");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber", 0);
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnRateSheetRules = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.tbDescription = new System.Windows.Forms.TextBox();
      this.tbNumber = new System.Windows.Forms.TextBox();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.pbxActivityIndicator = new System.Windows.Forms.PictureBox();
      this.lbCalculate = new System.Windows.Forms.Label();
      this.ultraGridJobCost = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchUltraGrid();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.pbx2 = new System.Windows.Forms.PictureBox();
      this.lbStatus2 = new System.Windows.Forms.Label();
      this.ultraGridBilling = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchUltraGrid();
      this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.addRelatedChargeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.removeRelatedChargeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._ctrHourlyUsage_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrHourlyUsage_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrHourlyUsage_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrHourlyUsage_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrRateSheet_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrRateSheet_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrRateSheet_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ctrRateSheet_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      this.panel1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxActivityIndicator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridJobCost)).BeginInit();
      this.tabPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbx2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGridBilling)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // _ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom
      // 
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 518);
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom";
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(996, 0);
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // ultraToolbarsManager1
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      this.ultraToolbarsManager1.Appearance = appearance1;
      this.ultraToolbarsManager1.DesignerFlags = 1;
      this.ultraToolbarsManager1.DockWithinContainer = this;
      this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
      this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
      this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
      this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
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
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 518);
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _ctrLostFoundBrowser_Toolbars_Dock_Area_Right
      // 
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(996, 0);
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.Name = "_ctrLostFoundBrowser_Toolbars_Dock_Area_Right";
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 518);
      this._ctrLostFoundBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
      this.panel1.Controls.Add(this.btnRateSheetRules);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.tbDescription);
      this.panel1.Controls.Add(this.tbNumber);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.MinimumSize = new System.Drawing.Size(0, 32);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(996, 32);
      this.panel1.TabIndex = 9;
      // 
      // btnRateSheetRules
      // 
      this.btnRateSheetRules.AutoSize = true;
      this.btnRateSheetRules.Location = new System.Drawing.Point(715, 5);
      this.btnRateSheetRules.Name = "btnRateSheetRules";
      this.btnRateSheetRules.Size = new System.Drawing.Size(166, 27);
      this.btnRateSheetRules.TabIndex = 5;
      this.btnRateSheetRules.Text = "Set Rate Sheet Rules...";
      this.btnRateSheetRules.UseVisualStyleBackColor = true;
      this.btnRateSheetRules.Click += new System.EventHandler(this.btnRateSheetRules_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(243, 10);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(60, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Description";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 10);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(101, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "Rate Sheet Number";
      // 
      // tbDescription
      // 
      this.tbDescription.Location = new System.Drawing.Point(309, 6);
      this.tbDescription.MaxLength = 100;
      this.tbDescription.Name = "tbDescription";
      this.tbDescription.Size = new System.Drawing.Size(391, 20);
      this.tbDescription.TabIndex = 1;
      // 
      // tbNumber
      // 
      this.tbNumber.Location = new System.Drawing.Point(119, 6);
      this.tbNumber.MaxLength = 50;
      this.tbNumber.Name = "tbNumber";
      this.tbNumber.Size = new System.Drawing.Size(118, 20);
      this.tbNumber.TabIndex = 0;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 32);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(996, 486);
      this.tabControl1.TabIndex = 18;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.pbxActivityIndicator);
      this.tabPage1.Controls.Add(this.lbCalculate);
      this.tabPage1.Controls.Add(this.ultraGridJobCost);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(988, 460);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Job Cost";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // pbxActivityIndicator
      // 
      this.pbxActivityIndicator.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.pbxActivityIndicator.BackColor = System.Drawing.Color.Transparent;
      this.pbxActivityIndicator.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.activity_orange_small;
      this.pbxActivityIndicator.InitialImage = null;
      this.pbxActivityIndicator.Location = new System.Drawing.Point(478, 206);
      this.pbxActivityIndicator.Name = "pbxActivityIndicator";
      this.pbxActivityIndicator.Size = new System.Drawing.Size(32, 32);
      this.pbxActivityIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbxActivityIndicator.TabIndex = 21;
      this.pbxActivityIndicator.TabStop = false;
      this.pbxActivityIndicator.Visible = false;
      // 
      // lbCalculate
      // 
      this.lbCalculate.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lbCalculate.AutoSize = true;
      this.lbCalculate.BackColor = System.Drawing.Color.Transparent;
      this.lbCalculate.Location = new System.Drawing.Point(439, 241);
      this.lbCalculate.Name = "lbCalculate";
      this.lbCalculate.Size = new System.Drawing.Size(111, 13);
      this.lbCalculate.TabIndex = 22;
      this.lbCalculate.Text = "Loading Rate Sheet...";
      this.lbCalculate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lbCalculate.Visible = false;
      // 
      // ultraGridJobCost
      // 
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ultraGridJobCost.DisplayLayout.Appearance = appearance2;
      ultraGridBand1.ColHeaderLines = 5;
      ultraGridColumn1.DefaultCellValue = "False";
      ultraGridColumn1.Header.VisiblePosition = 7;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.Header.VisiblePosition = 47;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(188)))), ((int)(((byte)(139)))));
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.FontData.BoldAsString = "False";
      appearance3.TextHAlignAsString = "Left";
      ultraGridColumn3.Header.Appearance = appearance3;
      ultraGridColumn3.Header.Caption = "Category";
      ultraGridColumn3.Header.Fixed = true;
      ultraGridColumn3.Header.VisiblePosition = 0;
      ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
      ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
      ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn3.TabStop = false;
      ultraGridColumn3.Width = 83;
      ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(188)))), ((int)(((byte)(139)))));
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance6.FontData.BoldAsString = "False";
      appearance6.TextHAlignAsString = "Left";
      ultraGridColumn5.Header.Appearance = appearance6;
      ultraGridColumn5.Header.Caption = "Model";
      ultraGridColumn5.Header.Fixed = true;
      ultraGridColumn5.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
      ultraGridColumn5.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.False;
      ultraGridColumn5.Header.VisiblePosition = 2;
      ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
      ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn5.Width = 60;
      appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(188)))), ((int)(((byte)(139)))));
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance7.FontData.BoldAsString = "False";
      appearance7.TextHAlignAsString = "Left";
      ultraGridColumn6.Header.Appearance = appearance7;
      ultraGridColumn6.Header.Caption = "Item Description";
      ultraGridColumn6.Header.Fixed = true;
      ultraGridColumn6.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
      ultraGridColumn6.Header.VisiblePosition = 1;
      ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
      ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(132, 18);
      ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn6.TabStop = false;
      ultraGridColumn6.Width = 132;
      ultraGridColumn7.DefaultCellValue = "False";
      appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(188)))), ((int)(((byte)(139)))));
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance8.FontData.BoldAsString = "False";
      appearance8.TextHAlignAsString = "Center";
      ultraGridColumn7.Header.Appearance = appearance8;
      ultraGridColumn7.Header.Caption = "Do Not Charge";
      ultraGridColumn7.Header.Fixed = true;
      ultraGridColumn7.Header.VisiblePosition = 4;
      ultraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
      ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
      ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn7.Width = 60;
      appearance9.TextHAlignAsString = "Right";
      ultraGridColumn8.CellAppearance = appearance9;
      appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance10.FontData.BoldAsString = "False";
      ultraGridColumn8.Header.Appearance = appearance10;
      ultraGridColumn8.Header.Caption = "Base Value";
      ultraGridColumn8.Header.Fixed = true;
      ultraGridColumn8.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
      ultraGridColumn8.Header.VisiblePosition = 5;
      ultraGridColumn8.RowLayoutColumnInfo.OriginX = 10;
      ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn8.Width = 60;
      appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance11.FontData.BoldAsString = "False";
      ultraGridColumn9.Header.Appearance = appearance11;
      ultraGridColumn9.Header.Caption = "Calculation Method";
      ultraGridColumn9.Header.Fixed = true;
      ultraGridColumn9.Header.VisiblePosition = 6;
      ultraGridColumn9.RowLayoutColumnInfo.OriginX = 12;
      ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
      ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn9.Width = 77;
      appearance12.TextHAlignAsString = "Right";
      ultraGridColumn10.CellAppearance = appearance12;
      appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance13.FontData.BoldAsString = "False";
      ultraGridColumn10.Header.Appearance = appearance13;
      ultraGridColumn10.Header.Caption = "Initial Charge%";
      ultraGridColumn10.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn10.Header.VisiblePosition = 28;
      ultraGridColumn10.RowLayoutColumnInfo.OriginX = 52;
      ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn10.Width = 60;
      appearance14.TextHAlignAsString = "Right";
      ultraGridColumn11.CellAppearance = appearance14;
      appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance15.FontData.BoldAsString = "False";
      ultraGridColumn11.Header.Appearance = appearance15;
      ultraGridColumn11.Header.Caption = "Initial Charge";
      ultraGridColumn11.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn11.Header.VisiblePosition = 29;
      ultraGridColumn11.RowLayoutColumnInfo.OriginX = 54;
      ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn11.Width = 60;
      appearance16.TextHAlignAsString = "Right";
      ultraGridColumn12.CellAppearance = appearance16;
      appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance17.FontData.BoldAsString = "False";
      ultraGridColumn12.Header.Appearance = appearance17;
      ultraGridColumn12.Header.Caption = "Return Credit%";
      ultraGridColumn12.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn12.Header.VisiblePosition = 30;
      ultraGridColumn12.RowLayoutColumnInfo.OriginX = 56;
      ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn12.Width = 60;
      appearance18.TextHAlignAsString = "Right";
      ultraGridColumn13.CellAppearance = appearance18;
      ultraGridColumn13.Header.Caption = "Return Credit";
      ultraGridColumn13.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn13.Header.VisiblePosition = 31;
      ultraGridColumn13.Width = 60;
      appearance19.TextHAlignAsString = "Right";
      ultraGridColumn14.CellAppearance = appearance19;
      appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance20.FontData.BoldAsString = "False";
      ultraGridColumn14.Header.Appearance = appearance20;
      ultraGridColumn14.Header.Caption = "Hourly Usage Rate%";
      ultraGridColumn14.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn14.Header.VisiblePosition = 8;
      ultraGridColumn14.RowLayoutColumnInfo.OriginX = 14;
      ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn14.Width = 60;
      appearance21.TextHAlignAsString = "Right";
      ultraGridColumn15.CellAppearance = appearance21;
      appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance22.FontData.BoldAsString = "False";
      ultraGridColumn15.Header.Appearance = appearance22;
      ultraGridColumn15.Header.Caption = "Hourly Usage Rate";
      ultraGridColumn15.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn15.Header.VisiblePosition = 9;
      ultraGridColumn15.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn15.RowLayoutColumnInfo.OriginX = 16;
      ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn15.Width = 60;
      appearance23.TextHAlignAsString = "Right";
      ultraGridColumn16.CellAppearance = appearance23;
      appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance24.FontData.BoldAsString = "False";
      ultraGridColumn16.Header.Appearance = appearance24;
      ultraGridColumn16.Header.Caption = "Effective Daily Rate Per Hour%";
      ultraGridColumn16.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn16.Header.VisiblePosition = 10;
      ultraGridColumn16.RowLayoutColumnInfo.OriginX = 18;
      ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn16.Width = 60;
      ultraGridColumn17.CellAppearance = appearance9;
      appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn17.Header.Appearance = appearance25;
      ultraGridColumn17.Header.Caption = "Daily Rate";
      ultraGridColumn17.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn17.Header.VisiblePosition = 12;
      ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn17.Width = 56;
      appearance26.TextHAlignAsString = "Right";
      ultraGridColumn18.CellAppearance = appearance26;
      appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance27.FontData.BoldAsString = "False";
      ultraGridColumn18.Header.Appearance = appearance27;
      ultraGridColumn18.Header.Caption = "Effective Daily Rate Per Hour";
      ultraGridColumn18.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn18.Header.VisiblePosition = 11;
      ultraGridColumn18.RowLayoutColumnInfo.OriginX = 22;
      ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn18.Width = 60;
      appearance28.TextHAlignAsString = "Right";
      ultraGridColumn19.CellAppearance = appearance28;
      appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn19.Header.Appearance = appearance29;
      ultraGridColumn19.Header.Caption = "Effective Weekly Rate Per Hour%";
      ultraGridColumn19.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn19.Header.VisiblePosition = 13;
      ultraGridColumn19.RowLayoutColumnInfo.OriginX = 24;
      ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn19.Width = 60;
      ultraGridColumn20.CellAppearance = appearance9;
      appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn20.Header.Appearance = appearance30;
      ultraGridColumn20.Header.Caption = "Weekly Rate";
      ultraGridColumn20.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn20.Header.VisiblePosition = 15;
      ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn20.Width = 62;
      appearance31.TextHAlignAsString = "Right";
      ultraGridColumn21.CellAppearance = appearance31;
      appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn21.Header.Appearance = appearance32;
      ultraGridColumn21.Header.Caption = "Effective Weekly Rate Per Hour";
      ultraGridColumn21.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn21.Header.VisiblePosition = 14;
      ultraGridColumn21.RowLayoutColumnInfo.OriginX = 28;
      ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn21.Width = 60;
      appearance33.TextHAlignAsString = "Right";
      ultraGridColumn22.CellAppearance = appearance33;
      appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn22.Header.Appearance = appearance34;
      ultraGridColumn22.Header.Caption = "Effective Monthly Rate Per Hour%";
      ultraGridColumn22.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn22.Header.VisiblePosition = 16;
      ultraGridColumn22.RowLayoutColumnInfo.OriginX = 30;
      ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn22.Width = 60;
      ultraGridColumn23.CellAppearance = appearance9;
      appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn23.Header.Appearance = appearance35;
      ultraGridColumn23.Header.Caption = "Monthly Rate";
      ultraGridColumn23.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn23.Header.VisiblePosition = 18;
      ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn23.Width = 65;
      appearance36.TextHAlignAsString = "Right";
      ultraGridColumn24.CellAppearance = appearance36;
      appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn24.Header.Appearance = appearance37;
      ultraGridColumn24.Header.Caption = "Effective Monthly Rate Per Hour";
      ultraGridColumn24.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn24.Header.VisiblePosition = 17;
      ultraGridColumn24.RowLayoutColumnInfo.OriginX = 34;
      ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn24.Width = 60;
      appearance38.TextHAlignAsString = "Center";
      ultraGridColumn25.CellAppearance = appearance38;
      ultraGridColumn25.DefaultCellValue = "False";
      ultraGridColumn25.Header.Caption = "Use Idle Rate";
      ultraGridColumn25.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn25.Header.VisiblePosition = 19;
      ultraGridColumn25.RowLayoutColumnInfo.OriginX = 36;
      ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn25.Width = 50;
      appearance39.TextHAlignAsString = "Right";
      ultraGridColumn26.CellAppearance = appearance39;
      appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn26.Header.Appearance = appearance40;
      ultraGridColumn26.Header.Caption = "Idle Rate%";
      ultraGridColumn26.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn26.Header.VisiblePosition = 20;
      ultraGridColumn26.RowLayoutColumnInfo.OriginX = 38;
      ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn26.Width = 60;
      appearance41.TextHAlignAsString = "Right";
      ultraGridColumn27.CellAppearance = appearance41;
      appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn27.Header.Appearance = appearance42;
      ultraGridColumn27.Header.Caption = "Idle Rate Per Hour";
      ultraGridColumn27.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn27.Header.VisiblePosition = 21;
      ultraGridColumn27.RowLayoutColumnInfo.OriginX = 40;
      ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn27.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn27.Width = 60;
      appearance43.TextHAlignAsString = "Center";
      ultraGridColumn28.CellAppearance = appearance43;
      ultraGridColumn28.DefaultCellValue = "False";
      appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn28.Header.Appearance = appearance44;
      ultraGridColumn28.Header.Caption = "Use Maint. Rate Item Charge";
      ultraGridColumn28.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn28.Header.VisiblePosition = 22;
      ultraGridColumn28.RowLayoutColumnInfo.OriginX = 44;
      ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn28.Width = 50;
      appearance45.TextHAlignAsString = "Right";
      ultraGridColumn29.CellAppearance = appearance45;
      appearance46.TextHAlignAsString = "Center";
      appearance46.TextVAlignAsString = "Bottom";
      ultraGridColumn29.Header.Appearance = appearance46;
      ultraGridColumn29.Header.Caption = "Promote to Maint. Rate at%";
      ultraGridColumn29.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn29.Header.VisiblePosition = 24;
      ultraGridColumn29.Width = 60;
      appearance47.TextHAlignAsString = "Right";
      ultraGridColumn30.CellAppearance = appearance47;
      appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn30.Header.Appearance = appearance48;
      ultraGridColumn30.Header.Caption = "Maint. Rate Per Hour";
      ultraGridColumn30.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn30.Header.VisiblePosition = 27;
      ultraGridColumn30.RowLayoutColumnInfo.OriginX = 50;
      ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn30.Width = 60;
      appearance49.TextHAlignAsString = "Right";
      ultraGridColumn31.CellAppearance = appearance49;
      appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn31.Header.Appearance = appearance50;
      ultraGridColumn31.Header.Caption = "Maint. Rate%";
      ultraGridColumn31.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn31.Header.VisiblePosition = 26;
      ultraGridColumn31.RowLayoutColumnInfo.OriginX = 48;
      ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn31.Width = 60;
      appearance51.TextHAlignAsString = "Right";
      ultraGridColumn32.CellAppearance = appearance51;
      appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn32.Header.Appearance = appearance52;
      ultraGridColumn32.Header.Caption = "Promote to Maint. Rate at$";
      ultraGridColumn32.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn32.Header.VisiblePosition = 25;
      ultraGridColumn32.RowLayoutColumnInfo.OriginX = 46;
      ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn32.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn32.Width = 60;
      appearance53.TextHAlignAsString = "Center";
      ultraGridColumn33.CellAppearance = appearance53;
      ultraGridColumn33.DefaultCellValue = "False";
      appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance54.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn33.Header.Appearance = appearance54;
      ultraGridColumn33.Header.Caption = "Use Min. Charge";
      ultraGridColumn33.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn33.Header.VisiblePosition = 32;
      ultraGridColumn33.RowLayoutColumnInfo.OriginX = 60;
      ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn33.Width = 50;
      appearance55.TextHAlignAsString = "Right";
      ultraGridColumn34.CellAppearance = appearance55;
      appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn34.Header.Appearance = appearance56;
      ultraGridColumn34.Header.Caption = "Min. Charge%";
      ultraGridColumn34.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn34.Header.VisiblePosition = 33;
      ultraGridColumn34.RowLayoutColumnInfo.OriginX = 64;
      ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn34.Width = 60;
      appearance57.TextHAlignAsString = "Right";
      ultraGridColumn35.CellAppearance = appearance57;
      appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance58.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn35.Header.Appearance = appearance58;
      ultraGridColumn35.Header.Caption = "Min. Charge";
      ultraGridColumn35.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn35.Header.VisiblePosition = 34;
      ultraGridColumn35.RowLayoutColumnInfo.OriginX = 62;
      ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn35.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn35.Width = 60;
      appearance59.TextHAlignAsString = "Center";
      ultraGridColumn36.CellAppearance = appearance59;
      ultraGridColumn36.DefaultCellValue = "0";
      appearance60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance60.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn36.Header.Appearance = appearance60;
      ultraGridColumn36.Header.Caption = "Use Max Item Charge";
      ultraGridColumn36.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn36.Header.VisiblePosition = 35;
      ultraGridColumn36.RowLayoutColumnInfo.OriginX = 70;
      ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn36.Width = 50;
      appearance61.TextHAlignAsString = "Right";
      ultraGridColumn37.CellAppearance = appearance61;
      appearance62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance62.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn37.Header.Appearance = appearance62;
      ultraGridColumn37.Header.Caption = "Max Charge";
      ultraGridColumn37.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn37.Header.VisiblePosition = 39;
      ultraGridColumn37.RowLayoutColumnInfo.OriginX = 74;
      ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn37.Width = 60;
      appearance63.TextHAlignAsString = "Right";
      ultraGridColumn38.CellAppearance = appearance63;
      appearance64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance64.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn38.Header.Appearance = appearance64;
      ultraGridColumn38.Header.Caption = "Max Charge%";
      ultraGridColumn38.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn38.Header.VisiblePosition = 38;
      ultraGridColumn38.RowLayoutColumnInfo.OriginX = 72;
      ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn38.Width = 60;
      appearance65.TextHAlignAsString = "Right";
      ultraGridColumn39.CellAppearance = appearance65;
      appearance66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance66.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn39.Header.Appearance = appearance66;
      ultraGridColumn39.Header.Caption = "Loss Charge";
      ultraGridColumn39.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn39.Header.VisiblePosition = 42;
      ultraGridColumn39.RowLayoutColumnInfo.OriginX = 80;
      ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn39.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
      ultraGridColumn39.Width = 60;
      appearance67.TextHAlignAsString = "Right";
      ultraGridColumn40.CellAppearance = appearance67;
      ultraGridColumn40.DefaultCellValue = "False";
      appearance68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance68.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn40.Header.Appearance = appearance68;
      ultraGridColumn40.Header.Caption = "Use Loss Charge";
      ultraGridColumn40.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn40.Header.VisiblePosition = 40;
      ultraGridColumn40.RowLayoutColumnInfo.OriginX = 76;
      ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn40.Width = 50;
      appearance69.TextHAlignAsString = "Right";
      ultraGridColumn41.CellAppearance = appearance69;
      appearance70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance70.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn41.Header.Appearance = appearance70;
      ultraGridColumn41.Header.Caption = "Loss Charge%";
      ultraGridColumn41.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn41.Header.VisiblePosition = 41;
      ultraGridColumn41.RowLayoutColumnInfo.OriginX = 78;
      ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn41.Width = 60;
      appearance71.TextHAlignAsString = "Center";
      ultraGridColumn42.CellAppearance = appearance71;
      ultraGridColumn42.DefaultCellValue = "False";
      appearance72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance72.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn42.Header.Appearance = appearance72;
      ultraGridColumn42.Header.Caption = "Charge Net Loss";
      ultraGridColumn42.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn42.Header.VisiblePosition = 43;
      ultraGridColumn42.RowLayoutColumnInfo.OriginX = 82;
      ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn42.Width = 60;
      appearance73.TextHAlignAsString = "Left";
      ultraGridColumn43.CellAppearance = appearance73;
      appearance74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance74.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn43.Header.Appearance = appearance74;
      ultraGridColumn43.Header.Caption = "GL Charge Account";
      ultraGridColumn43.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn43.Header.VisiblePosition = 45;
      ultraGridColumn43.RowLayoutColumnInfo.OriginX = 86;
      ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn43.Width = 65;
      appearance75.TextHAlignAsString = "Left";
      ultraGridColumn44.CellAppearance = appearance75;
      appearance76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(132)))));
      appearance76.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      ultraGridColumn44.Header.Appearance = appearance76;
      ultraGridColumn44.Header.Caption = "GL Credit Account";
      ultraGridColumn44.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn44.Header.VisiblePosition = 46;
      ultraGridColumn44.RowLayoutColumnInfo.OriginX = 88;
      ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn44.Width = 60;
      appearance77.TextHAlignAsString = "Left";
      ultraGridColumn45.CellAppearance = appearance77;
      appearance78.TextHAlignAsString = "Left";
      ultraGridColumn45.Header.Appearance = appearance78;
      ultraGridColumn45.Header.Caption = "Cost Code";
      ultraGridColumn45.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn45.Header.VisiblePosition = 44;
      ultraGridColumn45.RowLayoutColumnInfo.OriginX = 84;
      ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
      ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn45.Width = 80;
      ultraGridColumn46.DefaultCellValue = "False";
      ultraGridColumn46.Header.Caption = "Use Maint. Rate Job Charge";
      ultraGridColumn46.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn46.Header.VisiblePosition = 23;
      ultraGridColumn46.RowLayoutColumnInfo.OriginX = 42;
      ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
      ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn46.Width = 50;
      ultraGridColumn47.DefaultCellValue = "False";
      ultraGridColumn47.Header.Caption = "Use Max Job Charge";
      ultraGridColumn47.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn47.Header.VisiblePosition = 36;
      ultraGridColumn47.RowLayoutColumnInfo.OriginX = 68;
      ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
      ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn47.Width = 50;
      ultraGridColumn48.DefaultCellValue = "False";
      ultraGridColumn48.Header.Caption = "Use Max Period Charge";
      ultraGridColumn48.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
      ultraGridColumn48.Header.VisiblePosition = 37;
      ultraGridColumn48.RowLayoutColumnInfo.OriginX = 66;
      ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
      ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
      ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
      ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
      ultraGridColumn48.Width = 50;
      ultraGridColumn49.Header.VisiblePosition = 48;
      ultraGridColumn49.Hidden = true;
      ultraGridColumn49.Width = 50;
      ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      ultraGridColumn4.Header.Appearance = appearance6;
      ultraGridColumn4.Header.Caption = "Model ID";
      ultraGridColumn4.Header.Fixed = true;
      ultraGridColumn4.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.False;
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridColumn4.Width = 70;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn4});
      ultraGridBand1.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
      this.ultraGridJobCost.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      InitializeComponentPart2();
      InitializeComponentPart3();
    }
  }
}
