namespace GARMEVIO.Enterprise.Views.Service
{
    partial class ctrWorkOrder
    {
        #region Component Designer generated code

        /// <summary>
        /// Creates the controls declared in ctrWorkOrder.cs and lays them out: the summary, schedule and
        /// completion header above the tabs (tasks and their history, parts, tools, instructions, charges,
        /// assignments); the second main panel holds the service event parts shown in Template mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrWorkOrder_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrWorkOrder_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrWorkOrder_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrWorkOrder_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.ultraTabWorkspace1 = new Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.cbxKeepWindowOpen = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxWorkOrderNumber = new System.Windows.Forms.TextBox();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.tbxState = new System.Windows.Forms.TextBox();
            this.tbxItemDescription = new System.Windows.Forms.TextBox();
            this.tbxItemNumber = new System.Windows.Forms.TextBox();
            this.tbxItemYear = new System.Windows.Forms.TextBox();
            this.tbxItemModel = new System.Windows.Forms.TextBox();
            this.tbxItemManufacturer = new System.Windows.Forms.TextBox();
            this.tbxMeter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabWorkspace = new Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utpTasks = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbxNote = new System.Windows.Forms.TextBox();
            this.tbxServicePerformed = new System.Windows.Forms.TextBox();
            this.cbxUrgency = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbxAssignedTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cclRequiredParts = new GARMEVIO.Enterprise.Views.CollectionCountLabel();
            this.ultraGridRequiredParts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAddPart = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cclRequiredTools = new GARMEVIO.Enterprise.Views.CollectionCountLabel();
            this.ultraGridRequiredTools = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAddTool = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbxInstructions = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbxDefaultServiceClass = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cbxDefaultCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cbxDefaultCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tbxSubtotalParts = new System.Windows.Forms.TextBox();
            this.tbxSubtotalLabor = new System.Windows.Forms.TextBox();
            this.tbxSubtotalOther = new System.Windows.Forms.TextBox();
            this.tbxTotal = new System.Windows.Forms.TextBox();
            this.ultraGridCharges = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAddAdditionalCharge = new System.Windows.Forms.Button();
            this.lblCharges = new System.Windows.Forms.Label();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cclAssignments = new GARMEVIO.Enterprise.Views.CollectionCountLabel();
            this.ultraGridAssignmentHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnReassignThisItem = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.bsWorkOrdersView = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugbSchedule = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbSummary = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbCompletionDetails = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnViewServiceRequest = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.cbxCompletedBy = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.lblDefaults = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tbxSubtotalHours = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cbxSRequestDescription = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities.UltraDescriptionPresenter();
            this.label4 = new System.Windows.Forms.Label();
            this.utwTasks = new Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblTasks = new System.Windows.Forms.Label();
            this.cclTasks = new GARMEVIO.Enterprise.Views.CollectionCountLabel();
            this.ultraGridTasks = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnPerformTask = new System.Windows.Forms.Button();
            this.btnAddTask = new System.Windows.Forms.Button();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label22 = new System.Windows.Forms.Label();
            this.cclTasksPerformed = new GARMEVIO.Enterprise.Views.CollectionCountLabel();
            this.ultraGridTasksPerformed = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnDeleteTask = new System.Windows.Forms.Button();
            this.btnEditTask = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.spcHeaderAndTabs = new System.Windows.Forms.SplitContainer();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.ugbGradient = new Infragistics.Win.Misc.UltraGroupBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.cmsTasks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editTaskTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTaskTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.performTaskTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDueDate = new System.Windows.Forms.Panel();
            this.pnlUrgency = new System.Windows.Forms.Panel();
            this.pnlAssignedTo = new System.Windows.Forms.Panel();
            this.flpSchedule = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.splitterMain = new System.Windows.Forms.SplitContainer();
            this.btnRemoveTool = new System.Windows.Forms.Button();
            this.btnRecurrence = new System.Windows.Forms.Button();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnEditCharge = new System.Windows.Forms.Button();
            this.cmsCharges = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addChargeTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.editChargeTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteChargeTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeleteCharge = new System.Windows.Forms.Button();
            this.addTaskTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAttachments = new System.Windows.Forms.Button();
            this.tbxPoNumber = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.uccScheduledDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uccCompleteDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.partsScanBoxPanel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDeletePart = new System.Windows.Forms.Button();
            this.cbUseParts = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabWorkspace1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRequiredParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRequiredTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridAssignmentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkOrdersView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCompletionDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utwTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTasksPerformed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcHeaderAndTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbGradient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccScheduledDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccCompleteDate)).BeginInit();
            this.tabWorkspace.SuspendLayout();
            this.utpTasks.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ugbSchedule.SuspendLayout();
            this.ugbSummary.SuspendLayout();
            this.ugbCompletionDetails.SuspendLayout();
            this.utwTasks.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.spcHeaderAndTabs.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.pnlDueDate.SuspendLayout();
            this.pnlUrgency.SuspendLayout();
            this.pnlAssignedTo.SuspendLayout();
            this.flpSchedule.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.splitterMain.SuspendLayout();
            this.SuspendLayout();
            //
            // toolbarsManager
            //
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            //
            // _ctrWorkOrder_Toolbars_Dock_Area_Left
            //
            this._ctrWorkOrder_Toolbars_Dock_Area_Left.Name = "_ctrWorkOrder_Toolbars_Dock_Area_Left";
            this._ctrWorkOrder_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrWorkOrder_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            //
            // _ctrWorkOrder_Toolbars_Dock_Area_Right
            //
            this._ctrWorkOrder_Toolbars_Dock_Area_Right.Name = "_ctrWorkOrder_Toolbars_Dock_Area_Right";
            this._ctrWorkOrder_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrWorkOrder_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            //
            // _ctrWorkOrder_Toolbars_Dock_Area_Top
            //
            this._ctrWorkOrder_Toolbars_Dock_Area_Top.Name = "_ctrWorkOrder_Toolbars_Dock_Area_Top";
            this._ctrWorkOrder_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrWorkOrder_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            //
            // _ctrWorkOrder_Toolbars_Dock_Area_Bottom
            //
            this._ctrWorkOrder_Toolbars_Dock_Area_Bottom.Name = "_ctrWorkOrder_Toolbars_Dock_Area_Bottom";
            this._ctrWorkOrder_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrWorkOrder_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            //
            // cbxKeepWindowOpen
            //
            this.cbxKeepWindowOpen.Name = "cbxKeepWindowOpen";
            this.cbxKeepWindowOpen.AutoSize = true;
            this.cbxKeepWindowOpen.Location = new System.Drawing.Point(110, 10);
            this.cbxKeepWindowOpen.TabIndex = 20;
            this.cbxKeepWindowOpen.Text = "Keep window open";
            //
            // label6
            //
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 22);
            this.label6.Text = "Work Order #";
            //
            // label12
            //
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(200, 22);
            this.label12.Text = "Status";
            //
            // label9
            //
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 49);
            this.label9.Text = "Item";
            //
            // label11
            //
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 76);
            this.label11.Text = "Meter";
            //
            // tbxWorkOrderNumber
            //
            this.tbxWorkOrderNumber.Name = "tbxWorkOrderNumber";
            this.tbxWorkOrderNumber.Location = new System.Drawing.Point(100, 19);
            this.tbxWorkOrderNumber.Size = new System.Drawing.Size(90, 20);
            this.tbxWorkOrderNumber.TabIndex = 10;
            this.tbxWorkOrderNumber.ReadOnly = true;
            this.tbxWorkOrderNumber.TabStop = false;
            //
            // tbxStatus
            //
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.Location = new System.Drawing.Point(250, 19);
            this.tbxStatus.Size = new System.Drawing.Size(110, 20);
            this.tbxStatus.TabIndex = 20;
            this.tbxStatus.ReadOnly = true;
            this.tbxStatus.TabStop = false;
            //
            // tbxState
            //
            this.tbxState.Name = "tbxState";
            this.tbxState.Location = new System.Drawing.Point(410, 19);
            this.tbxState.Size = new System.Drawing.Size(90, 20);
            this.tbxState.TabIndex = 30;
            this.tbxState.ReadOnly = true;
            this.tbxState.TabStop = false;
            //
            // tbxItemDescription
            //
            this.tbxItemDescription.Name = "tbxItemDescription";
            this.tbxItemDescription.Location = new System.Drawing.Point(200, 46);
            this.tbxItemDescription.Size = new System.Drawing.Size(250, 20);
            this.tbxItemDescription.TabIndex = 60;
            this.tbxItemDescription.ReadOnly = true;
            this.tbxItemDescription.TabStop = false;
            //
            // tbxItemNumber
            //
            this.tbxItemNumber.Name = "tbxItemNumber";
            this.tbxItemNumber.Location = new System.Drawing.Point(100, 46);
            this.tbxItemNumber.Size = new System.Drawing.Size(90, 20);
            this.tbxItemNumber.TabIndex = 50;
            this.tbxItemNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxItemNumber_KeyDown);
            this.tbxItemNumber.Enter += new System.EventHandler(this.tbxItemNumber_Enter);
            this.tbxItemNumber.Leave += new System.EventHandler(this.tbxItemNumber_Leave);
            //
            // tbxItemYear
            //
            this.tbxItemYear.Name = "tbxItemYear";
            this.tbxItemYear.Location = new System.Drawing.Point(685, 46);
            this.tbxItemYear.Size = new System.Drawing.Size(50, 20);
            this.tbxItemYear.TabIndex = 90;
            this.tbxItemYear.ReadOnly = true;
            this.tbxItemYear.TabStop = false;
            //
            // tbxItemModel
            //
            this.tbxItemModel.Name = "tbxItemModel";
            this.tbxItemModel.Location = new System.Drawing.Point(580, 46);
            this.tbxItemModel.Size = new System.Drawing.Size(95, 20);
            this.tbxItemModel.TabIndex = 80;
            this.tbxItemModel.ReadOnly = true;
            this.tbxItemModel.TabStop = false;
            //
            // tbxItemManufacturer
            //
            this.tbxItemManufacturer.Name = "tbxItemManufacturer";
            this.tbxItemManufacturer.Location = new System.Drawing.Point(460, 46);
            this.tbxItemManufacturer.Size = new System.Drawing.Size(110, 20);
            this.tbxItemManufacturer.TabIndex = 70;
            this.tbxItemManufacturer.ReadOnly = true;
            this.tbxItemManufacturer.TabStop = false;
            //
            // tbxMeter
            //
            this.tbxMeter.Name = "tbxMeter";
            this.tbxMeter.Location = new System.Drawing.Point(100, 73);
            this.tbxMeter.Size = new System.Drawing.Size(90, 20);
            this.tbxMeter.TabIndex = 100;
            this.tbxMeter.MaxLength = 50;
            //
            // label3
            //
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 22);
            this.label3.Text = "State";
            //
            // tabWorkspace
            //
            this.tabWorkspace.Controls.Add(this.ultraTabPageControl8);
            this.tabWorkspace.Controls.Add(this.ultraTabPageControl7);
            this.tabWorkspace.Controls.Add(this.ultraTabPageControl4);
            this.tabWorkspace.Controls.Add(this.ultraTabPageControl3);
            this.tabWorkspace.Controls.Add(this.ultraTabPageControl2);
            this.tabWorkspace.Controls.Add(this.utpTasks);
            this.tabWorkspace.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabWorkspace.Name = "tabWorkspace";
            this.tabWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWorkspace.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabWorkspace.TabIndex = 0;
            this.ultraTabPageControl2.Size = new System.Drawing.Size(796, 220);
            this.ultraTabPageControl3.Size = new System.Drawing.Size(796, 220);
            this.ultraTabPageControl7.Size = new System.Drawing.Size(796, 220);
            this.ultraTabPageControl8.Size = new System.Drawing.Size(796, 220);
            var tabUtpTasks = new Infragistics.Win.UltraWinTabControl.UltraTab("Tasks");
            tabUtpTasks.TabPage = this.utpTasks;
            tabUtpTasks.Text = "Tasks";
            var tabUltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTab("Parts");
            tabUltraTabPageControl2.TabPage = this.ultraTabPageControl2;
            tabUltraTabPageControl2.Text = "Parts";
            var tabUltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTab("Tools");
            tabUltraTabPageControl3.TabPage = this.ultraTabPageControl3;
            tabUltraTabPageControl3.Text = "Tools";
            var tabUltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTab("Instructions");
            tabUltraTabPageControl4.TabPage = this.ultraTabPageControl4;
            tabUltraTabPageControl4.Text = "Instructions";
            var tabUltraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTab("Charges");
            tabUltraTabPageControl7.TabPage = this.ultraTabPageControl7;
            tabUltraTabPageControl7.Text = "Charges";
            var tabUltraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTab("Assignments");
            tabUltraTabPageControl8.TabPage = this.ultraTabPageControl8;
            tabUltraTabPageControl8.Text = "Assignments";
            this.tabWorkspace.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabUtpTasks, tabUltraTabPageControl2, tabUltraTabPageControl3, tabUltraTabPageControl4, tabUltraTabPageControl7, tabUltraTabPageControl8 });
            //
            // ultraTabSharedControlsPage1
            //
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(796, 220);
            //
            // utpTasks
            //
            this.utpTasks.Controls.Add(this.utwTasks);
            this.utpTasks.Controls.Add(this.lblTasks);
            this.utpTasks.Name = "utpTasks";
            this.utpTasks.Size = new System.Drawing.Size(796, 220);
            //
            // tbxNote
            //
            this.tbxNote.Name = "tbxNote";
            this.tbxNote.Location = new System.Drawing.Point(100, 100);
            this.tbxNote.Size = new System.Drawing.Size(575, 20);
            this.tbxNote.TabIndex = 130;
            this.tbxNote.MaxLength = 500;
            //
            // tbxServicePerformed
            //
            this.tbxServicePerformed.Name = "tbxServicePerformed";
            this.tbxServicePerformed.Location = new System.Drawing.Point(115, 46);
            this.tbxServicePerformed.TabIndex = 30;
            this.tbxServicePerformed.Multiline = true;
            this.tbxServicePerformed.Size = new System.Drawing.Size(575, 40);
            //
            // cbxUrgency
            //
            this.cbxUrgency.Name = "cbxUrgency";
            this.cbxUrgency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUrgency.Location = new System.Drawing.Point(90, 4);
            this.cbxUrgency.Size = new System.Drawing.Size(140, 21);
            this.cbxUrgency.TabIndex = 10;
            //
            // label14
            //
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 7);
            this.label14.Text = "Urgency";
            //
            // label15
            //
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 7);
            this.label15.Text = "Assigned To";
            //
            // cbxAssignedTo
            //
            this.cbxAssignedTo.Name = "cbxAssignedTo";
            this.cbxAssignedTo.AddBlankOption = true;
            this.cbxAssignedTo.AddNewOption = false;
            this.cbxAssignedTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.cbxAssignedTo.Location = new System.Drawing.Point(90, 4);
            this.cbxAssignedTo.Size = new System.Drawing.Size(160, 21);
            this.cbxAssignedTo.TabIndex = 10;
            //
            // ultraTabPageControl2
            //
            this.ultraTabPageControl2.Controls.Add(this.cbUseParts);
            this.ultraTabPageControl2.Controls.Add(this.btnDeletePart);
            this.ultraTabPageControl2.Controls.Add(this.label5);
            this.ultraTabPageControl2.Controls.Add(this.partsScanBoxPanel);
            this.ultraTabPageControl2.Controls.Add(this.label30);
            this.ultraTabPageControl2.Controls.Add(this.btnAddPart);
            this.ultraTabPageControl2.Controls.Add(this.ultraGridRequiredParts);
            this.ultraTabPageControl2.Controls.Add(this.cclRequiredParts);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            //
            // cclRequiredParts
            //
            this.cclRequiredParts.Name = "cclRequiredParts";
            this.cclRequiredParts.Caption = "Parts: ";
            this.cclRequiredParts.Location = new System.Drawing.Point(640, 6);
            this.cclRequiredParts.Size = new System.Drawing.Size(150, 20);
            //
            // ultraGridRequiredParts
            //
            this.ultraGridRequiredParts.Name = "ultraGridRequiredParts";
            // The designed band: the parts columns the form shows and hides before any order is bound (isUsed is unbound).
            this.ultraGridRequiredParts.DisplayLayout.BandsSerializer.Add(new Infragistics.Win.UltraWinGrid.UltraGridBand("WorkOrderRequiredPartsView", -1));
            this.ultraGridRequiredParts.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ultraGridRequiredParts.DisplayLayout.Bands[0].Columns.AddRange(new object[] { new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber") { Header = { Caption = "Number" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterDescription") { Header = { Caption = "Description" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("model") { Header = { Caption = "Model" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("fromDescription") { Header = { Caption = "From" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("estimatedQty") { Header = { Caption = "Est. Qty" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("actualQty") { Header = { Caption = "Used Qty" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("isUsed") { Header = { Caption = "Used" }, Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviceClassId") { Header = { Caption = "Service Class" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenter") { Header = { Caption = "Cost Center" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCode") { Header = { Caption = "Cost Code" } } });
            this.ultraGridRequiredParts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGridRequiredParts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridRequiredParts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridRequiredParts.Location = new System.Drawing.Point(4, 34);
            this.ultraGridRequiredParts.Size = new System.Drawing.Size(788, 150);
            this.ultraGridRequiredParts.TabIndex = 20;
            this.ultraGridRequiredParts.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridRequiredParts_AfterCellUpdate);
            this.ultraGridRequiredParts.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGridRequiredParts_AfterRowUpdate);
            this.ultraGridRequiredParts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGridRequiredParts_BeforeCellActivate);
            this.ultraGridRequiredParts.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGridRequiredParts_BeforeRowDelete);
            this.ultraGridRequiredParts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridRequiredParts_CellChange);
            this.ultraGridRequiredParts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridRequiredParts_InitializeLayout);
            //
            // btnAddPart
            //
            this.btnAddPart.Name = "btnAddPart";
            this.btnAddPart.Location = new System.Drawing.Point(4, 190);
            this.btnAddPart.Size = new System.Drawing.Size(90, 23);
            this.btnAddPart.TabIndex = 30;
            this.btnAddPart.Text = "Add Parts...";
            this.btnAddPart.UseVisualStyleBackColor = true;
            this.btnAddPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddPart.Click += new System.EventHandler(this.btnAddPart_Click);
            //
            // label30
            //
            this.label30.Name = "label30";
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 8);
            this.label30.Text = "Required Parts";
            //
            // ultraTabPageControl3
            //
            this.ultraTabPageControl3.Controls.Add(this.btnRemoveTool);
            this.ultraTabPageControl3.Controls.Add(this.label29);
            this.ultraTabPageControl3.Controls.Add(this.btnAddTool);
            this.ultraTabPageControl3.Controls.Add(this.ultraGridRequiredTools);
            this.ultraTabPageControl3.Controls.Add(this.cclRequiredTools);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            //
            // cclRequiredTools
            //
            this.cclRequiredTools.Name = "cclRequiredTools";
            this.cclRequiredTools.Caption = "Tools: ";
            this.cclRequiredTools.Location = new System.Drawing.Point(640, 6);
            this.cclRequiredTools.Size = new System.Drawing.Size(150, 20);
            //
            // ultraGridRequiredTools
            //
            this.ultraGridRequiredTools.Name = "ultraGridRequiredTools";
            this.ultraGridRequiredTools.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ultraGridRequiredTools.DisplayLayout.Bands[0].Columns.AddRange(new object[] { new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber") { Header = { Caption = "Number" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("description") { Header = { Caption = "Description" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer") { Header = { Caption = "Manufacturer" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("model") { Header = { Caption = "Model" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType") { Header = { Caption = "Type" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("isGeneric") { Header = { Caption = "Generic" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("requiredQty") { Header = { Caption = "Qty" } } });
            this.ultraGridRequiredTools.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGridRequiredTools.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridRequiredTools.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridRequiredTools.Location = new System.Drawing.Point(4, 34);
            this.ultraGridRequiredTools.Size = new System.Drawing.Size(788, 150);
            this.ultraGridRequiredTools.TabIndex = 10;
            this.ultraGridRequiredTools.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGridRequiredTools_BeforeCellActivate);
            this.ultraGridRequiredTools.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGridRequiredTools_BeforeRowsDeleted);
            //
            // btnAddTool
            //
            this.btnAddTool.Name = "btnAddTool";
            this.btnAddTool.Location = new System.Drawing.Point(4, 190);
            this.btnAddTool.Size = new System.Drawing.Size(90, 23);
            this.btnAddTool.TabIndex = 20;
            this.btnAddTool.Text = "Add Tools...";
            this.btnAddTool.UseVisualStyleBackColor = true;
            this.btnAddTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddTool.Click += new System.EventHandler(this.btnAddTool_Click);
            //
            // label29
            //
            this.label29.Name = "label29";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 8);
            this.label29.Text = "Required Tools";
            //
            // ultraTabPageControl4
            //
            this.ultraTabPageControl4.Controls.Add(this.tbxInstructions);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(796, 220);
            //
            // tbxInstructions
            //
            this.tbxInstructions.Name = "tbxInstructions";
            this.tbxInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxInstructions.Multiline = true;
            this.tbxInstructions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxInstructions.TabIndex = 10;
            //
            // ultraTabPageControl7
            //
            this.ultraTabPageControl7.Controls.Add(this.btnDeleteCharge);
            this.ultraTabPageControl7.Controls.Add(this.btnEditCharge);
            this.ultraTabPageControl7.Controls.Add(this.tbxSubtotalHours);
            this.ultraTabPageControl7.Controls.Add(this.label40);
            this.ultraTabPageControl7.Controls.Add(this.label41);
            this.ultraTabPageControl7.Controls.Add(this.lblDefaults);
            this.ultraTabPageControl7.Controls.Add(this.lblCharges);
            this.ultraTabPageControl7.Controls.Add(this.btnAddAdditionalCharge);
            this.ultraTabPageControl7.Controls.Add(this.ultraGridCharges);
            this.ultraTabPageControl7.Controls.Add(this.tbxTotal);
            this.ultraTabPageControl7.Controls.Add(this.tbxSubtotalOther);
            this.ultraTabPageControl7.Controls.Add(this.tbxSubtotalLabor);
            this.ultraTabPageControl7.Controls.Add(this.tbxSubtotalParts);
            this.ultraTabPageControl7.Controls.Add(this.label32);
            this.ultraTabPageControl7.Controls.Add(this.label33);
            this.ultraTabPageControl7.Controls.Add(this.label35);
            this.ultraTabPageControl7.Controls.Add(this.label36);
            this.ultraTabPageControl7.Controls.Add(this.label37);
            this.ultraTabPageControl7.Controls.Add(this.cbxDefaultCostCenter);
            this.ultraTabPageControl7.Controls.Add(this.cbxDefaultCostCode);
            this.ultraTabPageControl7.Controls.Add(this.cbxDefaultServiceClass);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            //
            // cbxDefaultServiceClass
            //
            this.cbxDefaultServiceClass.Name = "cbxDefaultServiceClass";
            this.cbxDefaultServiceClass.AddBlankOption = true;
            this.cbxDefaultServiceClass.AddNewOption = false;
            this.cbxDefaultServiceClass.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.ServiceClasses;
            this.cbxDefaultServiceClass.Location = new System.Drawing.Point(640, 28);
            this.cbxDefaultServiceClass.Size = new System.Drawing.Size(150, 21);
            this.cbxDefaultServiceClass.TabIndex = 50;
            //
            // cbxDefaultCostCode
            //
            this.cbxDefaultCostCode.Name = "cbxDefaultCostCode";
            this.cbxDefaultCostCode.AddBlankOption = true;
            this.cbxDefaultCostCode.AddNewOption = false;
            this.cbxDefaultCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.cbxDefaultCostCode.Location = new System.Drawing.Point(640, 82);
            this.cbxDefaultCostCode.Size = new System.Drawing.Size(150, 21);
            this.cbxDefaultCostCode.TabIndex = 70;
            //
            // cbxDefaultCostCenter
            //
            this.cbxDefaultCostCenter.Name = "cbxDefaultCostCenter";
            this.cbxDefaultCostCenter.AddBlankOption = true;
            this.cbxDefaultCostCenter.AddNewOption = false;
            this.cbxDefaultCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.cbxDefaultCostCenter.Location = new System.Drawing.Point(640, 55);
            this.cbxDefaultCostCenter.Size = new System.Drawing.Size(150, 21);
            this.cbxDefaultCostCenter.TabIndex = 60;
            //
            // label37
            //
            this.label37.Name = "label37";
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(556, 31);
            this.label37.Text = "Service Class";
            //
            // label36
            //
            this.label36.Name = "label36";
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(556, 58);
            this.label36.Text = "Cost Center";
            //
            // label35
            //
            this.label35.Name = "label35";
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(556, 85);
            this.label35.Text = "Cost Code";
            //
            // label33
            //
            this.label33.Name = "label33";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(556, 159);
            this.label33.Text = "Parts";
            //
            // label32
            //
            this.label32.Name = "label32";
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(556, 181);
            this.label32.Text = "Other";
            //
            // tbxSubtotalParts
            //
            this.tbxSubtotalParts.Name = "tbxSubtotalParts";
            this.tbxSubtotalParts.Location = new System.Drawing.Point(640, 156);
            this.tbxSubtotalParts.Size = new System.Drawing.Size(90, 20);
            this.tbxSubtotalParts.TabIndex = 100;
            this.tbxSubtotalParts.ReadOnly = true;
            this.tbxSubtotalParts.TabStop = false;
            //
            // tbxSubtotalLabor
            //
            this.tbxSubtotalLabor.Name = "tbxSubtotalLabor";
            this.tbxSubtotalLabor.Location = new System.Drawing.Point(640, 134);
            this.tbxSubtotalLabor.Size = new System.Drawing.Size(90, 20);
            this.tbxSubtotalLabor.TabIndex = 90;
            this.tbxSubtotalLabor.ReadOnly = true;
            this.tbxSubtotalLabor.TabStop = false;
            //
            // tbxSubtotalOther
            //
            this.tbxSubtotalOther.Name = "tbxSubtotalOther";
            this.tbxSubtotalOther.Location = new System.Drawing.Point(640, 178);
            this.tbxSubtotalOther.Size = new System.Drawing.Size(90, 20);
            this.tbxSubtotalOther.TabIndex = 110;
            this.tbxSubtotalOther.ReadOnly = true;
            this.tbxSubtotalOther.TabStop = false;
            //
            // tbxTotal
            //
            this.tbxTotal.Name = "tbxTotal";
            this.tbxTotal.Location = new System.Drawing.Point(640, 200);
            this.tbxTotal.Size = new System.Drawing.Size(90, 20);
            this.tbxTotal.TabIndex = 120;
            this.tbxTotal.ReadOnly = true;
            this.tbxTotal.TabStop = false;
            //
            // ultraGridCharges
            //
            this.ultraGridCharges.Name = "ultraGridCharges";
            this.ultraGridCharges.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ultraGridCharges.DisplayLayout.Bands[0].Columns.AddRange(new object[] { new Infragistics.Win.UltraWinGrid.UltraGridColumn("chargeType") { Header = { Caption = "Type" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("description") { Header = { Caption = "Description" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("qty") { Header = { Caption = "Qty" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("uomNumber") { Header = { Caption = "Unit" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("cost") { Header = { Caption = "Cost" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("chargeLabor") { Header = { Caption = "Labor" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("chargeParts") { Header = { Caption = "Parts" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("chargeOther") { Header = { Caption = "Other" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviceClassId") { Header = { Caption = "Service Class" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenter") { Header = { Caption = "Cost Center" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCode") { Header = { Caption = "Cost Code" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn") { Header = { Caption = "Date" } } });
            this.ultraGridCharges.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGridCharges.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridCharges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraGridCharges.Location = new System.Drawing.Point(4, 28);
            this.ultraGridCharges.Size = new System.Drawing.Size(540, 156);
            this.ultraGridCharges.TabIndex = 10;
            this.ultraGridCharges.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGridCharges_BeforeCellActivate);
            this.ultraGridCharges.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGridCharges_BeforeRowsDeleted);
            this.ultraGridCharges.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridCharges_DoubleClickRow);
            this.ultraGridCharges.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridCharges_InitializeLayout);
            this.ultraGridCharges.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridCharges_MouseClick);
            //
            // btnAddAdditionalCharge
            //
            this.btnAddAdditionalCharge.Name = "btnAddAdditionalCharge";
            this.btnAddAdditionalCharge.Location = new System.Drawing.Point(4, 190);
            this.btnAddAdditionalCharge.Size = new System.Drawing.Size(90, 23);
            this.btnAddAdditionalCharge.TabIndex = 20;
            this.btnAddAdditionalCharge.Text = "Add Charge";
            this.btnAddAdditionalCharge.UseVisualStyleBackColor = true;
            this.btnAddAdditionalCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddAdditionalCharge.Tag = "AddCharge";
            this.btnAddAdditionalCharge.Click += new System.EventHandler(this.Command_Click);
            //
            // lblCharges
            //
            this.lblCharges.Name = "lblCharges";
            this.lblCharges.AutoSize = true;
            this.lblCharges.Location = new System.Drawing.Point(8, 8);
            this.lblCharges.Text = "Work Order Charges";
            //
            // ultraTabPageControl8
            //
            this.ultraTabPageControl8.Controls.Add(this.label38);
            this.ultraTabPageControl8.Controls.Add(this.btnReassignThisItem);
            this.ultraTabPageControl8.Controls.Add(this.ultraGridAssignmentHistory);
            this.ultraTabPageControl8.Controls.Add(this.cclAssignments);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            //
            // cclAssignments
            //
            this.cclAssignments.Name = "cclAssignments";
            this.cclAssignments.Caption = "Assignments: ";
            this.cclAssignments.Location = new System.Drawing.Point(640, 6);
            this.cclAssignments.Size = new System.Drawing.Size(150, 20);
            //
            // ultraGridAssignmentHistory
            //
            this.ultraGridAssignmentHistory.Name = "ultraGridAssignmentHistory";
            this.ultraGridAssignmentHistory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGridAssignmentHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridAssignmentHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridAssignmentHistory.Location = new System.Drawing.Point(4, 28);
            this.ultraGridAssignmentHistory.Size = new System.Drawing.Size(788, 156);
            this.ultraGridAssignmentHistory.TabIndex = 10;
            //
            // btnReassignThisItem
            //
            this.btnReassignThisItem.Name = "btnReassignThisItem";
            this.btnReassignThisItem.Location = new System.Drawing.Point(4, 190);
            this.btnReassignThisItem.Size = new System.Drawing.Size(90, 23);
            this.btnReassignThisItem.TabIndex = 20;
            this.btnReassignThisItem.Text = "Reassign Item";
            this.btnReassignThisItem.UseVisualStyleBackColor = true;
            this.btnReassignThisItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReassignThisItem.Click += new System.EventHandler(this.btnReassignThisItem_Click);
            //
            // label38
            //
            this.label38.Name = "label38";
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 8);
            this.label38.Text = "Assignment History";
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // bsWorkOrdersView
            //
            //
            // ugbSchedule
            //
            this.ugbSchedule.Controls.Add(this.flpSchedule);
            this.ugbSchedule.Name = "ugbSchedule";
            this.ugbSchedule.Location = new System.Drawing.Point(4, 148);
            this.ugbSchedule.Size = new System.Drawing.Size(780, 50);
            this.ugbSchedule.TabIndex = 20;
            this.ugbSchedule.Text = "Schedule";
            //
            // ugbSummary
            //
            this.ugbSummary.Controls.Add(this.label17);
            this.ugbSummary.Controls.Add(this.tbxPoNumber);
            this.ugbSummary.Controls.Add(this.cbxSRequestDescription);
            this.ugbSummary.Controls.Add(this.label43);
            this.ugbSummary.Controls.Add(this.btnViewServiceRequest);
            this.ugbSummary.Controls.Add(this.label16);
            this.ugbSummary.Controls.Add(this.tbxNote);
            this.ugbSummary.Controls.Add(this.label3);
            this.ugbSummary.Controls.Add(this.tbxMeter);
            this.ugbSummary.Controls.Add(this.tbxItemManufacturer);
            this.ugbSummary.Controls.Add(this.tbxItemModel);
            this.ugbSummary.Controls.Add(this.tbxItemYear);
            this.ugbSummary.Controls.Add(this.tbxItemNumber);
            this.ugbSummary.Controls.Add(this.tbxItemDescription);
            this.ugbSummary.Controls.Add(this.tbxState);
            this.ugbSummary.Controls.Add(this.tbxStatus);
            this.ugbSummary.Controls.Add(this.tbxWorkOrderNumber);
            this.ugbSummary.Controls.Add(this.label11);
            this.ugbSummary.Controls.Add(this.label9);
            this.ugbSummary.Controls.Add(this.label12);
            this.ugbSummary.Controls.Add(this.label6);
            this.ugbSummary.Name = "ugbSummary";
            this.ugbSummary.Location = new System.Drawing.Point(4, 4);
            this.ugbSummary.Size = new System.Drawing.Size(780, 140);
            this.ugbSummary.TabIndex = 10;
            this.ugbSummary.Text = "Work Order Summary";
            //
            // ugbCompletionDetails
            //
            this.ugbCompletionDetails.Controls.Add(this.uccCompleteDate);
            this.ugbCompletionDetails.Controls.Add(this.label34);
            this.ugbCompletionDetails.Controls.Add(this.cbxCompletedBy);
            this.ugbCompletionDetails.Controls.Add(this.label39);
            this.ugbCompletionDetails.Controls.Add(this.label10);
            this.ugbCompletionDetails.Controls.Add(this.tbxServicePerformed);
            this.ugbCompletionDetails.Name = "ugbCompletionDetails";
            this.ugbCompletionDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbCompletionDetails.TabIndex = 30;
            this.ugbCompletionDetails.Text = "Completion Details";
            //
            // label16
            //
            this.label16.Name = "label16";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 103);
            this.label16.Text = "Note";
            //
            // label10
            //
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(300, 22);
            this.label10.Text = "Completed On";
            //
            // btnViewServiceRequest
            //
            this.btnViewServiceRequest.Name = "btnViewServiceRequest";
            this.btnViewServiceRequest.Location = new System.Drawing.Point(580, 72);
            this.btnViewServiceRequest.Size = new System.Drawing.Size(90, 23);
            this.btnViewServiceRequest.TabIndex = 120;
            this.btnViewServiceRequest.Text = "Service Request";
            this.btnViewServiceRequest.UseVisualStyleBackColor = true;
            this.btnViewServiceRequest.Click += new System.EventHandler(this.btnServiceRequest_Click);
            //
            // label39
            //
            this.label39.Name = "label39";
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 22);
            this.label39.Text = "Completed By";
            //
            // cbxCompletedBy
            //
            this.cbxCompletedBy.Name = "cbxCompletedBy";
            this.cbxCompletedBy.AddBlankOption = true;
            this.cbxCompletedBy.AddNewOption = false;
            this.cbxCompletedBy.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.cbxCompletedBy.Location = new System.Drawing.Point(100, 19);
            this.cbxCompletedBy.Size = new System.Drawing.Size(180, 21);
            this.cbxCompletedBy.TabIndex = 10;
            //
            // label34
            //
            this.label34.Name = "label34";
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 49);
            this.label34.Text = "Service Performed";
            //
            // lblDefaults
            //
            this.lblDefaults.Name = "lblDefaults";
            this.lblDefaults.AutoSize = true;
            this.lblDefaults.Location = new System.Drawing.Point(556, 8);
            this.lblDefaults.Text = "Work Order Defaults";
            //
            // label41
            //
            this.label41.Name = "label41";
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(556, 137);
            this.label41.Text = "Labor";
            //
            // label40
            //
            this.label40.Name = "label40";
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(556, 115);
            this.label40.Text = "Hours";
            //
            // tbxSubtotalHours
            //
            this.tbxSubtotalHours.Name = "tbxSubtotalHours";
            this.tbxSubtotalHours.Location = new System.Drawing.Point(640, 112);
            this.tbxSubtotalHours.Size = new System.Drawing.Size(90, 20);
            this.tbxSubtotalHours.TabIndex = 80;
            this.tbxSubtotalHours.ReadOnly = true;
            this.tbxSubtotalHours.TabStop = false;
            //
            // label43
            //
            this.label43.Name = "label43";
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(200, 76);
            this.label43.Text = "Service Requested";
            //
            // cbxSRequestDescription
            //
            this.cbxSRequestDescription.Name = "cbxSRequestDescription";
            this.cbxSRequestDescription.AddBlankOption = true;
            this.cbxSRequestDescription.Location = new System.Drawing.Point(310, 73);
            this.cbxSRequestDescription.Size = new System.Drawing.Size(250, 21);
            this.cbxSRequestDescription.TabIndex = 110;
            //
            // label4
            //
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Text = "Due Date";
            //
            // utwTasks
            //
            this.utwTasks.Controls.Add(this.ultraTabPageControl6);
            this.utwTasks.Controls.Add(this.ultraTabPageControl1);
            this.utwTasks.Controls.Add(this.ultraTabSharedControlsPage3);
            this.utwTasks.Name = "utwTasks";
            this.utwTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utwTasks.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.utwTasks.TabIndex = 10;
            var tabUltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTab("Tasks");
            tabUltraTabPageControl1.TabPage = this.ultraTabPageControl1;
            tabUltraTabPageControl1.Text = "Tasks";
            var tabUltraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTab("History");
            tabUltraTabPageControl6.TabPage = this.ultraTabPageControl6;
            tabUltraTabPageControl6.Text = "History";
            this.utwTasks.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabUltraTabPageControl1, tabUltraTabPageControl6 });
            //
            // ultraTabSharedControlsPage3
            //
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(792, 180);
            //
            // ultraTabPageControl1
            //
            this.ultraTabPageControl1.Controls.Add(this.ultraGridTasks);
            this.ultraTabPageControl1.Controls.Add(this.flpButtons);
            this.ultraTabPageControl1.Controls.Add(this.cclTasks);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(792, 180);
            //
            // lblTasks
            //
            this.lblTasks.Name = "lblTasks";
            this.lblTasks.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTasks.Size = new System.Drawing.Size(796, 18);
            this.lblTasks.Text = "Work Order Tasks";
            //
            // cclTasks
            //
            this.cclTasks.Name = "cclTasks";
            this.cclTasks.Caption = "Tasks: ";
            this.cclTasks.Dock = System.Windows.Forms.DockStyle.Top;
            this.cclTasks.Size = new System.Drawing.Size(792, 20);
            //
            // ultraGridTasks
            //
            this.ultraGridTasks.Name = "ultraGridTasks";
            // The designed band: the task columns the form shows and hides before any order is bound.
            this.ultraGridTasks.DisplayLayout.BandsSerializer.Add(new Infragistics.Win.UltraWinGrid.UltraGridBand("WorkOrdersTasksView", -1));
            this.ultraGridTasks.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ultraGridTasks.DisplayLayout.Bands[0].Columns.AddRange(new object[] { new Infragistics.Win.UltraWinGrid.UltraGridColumn("isDone") { Header = { Caption = "Done" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("sequenceNumber") { Header = { Caption = "No." } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("taskType") { Header = { Caption = "Type" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("description") { Header = { Caption = "Description" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("estimatedHours") { Header = { Caption = "Est. Hours" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdBy") { Header = { Caption = "Created By" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn") { Header = { Caption = "Created" } } });
            this.ultraGridTasks.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGridTasks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridTasks.ContextMenuStrip = this.cmsTasks;
            this.ultraGridTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridTasks.TabIndex = 10;
            this.ultraGridTasks.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGridTasks_BeforeCellActivate);
            this.ultraGridTasks.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGridTasks_BeforeRowsDeleted);
            this.ultraGridTasks.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridTasks_CellChange);
            this.ultraGridTasks.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridTasks_DoubleClickRow);
            //
            // btnPerformTask
            //
            this.btnPerformTask.Name = "btnPerformTask";
            this.btnPerformTask.Size = new System.Drawing.Size(90, 23);
            this.btnPerformTask.TabIndex = 40;
            this.btnPerformTask.Tag = "PerformTask";
            this.btnPerformTask.Text = "Perform Task";
            this.btnPerformTask.UseVisualStyleBackColor = true;
            this.btnPerformTask.Click += new System.EventHandler(this.Command_Click);
            //
            // btnAddTask
            //
            this.btnAddTask.Name = "btnAddTask";
            this.btnAddTask.Size = new System.Drawing.Size(90, 23);
            this.btnAddTask.TabIndex = 10;
            this.btnAddTask.Tag = "AddTask";
            this.btnAddTask.Text = "Add Task";
            this.btnAddTask.UseVisualStyleBackColor = true;
            this.btnAddTask.Click += new System.EventHandler(this.Command_Click);
            //
            // ultraTabPageControl6
            //
            this.ultraTabPageControl6.Controls.Add(this.ultraGridTasksPerformed);
            this.ultraTabPageControl6.Controls.Add(this.cclTasksPerformed);
            this.ultraTabPageControl6.Controls.Add(this.label22);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(792, 180);
            //
            // label22
            //
            this.label22.Name = "label22";
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Size = new System.Drawing.Size(792, 18);
            this.label22.Text = "Tasks Performed";
            //
            // cclTasksPerformed
            //
            this.cclTasksPerformed.Name = "cclTasksPerformed";
            this.cclTasksPerformed.Caption = "Tasks Performed: ";
            this.cclTasksPerformed.Dock = System.Windows.Forms.DockStyle.Top;
            this.cclTasksPerformed.Size = new System.Drawing.Size(792, 20);
            //
            // ultraGridTasksPerformed
            //
            this.ultraGridTasksPerformed.Name = "ultraGridTasksPerformed";
            this.ultraGridTasksPerformed.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ultraGridTasksPerformed.DisplayLayout.Bands[0].Columns.AddRange(new object[] { new Infragistics.Win.UltraWinGrid.UltraGridColumn("sequenceNumber") { Header = { Caption = "No." } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("taskType") { Header = { Caption = "Type" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("description") { Header = { Caption = "Description" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("actualHours") { Header = { Caption = "Hours" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("completedOn") { Header = { Caption = "Completed On" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdBy") { Header = { Caption = "Performed By" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviceClassId") { Header = { Caption = "Service Class" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("notes") { Header = { Caption = "Notes" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspectionIsPassedInspection") { Header = { Caption = "Passed Inspection" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("calibrationAsFound") { Header = { Caption = "As Found" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("calibrationAsLeft") { Header = { Caption = "As Left" } }, new Infragistics.Win.UltraWinGrid.UltraGridColumn("calibrationIsPassedCalibration") { Header = { Caption = "Passed Calibration" } } });
            this.ultraGridTasksPerformed.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGridTasksPerformed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridTasksPerformed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridTasksPerformed.TabIndex = 10;
            this.ultraGridTasksPerformed.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridTasksPerformed_AfterCellUpdate);
            this.ultraGridTasksPerformed.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGridTasksPerformed_BeforeCellActivate);
            this.ultraGridTasksPerformed.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridTasksPerformed_InitializeLayout);
            this.ultraGridTasksPerformed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridTasksPerformed_MouseClick);
            //
            // btnDeleteTask
            //
            this.btnDeleteTask.Name = "btnDeleteTask";
            this.btnDeleteTask.Size = new System.Drawing.Size(90, 23);
            this.btnDeleteTask.TabIndex = 30;
            this.btnDeleteTask.Tag = "DeleteTask";
            this.btnDeleteTask.Text = "Delete Task";
            this.btnDeleteTask.UseVisualStyleBackColor = true;
            this.btnDeleteTask.Click += new System.EventHandler(this.Command_Click);
            //
            // btnEditTask
            //
            this.btnEditTask.Name = "btnEditTask";
            this.btnEditTask.Size = new System.Drawing.Size(90, 23);
            this.btnEditTask.TabIndex = 20;
            this.btnEditTask.Tag = "EditTask";
            this.btnEditTask.Text = "Edit Task";
            this.btnEditTask.UseVisualStyleBackColor = true;
            this.btnEditTask.Click += new System.EventHandler(this.Command_Click);
            //
            // pnlHeader
            //
            this.pnlHeader.Controls.Add(this.ugbSummary);
            this.pnlHeader.Controls.Add(this.ugbSchedule);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.AutoScroll = true;
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Size = new System.Drawing.Size(800, 202);
            this.pnlHeader.TabIndex = 0;
            //
            // spcHeaderAndTabs
            //
            this.spcHeaderAndTabs.Panel1.Controls.Add(this.ugbCompletionDetails);
            this.spcHeaderAndTabs.Panel2.Controls.Add(this.tabWorkspace);
            this.spcHeaderAndTabs.Name = "spcHeaderAndTabs";
            this.spcHeaderAndTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcHeaderAndTabs.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcHeaderAndTabs.Size = new System.Drawing.Size(800, 500);
            this.spcHeaderAndTabs.SplitterDistance = 100;
            this.spcHeaderAndTabs.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcHeaderAndTabs.TabIndex = 0;
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnEditTask);
            this.flpButtons.Controls.Add(this.btnDeleteTask);
            this.flpButtons.Controls.Add(this.btnAddTask);
            this.flpButtons.Controls.Add(this.btnPerformTask);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.Size = new System.Drawing.Size(792, 30);
            this.flpButtons.TabIndex = 20;
            //
            // cmsTasks
            //
            this.cmsTasks.Name = "cmsTasks";
            this.cmsTasks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addTaskTsmi, this.editTaskTsmi, this.deleteTaskTsmi, this.toolStripSeparator1, this.performTaskTsmi });
            //
            // editTaskTsmi
            //
            this.editTaskTsmi.Name = "editTaskTsmi";
            this.editTaskTsmi.Tag = "EditTask";
            this.editTaskTsmi.Text = "Edit Task";
            this.editTaskTsmi.Click += new System.EventHandler(this.Command_Click);
            //
            // deleteTaskTsmi
            //
            this.deleteTaskTsmi.Name = "deleteTaskTsmi";
            this.deleteTaskTsmi.Tag = "DeleteTask";
            this.deleteTaskTsmi.Text = "Delete Task";
            this.deleteTaskTsmi.Click += new System.EventHandler(this.Command_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            //
            // performTaskTsmi
            //
            this.performTaskTsmi.Name = "performTaskTsmi";
            this.performTaskTsmi.Tag = "PerformTask";
            this.performTaskTsmi.Text = "Perform Task";
            this.performTaskTsmi.Click += new System.EventHandler(this.Command_Click);
            //
            // pnlDueDate
            //
            this.pnlDueDate.Controls.Add(this.uccScheduledDate);
            this.pnlDueDate.Controls.Add(this.label4);
            this.pnlDueDate.Name = "pnlDueDate";
            this.pnlDueDate.Size = new System.Drawing.Size(240, 30);
            this.pnlDueDate.TabIndex = 0;
            //
            // pnlUrgency
            //
            this.pnlUrgency.Controls.Add(this.label14);
            this.pnlUrgency.Controls.Add(this.cbxUrgency);
            this.pnlUrgency.Name = "pnlUrgency";
            this.pnlUrgency.Size = new System.Drawing.Size(240, 30);
            this.pnlUrgency.TabIndex = 10;
            //
            // pnlAssignedTo
            //
            this.pnlAssignedTo.Controls.Add(this.cbxAssignedTo);
            this.pnlAssignedTo.Controls.Add(this.label15);
            this.pnlAssignedTo.Name = "pnlAssignedTo";
            this.pnlAssignedTo.Size = new System.Drawing.Size(260, 30);
            this.pnlAssignedTo.TabIndex = 20;
            //
            // flpSchedule
            //
            this.flpSchedule.Controls.Add(this.pnlAssignedTo);
            this.flpSchedule.Controls.Add(this.pnlUrgency);
            this.flpSchedule.Controls.Add(this.pnlDueDate);
            this.flpSchedule.Name = "flpSchedule";
            this.flpSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSchedule.TabIndex = 0;
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnAttachments);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.cbxKeepWindowOpen);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Size = new System.Drawing.Size(800, 35);
            this.pnlButtons.TabIndex = 90;
            //
            // btnCancel
            //
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(696, 6);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.Command_Click);
            //
            // btnSave
            //
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(600, 6);
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Tag = "sec_01_10_04Save";
            this.btnSave.Click += new System.EventHandler(this.Command_Click);
            //
            // splitterMain
            //
            this.splitterMain.Panel1.Controls.Add(this.spcHeaderAndTabs);
            this.splitterMain.Panel1.Controls.Add(this.pnlHeader);
            this.splitterMain.Panel2.Controls.Add(this.ultraLabel2);
            this.splitterMain.Panel2.Controls.Add(this.btnRecurrence);
            this.splitterMain.Name = "splitterMain";
            this.splitterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitterMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitterMain.Panel2Collapsed = true;
            this.splitterMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitterMain.Size = new System.Drawing.Size(800, 565);
            this.splitterMain.SplitterDistance = 500;
            this.splitterMain.TabIndex = 0;
            //
            // btnRemoveTool
            //
            this.btnRemoveTool.Name = "btnRemoveTool";
            this.btnRemoveTool.Location = new System.Drawing.Point(100, 190);
            this.btnRemoveTool.Size = new System.Drawing.Size(90, 23);
            this.btnRemoveTool.TabIndex = 30;
            this.btnRemoveTool.Text = "Remove Tool";
            this.btnRemoveTool.UseVisualStyleBackColor = true;
            this.btnRemoveTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveTool.Click += new System.EventHandler(this.btnRemoveTool_Click);
            //
            // btnRecurrence
            //
            this.btnRecurrence.Name = "btnRecurrence";
            this.btnRecurrence.Location = new System.Drawing.Point(8, 30);
            this.btnRecurrence.Size = new System.Drawing.Size(90, 23);
            this.btnRecurrence.TabIndex = 10;
            this.btnRecurrence.Text = "Recurrence...";
            this.btnRecurrence.UseVisualStyleBackColor = true;
            this.btnRecurrence.Click += new System.EventHandler(this.btnRecurrence_Click);
            //
            // ultraLabel2
            //
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Size = new System.Drawing.Size(800, 24);
            this.ultraLabel2.Text = "Service Event";
            //
            // btnEditCharge
            //
            this.btnEditCharge.Name = "btnEditCharge";
            this.btnEditCharge.Location = new System.Drawing.Point(100, 190);
            this.btnEditCharge.Size = new System.Drawing.Size(90, 23);
            this.btnEditCharge.TabIndex = 30;
            this.btnEditCharge.Text = "Edit Charge";
            this.btnEditCharge.UseVisualStyleBackColor = true;
            this.btnEditCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditCharge.Tag = "EditCharge";
            this.btnEditCharge.Click += new System.EventHandler(this.Command_Click);
            //
            // cmsCharges
            //
            this.cmsCharges.Name = "cmsCharges";
            this.cmsCharges.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addChargeTsmi, this.editChargeTsmi, this.toolStripMenuItem1, this.deleteChargeTsmi });
            //
            // addChargeTsmi
            //
            this.addChargeTsmi.Name = "addChargeTsmi";
            this.addChargeTsmi.Tag = "AddCharge";
            this.addChargeTsmi.Text = "Add Charge";
            this.addChargeTsmi.Click += new System.EventHandler(this.Command_Click);
            //
            // editChargeTsmi
            //
            this.editChargeTsmi.Name = "editChargeTsmi";
            this.editChargeTsmi.Tag = "EditCharge";
            this.editChargeTsmi.Text = "Edit Charge";
            this.editChargeTsmi.Click += new System.EventHandler(this.Command_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            //
            // deleteChargeTsmi
            //
            this.deleteChargeTsmi.Name = "deleteChargeTsmi";
            this.deleteChargeTsmi.Tag = "DeleteCharge";
            this.deleteChargeTsmi.Text = "Delete Charge";
            this.deleteChargeTsmi.Click += new System.EventHandler(this.Command_Click);
            //
            // btnDeleteCharge
            //
            this.btnDeleteCharge.Name = "btnDeleteCharge";
            this.btnDeleteCharge.Location = new System.Drawing.Point(196, 190);
            this.btnDeleteCharge.Size = new System.Drawing.Size(90, 23);
            this.btnDeleteCharge.TabIndex = 40;
            this.btnDeleteCharge.Text = "Delete Charge";
            this.btnDeleteCharge.UseVisualStyleBackColor = true;
            this.btnDeleteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteCharge.Tag = "DeleteCharge";
            this.btnDeleteCharge.Click += new System.EventHandler(this.Command_Click);
            //
            // addTaskTsmi
            //
            this.addTaskTsmi.Name = "addTaskTsmi";
            this.addTaskTsmi.Tag = "AddTask";
            this.addTaskTsmi.Text = "Add Task";
            this.addTaskTsmi.Click += new System.EventHandler(this.Command_Click);
            //
            // btnAttachments
            //
            this.btnAttachments.Name = "btnAttachments";
            this.btnAttachments.Location = new System.Drawing.Point(8, 6);
            this.btnAttachments.Size = new System.Drawing.Size(90, 23);
            this.btnAttachments.TabIndex = 10;
            this.btnAttachments.Text = "Attachments";
            this.btnAttachments.UseVisualStyleBackColor = true;
            this.btnAttachments.Tag = "Attachments";
            this.btnAttachments.Click += new System.EventHandler(this.Command_Click);
            //
            // tbxPoNumber
            //
            this.tbxPoNumber.Name = "tbxPoNumber";
            this.tbxPoNumber.Location = new System.Drawing.Point(555, 19);
            this.tbxPoNumber.Size = new System.Drawing.Size(120, 20);
            this.tbxPoNumber.TabIndex = 40;
            this.tbxPoNumber.MaxLength = 50;
            //
            // label17
            //
            this.label17.Name = "label17";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(515, 22);
            this.label17.Text = "PO #";
            //
            // uccScheduledDate
            //
            this.uccScheduledDate.Name = "uccScheduledDate";
            this.uccScheduledDate.Location = new System.Drawing.Point(90, 4);
            this.uccScheduledDate.Size = new System.Drawing.Size(140, 21);
            this.uccScheduledDate.TabIndex = 10;
            //
            // uccCompleteDate
            //
            this.uccCompleteDate.Name = "uccCompleteDate";
            this.uccCompleteDate.Location = new System.Drawing.Point(390, 19);
            this.uccCompleteDate.Size = new System.Drawing.Size(140, 21);
            this.uccCompleteDate.TabIndex = 20;
            //
            // partsScanBoxPanel
            //
            this.partsScanBoxPanel.Name = "partsScanBoxPanel";
            this.partsScanBoxPanel.Location = new System.Drawing.Point(230, 2);
            this.partsScanBoxPanel.Size = new System.Drawing.Size(400, 28);
            this.partsScanBoxPanel.TabIndex = 10;
            //
            // label5
            //
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(120, 8);
            this.label5.Text = "Scan or enter part:";
            //
            // btnDeletePart
            //
            this.btnDeletePart.Name = "btnDeletePart";
            this.btnDeletePart.Location = new System.Drawing.Point(100, 190);
            this.btnDeletePart.Size = new System.Drawing.Size(90, 23);
            this.btnDeletePart.TabIndex = 40;
            this.btnDeletePart.Text = "Delete Part";
            this.btnDeletePart.UseVisualStyleBackColor = true;
            this.btnDeletePart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeletePart.Click += new System.EventHandler(this.BtnDeletePart_Click);
            //
            // cbUseParts
            //
            this.cbUseParts.Name = "cbUseParts";
            this.cbUseParts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbUseParts.AutoSize = true;
            this.cbUseParts.Location = new System.Drawing.Point(200, 194);
            this.cbUseParts.TabIndex = 50;
            this.cbUseParts.Text = "Use all parts";
            this.cbUseParts.CheckedChanged += new System.EventHandler(this.cbUseParts_CheckedChanged);
            //
            // ctrWorkOrder
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitterMain);
            this.Controls.Add(this._ctrWorkOrder_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrWorkOrder_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrWorkOrder_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrWorkOrder_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.pnlButtons);
            this.Name = "ctrWorkOrder";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ctrWorkOrder_Load);
            this.tbxWorkOrderNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "number", true));
            this.tbxStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "status", true));
            this.tbxState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "state", true));
            this.tbxItemNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "itemNumber", true));
            this.tbxItemDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "itemDescription", true));
            this.tbxItemManufacturer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "manufacturer", true));
            this.tbxItemModel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "model", true));
            this.cbxUrgency.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsWorkOrdersView, "priorityLevelId", true));
            this.tbxServicePerformed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsWorkOrdersView, "completedNote", true));
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabWorkspace1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkspace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRequiredParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridRequiredTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridAssignmentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkOrdersView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCompletionDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utwTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTasksPerformed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcHeaderAndTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbGradient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccScheduledDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccCompleteDate)).EndInit();
            this.tabWorkspace.ResumeLayout(false);
            this.tabWorkspace.PerformLayout();
            this.utpTasks.ResumeLayout(false);
            this.utpTasks.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            this.ugbSchedule.ResumeLayout(false);
            this.ugbSchedule.PerformLayout();
            this.ugbSummary.ResumeLayout(false);
            this.ugbSummary.PerformLayout();
            this.ugbCompletionDetails.ResumeLayout(false);
            this.ugbCompletionDetails.PerformLayout();
            this.utwTasks.ResumeLayout(false);
            this.utwTasks.PerformLayout();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.spcHeaderAndTabs.ResumeLayout(false);
            this.spcHeaderAndTabs.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.pnlDueDate.ResumeLayout(false);
            this.pnlDueDate.PerformLayout();
            this.pnlUrgency.ResumeLayout(false);
            this.pnlUrgency.PerformLayout();
            this.pnlAssignedTo.ResumeLayout(false);
            this.pnlAssignedTo.PerformLayout();
            this.flpSchedule.ResumeLayout(false);
            this.flpSchedule.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.splitterMain.ResumeLayout(false);
            this.splitterMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
