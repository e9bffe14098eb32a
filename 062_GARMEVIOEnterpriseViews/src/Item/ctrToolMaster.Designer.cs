namespace GARMEVIO.Enterprise.Views.Item
{
    partial class ctrToolMaster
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbxItemBaseValue = new System.Windows.Forms.TextBox();
            this.mastersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbxDoNotBill = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clpUom = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxReplacementCost = new System.Windows.Forms.TextBox();
            this.tbxMSRP = new System.Windows.Forms.TextBox();
            this.lblReplacementCost = new System.Windows.Forms.Label();
            this.lblMSRP = new System.Windows.Forms.Label();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.serviceTabs = new Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbKeepWindowOpen = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pageRepairParts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ctrToolMaster_Fill_Panel = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.masterFields = new GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterFields();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrToolMaster_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolMaster_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolMaster_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mastersBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceTabs)).BeginInit();
            this.serviceTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageRepairParts)).BeginInit();
            this.pageRepairParts.SuspendLayout();
            this.ctrToolMaster_Fill_Panel.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(785, 259);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(785, 259);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(785, 259);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(789, 285);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(789, 285);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(789, 285);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.label2);
            this.ultraTabPageControl8.Controls.Add(this.groupBox3);
            this.ultraTabPageControl8.Controls.Add(this.groupBox2);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(789, 285);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(790, 10);
            this.label2.TabIndex = 36;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbxItemBaseValue);
            this.groupBox3.Controls.Add(this.cbxDoNotBill);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(350, 36);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 122);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Billing Configuration";
            // 
            // tbxItemBaseValue
            // 
            this.tbxItemBaseValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mastersBindingSource, "cost", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.tbxItemBaseValue.Location = new System.Drawing.Point(135, 55);
            this.tbxItemBaseValue.Name = "tbxItemBaseValue";
            this.tbxItemBaseValue.Size = new System.Drawing.Size(84, 21);
            this.tbxItemBaseValue.TabIndex = 37;
            this.tbxItemBaseValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemBaseValue.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // mastersBindingSource
            // 
            this.mastersBindingSource.DataMember = "Masters";
            this.mastersBindingSource.DataSource = typeof(GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasters);
            // 
            // cbxDoNotBill
            // 
            this.cbxDoNotBill.AutoSize = true;
            this.cbxDoNotBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mastersBindingSource, "isDoNotBill", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cbxDoNotBill.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDoNotBill.Location = new System.Drawing.Point(21, 25);
            this.cbxDoNotBill.Name = "cbxDoNotBill";
            this.cbxDoNotBill.Size = new System.Drawing.Size(124, 17);
            this.cbxDoNotBill.TabIndex = 0;
            this.cbxDoNotBill.Text = "Do not bill this model";
            this.cbxDoNotBill.UseVisualStyleBackColor = false;
            this.cbxDoNotBill.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Item Base Value ea.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clpUom);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.tbxReplacementCost);
            this.groupBox2.Controls.Add(this.tbxMSRP);
            this.groupBox2.Controls.Add(this.lblReplacementCost);
            this.groupBox2.Controls.Add(this.lblMSRP);
            this.groupBox2.Location = new System.Drawing.Point(49, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(275, 122);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Retail Cost Each";
            // 
            // clpUom
            // 
            this.clpUom.AddBlankOption = true;
            this.clpUom.AddNewOption = false;
            this.clpUom.DropDownHeight = 300;
            this.clpUom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clpUom.FormattingEnabled = true;
            this.clpUom.IntegralHeight = false;
            this.clpUom.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.UnitsOfMeasure;
            this.clpUom.Location = new System.Drawing.Point(139, 82);
            this.clpUom.Name = "clpUom";
            this.clpUom.SelectedValue = null;
            this.clpUom.Size = new System.Drawing.Size(113, 23);
            this.clpUom.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(23, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Unit of Measure";
            // 
            // tbxReplacementCost
            // 
            this.tbxReplacementCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxReplacementCost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mastersBindingSource, "replacementCost", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.tbxReplacementCost.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxReplacementCost.Location = new System.Drawing.Point(139, 53);
            this.tbxReplacementCost.MaxLength = 15;
            this.tbxReplacementCost.Name = "tbxReplacementCost";
            this.tbxReplacementCost.Size = new System.Drawing.Size(113, 21);
            this.tbxReplacementCost.TabIndex = 33;
            this.tbxReplacementCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxReplacementCost.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // tbxMSRP
            // 
            this.tbxMSRP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMSRP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mastersBindingSource, "msrp", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.tbxMSRP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxMSRP.Location = new System.Drawing.Point(139, 26);
            this.tbxMSRP.MaxLength = 15;
            this.tbxMSRP.Name = "tbxMSRP";
            this.tbxMSRP.Size = new System.Drawing.Size(113, 21);
            this.tbxMSRP.TabIndex = 33;
            this.tbxMSRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxMSRP.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // lblReplacementCost
            // 
            this.lblReplacementCost.AutoSize = true;
            this.lblReplacementCost.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplacementCost.Location = new System.Drawing.Point(23, 56);
            this.lblReplacementCost.Name = "lblReplacementCost";
            this.lblReplacementCost.Size = new System.Drawing.Size(94, 13);
            this.lblReplacementCost.TabIndex = 31;
            this.lblReplacementCost.Text = "Replacement Cost";
            // 
            // lblMSRP
            // 
            this.lblMSRP.AutoSize = true;
            this.lblMSRP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSRP.Location = new System.Drawing.Point(23, 29);
            this.lblMSRP.Name = "lblMSRP";
            this.lblMSRP.Size = new System.Drawing.Size(34, 13);
            this.lblMSRP.TabIndex = 31;
            this.lblMSRP.Text = "MSRP";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.serviceTabs);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(789, 285);
            // 
            // serviceTabs
            // 
            this.serviceTabs.Controls.Add(this.ultraTabSharedControlsPage2);
            this.serviceTabs.Controls.Add(this.ultraTabPageControl5);
            this.serviceTabs.Controls.Add(this.ultraTabPageControl7);
            this.serviceTabs.Controls.Add(this.ultraTabPageControl9);
            this.serviceTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceTabs.Location = new System.Drawing.Point(0, 0);
            this.serviceTabs.Name = "serviceTabs";
            this.serviceTabs.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.serviceTabs.Size = new System.Drawing.Size(789, 285);
            this.serviceTabs.TabIndex = 0;
            ultraTab1.Key = "ServicePlan";
            ultraTab1.TabPage = this.ultraTabPageControl5;
            ultraTab1.Text = "Service Plan";
            ultraTab2.Key = "RepairParts";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "Repair Parts";
            ultraTab3.Key = "CalibrationSpecs";
            ultraTab3.TabPage = this.ultraTabPageControl9;
            ultraTab3.Text = "Calibration Specs.";
            this.serviceTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.serviceTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.serviceTabs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(785, 259);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(789, 285);
            // 
            // cbKeepWindowOpen
            // 
            this.cbKeepWindowOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKeepWindowOpen.AutoSize = true;
            this.cbKeepWindowOpen.Location = new System.Drawing.Point(684, 3);
            this.cbKeepWindowOpen.Name = "cbKeepWindowOpen";
            this.cbKeepWindowOpen.Size = new System.Drawing.Size(120, 17);
            this.cbKeepWindowOpen.TabIndex = 21;
            this.cbKeepWindowOpen.Text = "Keep Window Open";
            this.cbKeepWindowOpen.UseVisualStyleBackColor = false;
            this.cbKeepWindowOpen.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel1.TabIndex = 37;
            // 
            // pageRepairParts
            // 
            this.pageRepairParts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.pageRepairParts.Appearance = appearance1;
            this.pageRepairParts.BackColorInternal = System.Drawing.Color.White;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.pageRepairParts.ClientAreaAppearance = appearance2;
            this.pageRepairParts.Controls.Add(this.ultraTabSharedControlsPage1);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl6);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl2);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl4);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl8);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl1);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl3);
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(159)))), ((int)(((byte)(33)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(230)))), ((int)(((byte)(141)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.pageRepairParts.HotTrackAppearance = appearance3;
            this.pageRepairParts.Location = new System.Drawing.Point(10, 303);
            this.pageRepairParts.Margin = new System.Windows.Forms.Padding(10);
            this.pageRepairParts.Name = "pageRepairParts";
            this.pageRepairParts.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.pageRepairParts.Size = new System.Drawing.Size(793, 311);
            this.pageRepairParts.TabIndex = 38;
            this.pageRepairParts.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab4.Key = "ToolList";
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "Tool List";
            ultraTab5.Key = "Components";
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "Components";
            ultraTab6.Key = "Accessories";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "Accessories";
            ultraTab7.Key = "Cost&Billing";
            ultraTab7.TabPage = this.ultraTabPageControl8;
            ultraTab7.Text = "Cost Info";
            ultraTab8.Key = "Service";
            ultraTab8.TabPage = this.ultraTabPageControl1;
            ultraTab8.Text = "Service";
            ultraTab9.Key = "StockInfo";
            ultraTab9.TabPage = this.ultraTabPageControl3;
            ultraTab9.Tag = "stockInfo";
            ultraTab9.Text = "Stock Info";
            this.pageRepairParts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9});
            this.pageRepairParts.Tag = "";
            this.pageRepairParts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(789, 285);
            // 
            // ctrToolMaster_Fill_Panel
            // 
            this.ctrToolMaster_Fill_Panel.AutoScroll = true;
            this.ctrToolMaster_Fill_Panel.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.ctrToolMaster_Fill_Panel.AutoSize = true;
            this.ctrToolMaster_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ctrToolMaster_Fill_Panel.Controls.Add(this.pnlMain);
            this.ctrToolMaster_Fill_Panel.Controls.Add(this.flowLayoutPanel1);
            this.ctrToolMaster_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrToolMaster_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrToolMaster_Fill_Panel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrToolMaster_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrToolMaster_Fill_Panel.MinimumSize = new System.Drawing.Size(679, 385);
            this.ctrToolMaster_Fill_Panel.Name = "ctrToolMaster_Fill_Panel";
            this.ctrToolMaster_Fill_Panel.Size = new System.Drawing.Size(817, 630);
            this.ctrToolMaster_Fill_Panel.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.cbKeepWindowOpen);
            this.pnlMain.Controls.Add(this.GrpGradientFill);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(817, 630);
            this.pnlMain.TabIndex = 39;
            // 
            // GrpGradientFill
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance4;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.GrpGradientFill.Controls.Add(this.masterFields);
            this.GrpGradientFill.Controls.Add(this.pageRepairParts);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(817, 630);
            this.GrpGradientFill.TabIndex = 40;
            // 
            // masterFields
            // 
            this.masterFields.BackColor = System.Drawing.Color.Transparent;
            this.masterFields.DisplayAs = GARMEVIO.Enterprise.Models.Common.E.AssetKind.Tool;
            this.masterFields.IsBound = false;
            this.masterFields.IsVisible = false;
            this.masterFields.Location = new System.Drawing.Point(8, 20);
            this.masterFields.MaterialColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(101)))), ((int)(((byte)(0)))));
            this.masterFields.Name = "masterFields";
            this.masterFields.Owner = null;
            this.masterFields.Size = new System.Drawing.Size(784, 270);
            this.masterFields.TabIndex = 39;
            this.masterFields.ToolColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.masterFields.UniqueMasterFound += new GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterFields.UniqueMasterFoundHandler(this.masterFields_UniqueMasterFound);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.SystemColors.ActiveCaption;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrToolMaster_Toolbars_Dock_Area_Left
            // 
            this._ctrToolMaster_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolMaster_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrToolMaster_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrToolMaster_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolMaster_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrToolMaster_Toolbars_Dock_Area_Left.Name = "_ctrToolMaster_Toolbars_Dock_Area_Left";
            this._ctrToolMaster_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 630);
            this._ctrToolMaster_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolMaster_Toolbars_Dock_Area_Right
            // 
            this._ctrToolMaster_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolMaster_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrToolMaster_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrToolMaster_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolMaster_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(817, 0);
            this._ctrToolMaster_Toolbars_Dock_Area_Right.Name = "_ctrToolMaster_Toolbars_Dock_Area_Right";
            this._ctrToolMaster_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 630);
            this._ctrToolMaster_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolMaster_Toolbars_Dock_Area_Top
            // 
            this._ctrToolMaster_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolMaster_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrToolMaster_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrToolMaster_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolMaster_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrToolMaster_Toolbars_Dock_Area_Top.Name = "_ctrToolMaster_Toolbars_Dock_Area_Top";
            this._ctrToolMaster_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(817, 0);
            this._ctrToolMaster_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolMaster_Toolbars_Dock_Area_Bottom
            // 
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 630);
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.Name = "_ctrToolMaster_Toolbars_Dock_Area_Bottom";
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(817, 0);
            this._ctrToolMaster_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ctrToolMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrToolMaster_Fill_Panel);
            this.Controls.Add(this._ctrToolMaster_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrToolMaster_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrToolMaster_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrToolMaster_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrToolMaster";
            this.Size = new System.Drawing.Size(817, 630);
            this.Load += new System.EventHandler(this.ctrToolMaster_Load);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mastersBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serviceTabs)).EndInit();
            this.serviceTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageRepairParts)).EndInit();
            this.pageRepairParts.ResumeLayout(false);
            this.ctrToolMaster_Fill_Panel.ResumeLayout(false);
            this.ctrToolMaster_Fill_Panel.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource mastersBindingSource;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        public System.Windows.Forms.Panel ctrToolMaster_Fill_Panel;
        public System.Windows.Forms.ErrorProvider errorProvider1;
        public Infragistics.Win.UltraWinTabControl.UltraTabControl pageRepairParts;
        public System.Windows.Forms.CheckBox cbKeepWindowOpen;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolMaster_Toolbars_Dock_Area_Left;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolMaster_Toolbars_Dock_Area_Right;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolMaster_Toolbars_Dock_Area_Top;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolMaster_Toolbars_Dock_Area_Bottom;
        public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        public System.Windows.Forms.TextBox tbxMSRP;
        public System.Windows.Forms.Label lblMSRP;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbxItemBaseValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterFields masterFields;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        public System.Windows.Forms.Label lblReplacementCost;
        public System.Windows.Forms.TextBox tbxReplacementCost;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace serviceTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxDoNotBill;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        public System.Windows.Forms.Label label3;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpUom;
    }
}
