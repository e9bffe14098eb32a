namespace GARMEVIO.Enterprise.Views.KitDetail
{
    public partial class ctrKitDetail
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrKitDetail));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serialNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("personalIssue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("assignedTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemStatus");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(768);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-145);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.basePanel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbxAssignedTo = new System.Windows.Forms.TextBox();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.btnPreviousKit = new System.Windows.Forms.LinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxKitNumber = new System.Windows.Forms.TextBox();
            this.nextNumberControl = new GARMEVIO.Enterprise.Views.Share.ctrNextNumber(GARMEVIO.Lists.Contracts.NumberType.Kit);
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.ddlDescriptions = new System.Windows.Forms.ComboBox();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.ddlCategory = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cbKeepWindowOpen = new System.Windows.Forms.CheckBox();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblSearch = new System.Windows.Forms.Label();
            this.ctrKitDetail_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrKitDetail_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrKitDetail_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrKitDetail_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.basePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.ctrKitDetail_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.basePanel.BackColor = System.Drawing.Color.White;
            this.basePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.basePanel.Controls.Add(this.GrpGradientFill);
            this.basePanel.Location = new System.Drawing.Point(0, 0);
            this.basePanel.Name = "basePanel";
            this.basePanel.Size = new System.Drawing.Size(797, 574);
            this.basePanel.TabIndex = 0;
            // 
            // GrpGradientFill
            // 
            this.GrpGradientFill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance5;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSoft;
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Controls.Add(this.cbKeepWindowOpen);
            this.GrpGradientFill.Controls.Add(this.pnlSearch);
            this.GrpGradientFill.Controls.Add(this.ultraGrid1);
            this.GrpGradientFill.Controls.Add(this.lblSearch);
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(795, 572);
            this.GrpGradientFill.TabIndex = 48;
            // 
            // nextNumberControl
            // 
            this.nextNumberControl.Location = new System.Drawing.Point(69, 0);
            this.nextNumberControl.Name = "nextNumberControl";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance4;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSoft;
            this.ultraGroupBox1.Controls.Add(this.tbxAssignedTo);
            this.ultraGroupBox1.Controls.Add(this.lblAssignedTo);
            this.ultraGroupBox1.Controls.Add(this.btnPreviousKit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.tbxKitNumber);
            this.ultraGroupBox1.Controls.Add(this.nextNumberControl);
            this.ultraGroupBox1.Controls.Add(this.txtBarcode);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.lblBarcode);
            this.ultraGroupBox1.Controls.Add(this.ddlDescriptions);
            this.ultraGroupBox1.Controls.Add(this.tbNotes);
            this.ultraGroupBox1.Controls.Add(this.ddlCategory);
            this.ultraGroupBox1.Controls.Add(this.lblDescription);
            this.ultraGroupBox1.Controls.Add(this.lblNote);
            this.ultraGroupBox1.Controls.Add(this.lblCategory);
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 31);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(770, 183);
            this.ultraGroupBox1.TabIndex = 49;
            // 
            // tbxAssignedTo
            // 
            this.tbxAssignedTo.Font = new System.Drawing.Font("Arial", 9F);
            this.tbxAssignedTo.Location = new System.Drawing.Point(152, 43);
            this.tbxAssignedTo.MaxLength = 50;
            this.tbxAssignedTo.Name = "tbxAssignedTo";
            this.tbxAssignedTo.ReadOnly = true;
            this.tbxAssignedTo.Size = new System.Drawing.Size(289, 21);
            this.tbxAssignedTo.TabIndex = 503;
            // 
            // lblAssignedTo
            // 
            this.lblAssignedTo.AutoSize = true;
            this.lblAssignedTo.Font = new System.Drawing.Font("Arial", 9F);
            this.lblAssignedTo.ForeColor = System.Drawing.Color.Black;
            this.lblAssignedTo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAssignedTo.Location = new System.Drawing.Point(70, 46);
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.Size = new System.Drawing.Size(75, 15);
            this.lblAssignedTo.TabIndex = 502;
            this.lblAssignedTo.Text = "Assigned To";
            // 
            // btnPreviousKit
            // 
            this.btnPreviousKit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnPreviousKit.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousKit.Image")));
            this.btnPreviousKit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreviousKit.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnPreviousKit.Location = new System.Drawing.Point(656, 3);
            this.btnPreviousKit.Name = "btnPreviousKit";
            this.btnPreviousKit.Size = new System.Drawing.Size(97, 20);
            this.btnPreviousKit.TabIndex = 501;
            this.btnPreviousKit.TabStop = true;
            this.btnPreviousKit.Text = "Previous Kit";
            this.btnPreviousKit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPreviousKit.Visible = false;
            this.btnPreviousKit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnPreviousKit_LinkClicked);
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(4, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(62, 21);
            this.ultraLabel1.TabIndex = 50;
            this.ultraLabel1.Text = " Kit No.";
            // 
            // tbxKitNumber
            // 
            this.tbxKitNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbxKitNumber.Location = new System.Drawing.Point(69, 3);
            this.tbxKitNumber.MaxLength = 500;
            this.tbxKitNumber.Name = "tbxKitNumber";
            this.tbxKitNumber.Size = new System.Drawing.Size(83, 21);
            this.tbxKitNumber.TabIndex = 100;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Font = new System.Drawing.Font("Arial", 9F);
            this.txtBarcode.Location = new System.Drawing.Point(152, 122);
            this.txtBarcode.MaxLength = 50;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(109, 21);
            this.txtBarcode.TabIndex = 400;
            // 
            // label3
            // 
            this.label3.Image = global::GARMEVIO.Enterprise.Views.Properties.Resources.Toolbox2;
            this.label3.Location = new System.Drawing.Point(21, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 56);
            this.label3.TabIndex = 49;
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBarcode.ForeColor = System.Drawing.Color.Black;
            this.lblBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBarcode.Location = new System.Drawing.Point(86, 124);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(59, 15);
            this.lblBarcode.TabIndex = 49;
            this.lblBarcode.Text = "Bar Code";
            // 
            // ddlDescriptions
            // 
            this.ddlDescriptions.Font = new System.Drawing.Font("Arial", 9F);
            this.ddlDescriptions.FormattingEnabled = true;
            this.ddlDescriptions.Location = new System.Drawing.Point(152, 68);
            this.ddlDescriptions.MaxLength = 100;
            this.ddlDescriptions.Name = "ddlDescriptions";
            this.ddlDescriptions.Size = new System.Drawing.Size(289, 23);
            this.ddlDescriptions.TabIndex = 200;
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbNotes.Font = new System.Drawing.Font("Arial", 9F);
            this.tbNotes.Location = new System.Drawing.Point(152, 147);
            this.tbNotes.MaxLength = 500;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Size = new System.Drawing.Size(601, 21);
            this.tbNotes.TabIndex = 500;
            // 
            // ddlCategory
            // 
            this.ddlCategory.AddBlankOption = true;
            this.ddlCategory.AddNewOption = false;
            this.ddlCategory.Font = new System.Drawing.Font("Arial", 9F);
            this.ddlCategory.FormattingEnabled = true;
            this.ddlCategory.IsTWEntitiesSearch = false;
            this.ddlCategory.Items.AddRange(new object[] {
            resources.GetObject("ddlCategory.Items"),
            resources.GetObject("ddlCategory.Items1")});
            this.ddlCategory.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTools;
            this.ddlCategory.Location = new System.Drawing.Point(152, 95);
            this.ddlCategory.Name = "ddlCategory";
            this.ddlCategory.SelectedValue = null;
            this.ddlCategory.Size = new System.Drawing.Size(289, 23);
            this.ddlCategory.TabIndex = 300;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDescription.ForeColor = System.Drawing.Color.Black;
            this.lblDescription.Location = new System.Drawing.Point(75, 72);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 15);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Arial", 9F);
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNote.Location = new System.Drawing.Point(112, 150);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(33, 15);
            this.lblNote.TabIndex = 7;
            this.lblNote.Text = "Note";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCategory.ForeColor = System.Drawing.Color.Black;
            this.lblCategory.Location = new System.Drawing.Point(89, 98);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(56, 15);
            this.lblCategory.TabIndex = 5;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbKeepWindowOpen
            // 
            this.cbKeepWindowOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKeepWindowOpen.AutoSize = true;
            this.cbKeepWindowOpen.Location = new System.Drawing.Point(645, 8);
            this.cbKeepWindowOpen.Name = "cbKeepWindowOpen";
            this.cbKeepWindowOpen.Size = new System.Drawing.Size(120, 17);
            this.cbKeepWindowOpen.TabIndex = 700;
            this.cbKeepWindowOpen.Text = "Keep Window Open";
            this.cbKeepWindowOpen.UseVisualStyleBackColor = true;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Location = new System.Drawing.Point(178, 244);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(199, 29);
            this.pnlSearch.TabIndex = 600;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.ultraGrid1.DisplayLayout.Appearance = appearance27;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn8.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn8.Header.Caption = "Qty";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
            ultraGridColumn8.Width = 59;
            ultraGridColumn33.Header.Caption = "Type";
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Width = 14;
            ultraGridColumn34.Header.Caption = "Category";
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Width = 54;
            ultraGridColumn35.Header.Caption = "Item Number";
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Width = 107;
            ultraGridColumn36.Header.Caption = "Description";
            ultraGridColumn36.Header.ToolTipText = "This is the description your organization has chosen for this item.";
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Width = 182;
            ultraGridColumn37.Header.Caption = "Model";
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.Width = 123;
            ultraGridColumn38.Header.Caption = "Manufacturer";
            ultraGridColumn38.Header.VisiblePosition = 7;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Width = 125;
            ultraGridColumn39.Header.Caption = "Serial Number";
            ultraGridColumn39.Header.VisiblePosition = 8;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Width = 104;
            ultraGridColumn40.Header.Caption = "PI";
            ultraGridColumn40.Header.VisiblePosition = 9;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Header.Caption = "Owner";
            ultraGridColumn41.Header.VisiblePosition = 10;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Header.Caption = "Assigned To";
            ultraGridColumn42.Header.VisiblePosition = 11;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Header.Caption = "Status";
            ultraGridColumn43.Header.VisiblePosition = 12;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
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
            ultraGridColumn43});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ultraGrid1.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance24;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.Black;
            appearance26.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance29;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.TextVAlignAsString = "Bottom";
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraGrid1.Location = new System.Drawing.Point(10, 279);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(770, 256);
            this.ultraGrid1.TabIndex = 9;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid1_BeforeRowsDeleted);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearch.Location = new System.Drawing.Point(25, 250);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(130, 16);
            this.lblSearch.TabIndex = 46;
            this.lblSearch.Text = "Scan or enter item:";
            // 
            // ctrKitDetail_Fill_Panel
            // 
            this.ctrKitDetail_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ctrKitDetail_Fill_Panel.Controls.Add(this.basePanel);
            this.ctrKitDetail_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrKitDetail_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrKitDetail_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrKitDetail_Fill_Panel.Name = "ctrKitDetail_Fill_Panel";
            this.ctrKitDetail_Fill_Panel.Size = new System.Drawing.Size(797, 574);
            this.ctrKitDetail_Fill_Panel.TabIndex = 0;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrKitDetail_Toolbars_Dock_Area_Left
            // 
            this._ctrKitDetail_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrKitDetail_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrKitDetail_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrKitDetail_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrKitDetail_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrKitDetail_Toolbars_Dock_Area_Left.Name = "_ctrKitDetail_Toolbars_Dock_Area_Left";
            this._ctrKitDetail_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 574);
            this._ctrKitDetail_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrKitDetail_Toolbars_Dock_Area_Right
            // 
            this._ctrKitDetail_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrKitDetail_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrKitDetail_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrKitDetail_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrKitDetail_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(797, 0);
            this._ctrKitDetail_Toolbars_Dock_Area_Right.Name = "_ctrKitDetail_Toolbars_Dock_Area_Right";
            this._ctrKitDetail_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 574);
            this._ctrKitDetail_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrKitDetail_Toolbars_Dock_Area_Top
            // 
            this._ctrKitDetail_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrKitDetail_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrKitDetail_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrKitDetail_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrKitDetail_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrKitDetail_Toolbars_Dock_Area_Top.Name = "_ctrKitDetail_Toolbars_Dock_Area_Top";
            this._ctrKitDetail_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(797, 0);
            this._ctrKitDetail_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrKitDetail_Toolbars_Dock_Area_Bottom
            // 
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 574);
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.Name = "_ctrKitDetail_Toolbars_Dock_Area_Bottom";
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(797, 0);
            this._ctrKitDetail_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ctrKitDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrKitDetail_Fill_Panel);
            this.Controls.Add(this._ctrKitDetail_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrKitDetail_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrKitDetail_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrKitDetail_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ctrKitDetail";
            this.Size = new System.Drawing.Size(797, 574);
            this.Load += new System.EventHandler(this.ctrKitDetail_Load);
            this.basePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ctrKitDetail_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

    	#endregion

        private System.Windows.Forms.Panel basePanel;

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbxKitNumber;
        private System.Windows.Forms.TextBox tbNotes;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlCategory;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ComboBox ddlDescriptions;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Panel ctrKitDetail_Fill_Panel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.CheckBox cbKeepWindowOpen;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrKitDetail_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrKitDetail_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrKitDetail_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrKitDetail_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.LinkLabel btnPreviousKit;
        private System.Windows.Forms.TextBox tbxAssignedTo;
        private System.Windows.Forms.Label lblAssignedTo;
        private Share.ctrNextNumber nextNumberControl;
    }
}
