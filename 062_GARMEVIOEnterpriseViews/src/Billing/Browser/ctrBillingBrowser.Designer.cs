namespace GARMEVIO.Enterprise.Views.Billing.Browser
{
    partial class ctrBillingBrowser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrToolBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cblCostCenters = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chxSelectAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chxMaterials = new System.Windows.Forms.CheckBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeHoldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addMiscChargeCreditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCostCodeToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.chxTools = new System.Windows.Forms.CheckBox();
            this.btnDetails = new System.Windows.Forms.Button();
            this.btnHold = new System.Windows.Forms.Button();
            this.btnRemoveHold = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbBillTotal = new System.Windows.Forms.Label();
            this.lbJCTotal = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(684, 437);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(684, 437);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(684, 437);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Top";
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(858, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 520);
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(858, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Left";
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 520);
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(858, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Right";
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 520);
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Left";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 520);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(858, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Right";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 520);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Top";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(858, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 520);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(858, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer1.Panel1.Controls.Add(this.cblCostCenters);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.chxMaterials);
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.chxTools);
            this.splitContainer1.Size = new System.Drawing.Size(858, 488);
            this.splitContainer1.SplitterDistance = 156;
            this.splitContainer1.TabIndex = 9;
            // 
            // cblCostCenters
            // 
            this.cblCostCenters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cblCostCenters.CheckOnClick = true;
            this.cblCostCenters.FormattingEnabled = true;
            this.cblCostCenters.Location = new System.Drawing.Point(7, 96);
            this.cblCostCenters.Name = "cblCostCenters";
            this.cblCostCenters.Size = new System.Drawing.Size(146, 364);
            this.cblCostCenters.Sorted = true;
            this.cblCostCenters.TabIndex = 0;
            this.cblCostCenters.ThreeDCheckBoxes = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.panel2.Controls.Add(this.chxSelectAll);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(156, 94);
            this.panel2.TabIndex = 1;
            // 
            // chxSelectAll
            // 
            this.chxSelectAll.AutoSize = true;
            this.chxSelectAll.Location = new System.Drawing.Point(9, 66);
            this.chxSelectAll.Name = "chxSelectAll";
            this.chxSelectAll.Size = new System.Drawing.Size(37, 17);
            this.chxSelectAll.TabIndex = 1;
            this.chxSelectAll.Text = "All";
            this.chxSelectAll.UseVisualStyleBackColor = true;
            this.chxSelectAll.CheckedChanged += new System.EventHandler(this.chxSelectAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cost Center Selection";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Display entries for :";
            // 
            // chxMaterials
            // 
            this.chxMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxMaterials.AutoSize = true;
            this.chxMaterials.Checked = true;
            this.chxMaterials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxMaterials.Location = new System.Drawing.Point(547, 11);
            this.chxMaterials.Name = "chxMaterials";
            this.chxMaterials.Size = new System.Drawing.Size(143, 17);
            this.chxMaterials.TabIndex = 5;
            this.chxMaterials.Text = "Consumables && Materials";
            this.chxMaterials.UseVisualStyleBackColor = true;
            this.chxMaterials.CheckStateChanged += new System.EventHandler(this.chx_CheckStateChanged);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 28);
            this.ultraTabControl1.MinTabWidth = 60;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(688, 463);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Job Cost";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Billing";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "All";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDetailsToolStripMenuItem,
            this.holdToolStripMenuItem,
            this.removeHoldToolStripMenuItem,
            this.addMiscChargeCreditToolStripMenuItem,
            this.editCostCodeToolStripMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 92);
            // 
            // viewDetailsToolStripMenuItem
            // 
            this.viewDetailsToolStripMenuItem.Name = "viewDetailsToolStripMenuItem";
            this.viewDetailsToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.viewDetailsToolStripMenuItem.Text = "View Details";
            this.viewDetailsToolStripMenuItem.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // holdToolStripMenuItem
            // 
            this.holdToolStripMenuItem.Name = "holdToolStripMenuItem";
            this.holdToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.holdToolStripMenuItem.Text = "Place Hold";
            this.holdToolStripMenuItem.Click += new System.EventHandler(this.btnHold_Click);
            // 
            // removeHoldToolStripMenuItem
            // 
            this.removeHoldToolStripMenuItem.Name = "removeHoldToolStripMenuItem";
            this.removeHoldToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.removeHoldToolStripMenuItem.Text = "Remove Hold";
            this.removeHoldToolStripMenuItem.Click += new System.EventHandler(this.btnRemoveHold_Click);
            // 
            // addMiscChargeCreditToolStripMenuItem
            // 
            this.addMiscChargeCreditToolStripMenuItem.Name = "addMiscChargeCreditToolStripMenuItem";
            this.addMiscChargeCreditToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.addMiscChargeCreditToolStripMenuItem.Tag = "sec_08_35_01_AddMiscChargeCredit";
            this.addMiscChargeCreditToolStripMenuItem.Text = "Create Related Charge/Credit";
            this.addMiscChargeCreditToolStripMenuItem.Click += new System.EventHandler(this.addMiscChargeCreditToolStripMenuItem_Click);
            // 
            // editCostCodeToolStripMenu
            // 
            this.editCostCodeToolStripMenu.Name = "editCostCodeToolStripMenu";
            this.editCostCodeToolStripMenu.Size = new System.Drawing.Size(228, 22);
            this.editCostCodeToolStripMenu.Tag = "sec_08_35_01_EditCostCode";
            this.editCostCodeToolStripMenu.Text = "Edit Cost Code";
            this.editCostCodeToolStripMenu.Click += new System.EventHandler(this.editCostCodeToolStripMenuItem_Click);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(684, 437);
            // 
            // chxTools
            // 
            this.chxTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxTools.AutoSize = true;
            this.chxTools.Checked = true;
            this.chxTools.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxTools.Location = new System.Drawing.Point(429, 11);
            this.chxTools.Name = "chxTools";
            this.chxTools.Size = new System.Drawing.Size(114, 17);
            this.chxTools.TabIndex = 4;
            this.chxTools.Text = "Tools && Equipment";
            this.chxTools.UseVisualStyleBackColor = true;
            this.chxTools.CheckStateChanged += new System.EventHandler(this.chx_CheckStateChanged);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(3, 3);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(75, 23);
            this.btnDetails.TabIndex = 19;
            this.btnDetails.Text = "View Details";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnHold
            // 
            this.btnHold.Location = new System.Drawing.Point(84, 3);
            this.btnHold.Name = "btnHold";
            this.btnHold.Size = new System.Drawing.Size(48, 23);
            this.btnHold.TabIndex = 20;
            this.btnHold.Text = "Hold";
            this.btnHold.UseVisualStyleBackColor = true;
            this.btnHold.Click += new System.EventHandler(this.btnHold_Click);
            // 
            // btnRemoveHold
            // 
            this.btnRemoveHold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveHold.Location = new System.Drawing.Point(138, 3);
            this.btnRemoveHold.Name = "btnRemoveHold";
            this.btnRemoveHold.Size = new System.Drawing.Size(83, 23);
            this.btnRemoveHold.TabIndex = 21;
            this.btnRemoveHold.Text = "Remove Hold";
            this.btnRemoveHold.UseVisualStyleBackColor = true;
            this.btnRemoveHold.Click += new System.EventHandler(this.btnRemoveHold_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(297, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Job Cost Amount to post:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(150, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Billing Amount to post:";
            // 
            // lbBillTotal
            // 
            this.lbBillTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBillTotal.AutoSize = true;
            this.lbBillTotal.Location = new System.Drawing.Point(267, 0);
            this.lbBillTotal.Name = "lbBillTotal";
            this.lbBillTotal.Size = new System.Drawing.Size(24, 13);
            this.lbBillTotal.TabIndex = 24;
            this.lbBillTotal.Text = "n/a";
            this.lbBillTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbJCTotal
            // 
            this.lbJCTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbJCTotal.AutoSize = true;
            this.lbJCTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbJCTotal.Location = new System.Drawing.Point(428, 0);
            this.lbJCTotal.Name = "lbJCTotal";
            this.lbJCTotal.Size = new System.Drawing.Size(24, 13);
            this.lbJCTotal.TabIndex = 25;
            this.lbJCTotal.Text = "n/a";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.lbJCTotal);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.lbBillTotal);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(395, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(455, 19);
            this.flowLayoutPanel1.TabIndex = 26;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.panel3.Controls.Add(this.flowLayoutPanel2);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 488);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(858, 32);
            this.panel3.TabIndex = 27;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel2.Controls.Add(this.btnDetails);
            this.flowLayoutPanel2.Controls.Add(this.btnHold);
            this.flowLayoutPanel2.Controls.Add(this.btnRemoveHold);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(163, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel2.Size = new System.Drawing.Size(226, 29);
            this.flowLayoutPanel2.TabIndex = 27;
            // 
            // ctrBillingBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrBillingBrowser";
            this.Size = new System.Drawing.Size(858, 520);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chxSelectAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chxMaterials;
        private System.Windows.Forms.CheckBox chxTools;
        private System.Windows.Forms.CheckedListBox cblCostCenters;
        private System.Windows.Forms.Label lbJCTotal;
        private System.Windows.Forms.Label lbBillTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnRemoveHold;
        private System.Windows.Forms.Button btnHold;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeHoldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addMiscChargeCreditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCostCodeToolStripMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
