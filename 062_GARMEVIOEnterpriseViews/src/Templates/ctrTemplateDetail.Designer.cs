namespace GARMEVIO.Enterprise.Views.Templates
{
    partial class ctrTemplateDetail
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TemplateDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateHeaderId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("templateCategoryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("templateCategoryNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("templateCategoryDescription", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("templateTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("templateTypeShortDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateLineId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsGeneric");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descriptionId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturerId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturerDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModifiedById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModifiedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModifiedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateDescriptionId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateNumber");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrTemplateDetail));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdItems = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.templateDetailDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlScanBox = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.chkKeepOpen = new System.Windows.Forms.CheckBox();
            this.txtType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTemplateNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.cboDescription = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabTemplateDetail = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbxCategory = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateDetailDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTemplateDetail)).BeginInit();
            this.tabTemplateDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(187, 38);
            // 
            // grdItems
            // 
            this.grdItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdItems.DataSource = this.templateDetailDataTableBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.grdItems.DisplayLayout.Appearance = appearance1;
            this.grdItems.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 8;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 9;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 10;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 11;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 12;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 13;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 14;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 15;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 54;
            ultraGridColumn11.Header.Caption = "Generic";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.VisiblePosition = 16;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Model ID";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Vertical;
            ultraGridColumn13.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.Caption = "Type";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 40;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Caption = "Item Description";
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(305, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 235;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Caption = "Manufacturer";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.Caption = "Model Number";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(125, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 100;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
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
            ultraGridColumn28});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdItems.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdItems.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdItems.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdItems.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdItems.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grdItems.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdItems.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grdItems.DisplayLayout.MaxColScrollRegions = 1;
            this.grdItems.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdItems.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.TextVAlignAsString = "Middle";
            this.grdItems.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grdItems.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdItems.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grdItems.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.grdItems.DisplayLayout.Override.CellAppearance = appearance8;
            this.grdItems.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdItems.DisplayLayout.Override.CellPadding = 0;
            this.grdItems.DisplayLayout.Override.DefaultRowHeight = 21;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grdItems.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(203)))), ((int)(((byte)(194)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.TextHAlignAsString = "Left";
            this.grdItems.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grdItems.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdItems.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdItems.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextVAlignAsString = "Bottom";
            this.grdItems.DisplayLayout.Override.RowAppearance = appearance12;
            this.grdItems.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdItems.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdItems.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.grdItems.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdItems.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdItems.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.grdItems.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdItems.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItems.Location = new System.Drawing.Point(10, 190);
            this.grdItems.Name = "grdItems";
            this.grdItems.Size = new System.Drawing.Size(795, 381);
            this.grdItems.TabIndex = 16;
            this.grdItems.Text = "ultraGrid1";
            this.grdItems.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdItems_BeforeCellActivate);
            // 
            // templateDetailDataTableBindingSource
            // 
            this.templateDetailDataTableBindingSource.DataSource = typeof(GARMEVIO.Enterprise.Models.DataSets.dsTemplateDetail.TemplateDetailDataTable);
            // 
            // pnlScanBox
            // 
            this.pnlScanBox.BackColor = System.Drawing.Color.Transparent;
            this.pnlScanBox.Location = new System.Drawing.Point(153, 151);
            this.pnlScanBox.Name = "pnlScanBox";
            this.pnlScanBox.Size = new System.Drawing.Size(197, 33);
            this.pnlScanBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Scan or enter item:";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNotes.Location = new System.Drawing.Point(69, 591);
            this.txtNotes.MaxLength = 500;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(450, 20);
            this.txtNotes.TabIndex = 14;
            // 
            // chkKeepOpen
            // 
            this.chkKeepOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKeepOpen.AutoSize = true;
            this.chkKeepOpen.BackColor = System.Drawing.Color.Transparent;
            this.chkKeepOpen.Location = new System.Drawing.Point(667, 8);
            this.chkKeepOpen.Name = "chkKeepOpen";
            this.chkKeepOpen.Size = new System.Drawing.Size(117, 17);
            this.chkKeepOpen.TabIndex = 10;
            this.chkKeepOpen.Text = "Keep window open";
            this.chkKeepOpen.UseVisualStyleBackColor = false;
            // 
            // txtType
            // 
            this.txtType.Enabled = false;
            this.txtType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtType.Location = new System.Drawing.Point(141, 43);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(157, 20);
            this.txtType.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(54, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Template Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTemplateNumber
            // 
            this.txtTemplateNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemplateNumber.Location = new System.Drawing.Point(141, 19);
            this.txtTemplateNumber.MaxLength = 50;
            this.txtTemplateNumber.Name = "txtTemplateNumber";
            this.txtTemplateNumber.Size = new System.Drawing.Size(92, 20);
            this.txtTemplateNumber.TabIndex = 15;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(17, 19);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(115, 20);
            this.lblNumber.TabIndex = 14;
            this.lblNumber.Text = "Template No.";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDescription
            // 
            this.cboDescription.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDescription.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDescription.FormattingEnabled = true;
            this.cboDescription.Location = new System.Drawing.Point(141, 94);
            this.cboDescription.MaxLength = 100;
            this.cboDescription.Name = "cboDescription";
            this.cboDescription.Size = new System.Drawing.Size(355, 21);
            this.cboDescription.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Template Description";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Location = new System.Drawing.Point(36, 71);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(96, 13);
            this.lblCategory.TabIndex = 12;
            this.lblCategory.Text = "Template Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(744, 141);
            // 
            // tabTemplateDetail
            // 
            this.tabTemplateDetail.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabTemplateDetail.Controls.Add(this.ultraTabPageControl1);
            this.tabTemplateDetail.Location = new System.Drawing.Point(542, 410);
            this.tabTemplateDetail.Name = "tabTemplateDetail";
            this.tabTemplateDetail.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabTemplateDetail.Size = new System.Drawing.Size(191, 64);
            this.tabTemplateDetail.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Template Detail";
            this.tabTemplateDetail.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(187, 38);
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
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.Name = "_ctrTemplateBrowser_Toolbars_Dock_Area_Top";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrTemplateBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.Name = "_ctrTemplateBrowser_Toolbars_Dock_Area_Left";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.Name = "_ctrTemplateBrowser_Toolbars_Dock_Area_Right";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTemplateDetail_Toolbars_Dock_Area_Left
            // 
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.Name = "_ctrTemplateDetail_Toolbars_Dock_Area_Left";
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTemplateDetail_Toolbars_Dock_Area_Right
            // 
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.Name = "_ctrTemplateDetail_Toolbars_Dock_Area_Right";
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTemplateDetail_Toolbars_Dock_Area_Top
            // 
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.Name = "_ctrTemplateDetail_Toolbars_Dock_Area_Top";
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTemplateDetail_Toolbars_Dock_Area_Bottom
            // 
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.Name = "_ctrTemplateDetail_Toolbars_Dock_Area_Bottom";
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GrpGradientFill
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance14;
            this.GrpGradientFill.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(12));
            this.GrpGradientFill.Controls.Add(this.cbxCategory);
            this.GrpGradientFill.Controls.Add(this.ultraLabel1);
            this.GrpGradientFill.Controls.Add(this.lblCategory);
            this.GrpGradientFill.Controls.Add(this.cboDescription);
            this.GrpGradientFill.Controls.Add(this.txtTemplateNumber);
            this.GrpGradientFill.Controls.Add(this.label1);
            this.GrpGradientFill.Controls.Add(this.grdItems);
            this.GrpGradientFill.Controls.Add(this.lblNumber);
            this.GrpGradientFill.Controls.Add(this.label4);
            this.GrpGradientFill.Controls.Add(this.pnlScanBox);
            this.GrpGradientFill.Controls.Add(this.chkKeepOpen);
            this.GrpGradientFill.Controls.Add(this.label3);
            this.GrpGradientFill.Controls.Add(this.txtNotes);
            this.GrpGradientFill.Controls.Add(this.txtType);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Margin = new System.Windows.Forms.Padding(0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(815, 628);
            this.GrpGradientFill.TabIndex = 9;
            // 
            // cbxCategory
            // 
            this.cbxCategory.AddBlankOption = true;
            this.cbxCategory.AddNewOption = false;
            this.cbxCategory.DropDownHeight = 300;
            this.cbxCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.IntegralHeight = false;
            this.cbxCategory.IsTWEntitiesSearch = false;
            this.cbxCategory.Items.AddRange(new object[] {
            resources.GetObject("cbxCategory.Items"),
            resources.GetObject("cbxCategory.Items1")});
            this.cbxCategory.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters;
            this.cbxCategory.Location = new System.Drawing.Point(141, 67);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.SelectedValue = null;
            this.cbxCategory.Size = new System.Drawing.Size(157, 23);
            this.cbxCategory.TabIndex = 18;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(203)))), ((int)(((byte)(194)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.Black;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 591);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(57, 20);
            this.ultraLabel1.TabIndex = 17;
            this.ultraLabel1.Text = "Note";
            // 
            // ctrTemplateDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GrpGradientFill);
            this.Controls.Add(this.tabTemplateDetail);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrTemplateDetail_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrTemplateDetail_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctrTemplateDetail_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrTemplateDetail_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrTemplateDetail";
            this.Size = new System.Drawing.Size(815, 628);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateDetailDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTemplateDetail)).EndInit();
            this.tabTemplateDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabTemplateDetail;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkKeepOpen;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdItems;
        private System.Windows.Forms.Panel pnlScanBox;
        private System.Windows.Forms.ComboBox cboDescription;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateDetail_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateDetail_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateDetail_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTemplateDetail_Toolbars_Dock_Area_Bottom;
        public System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.BindingSource templateDetailDataTableBindingSource;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtTemplateNumber;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxCategory;
    }
}
