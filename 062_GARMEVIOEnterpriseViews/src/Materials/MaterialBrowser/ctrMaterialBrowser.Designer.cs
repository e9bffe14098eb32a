namespace GARMEVIO.Enterprise.Views.Materials.MaterialBrowser {    
    public partial class ctrMaterialBrowser:GARMEVIO.Enterprise.Views.Share.BrowserBaseCtrl {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override treeOverride2 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn inventoryIdColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventoryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn categoryColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemTypeColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemNumberColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn barCodeColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barCode");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn modelColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemStatusIdColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemStatusId");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemStatusColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quantity");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colStockLocation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("assignedTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemStatus2Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("binId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn numericYearsColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("returnDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOwner = new Infragistics.Win.UltraWinGrid.UltraGridColumn("owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn statusImage = new Infragistics.Win.UltraWinGrid.UltraGridColumn("icon", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn uom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("uom", 1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.lbSearchResultsTag = new System.Windows.Forms.Label();
            this.lbSearchResults = new System.Windows.Forms.Label();
            this.kittree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddToTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdjustInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAdjustmentHistoryTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteInventoryRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTransactionHistoryTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addToKitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddToPickTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPickForPickTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.addToPurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToCountTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitSearch = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblElapsed = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.btnBackToSearchResults = new System.Windows.Forms.LinkLabel();
            this.cbExplodeKits = new System.Windows.Forms.CheckBox();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrMaterialBrowser_Fill_Panel = new System.Windows.Forms.Panel();
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.timProgress = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitSearch)).BeginInit();
            this.splitSearch.Panel2.SuspendLayout();
            this.splitSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.ctrMaterialBrowser_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSearchResultsTag
            // 
            this.lbSearchResultsTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearchResultsTag.Location = new System.Drawing.Point(288, 635);
            this.lbSearchResultsTag.Name = "lbSearchResultsTag";
            this.lbSearchResultsTag.Size = new System.Drawing.Size(77, 13);
            this.lbSearchResultsTag.TabIndex = 4;
            this.lbSearchResultsTag.Text = "Search Result:";
            // 
            // lbSearchResults
            // 
            this.lbSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearchResults.AutoSize = true;
            this.lbSearchResults.Location = new System.Drawing.Point(371, 635);
            this.lbSearchResults.Name = "lbSearchResults";
            this.lbSearchResults.Size = new System.Drawing.Size(13, 13);
            this.lbSearchResults.TabIndex = 5;
            this.lbSearchResults.Text = "0";
            // 
            // kittree
            // 
            this.kittree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(245)))));
            this.kittree.Appearance = appearance9;
            this.kittree.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.kittree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kittree.HideSelection = false;
            this.kittree.Location = new System.Drawing.Point(5, 27);
            this.kittree.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.kittree.Name = "kittree";
            this.kittree.NodeConnectorColor = System.Drawing.Color.Silver;
            this.kittree.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Dotted;
            treeOverride2.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            treeOverride2.SelectedNodeAppearance = appearance10;
            this.kittree.Override = treeOverride2;
            this.kittree.Size = new System.Drawing.Size(194, 605);
            this.kittree.TabIndex = 8;
            this.kittree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.kittree_AfterSelect);
            // 
            // browserArea
            // 
            this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.browserArea.DisplayLayout.Appearance = appearance34;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            inventoryIdColumn1.Header.VisiblePosition = 1;
            inventoryIdColumn1.Hidden = true;
            appearance36.TextHAlignAsString = "Left";
            categoryColumn1.Header.Appearance = appearance36;
            categoryColumn1.Header.Caption = "Category";
            categoryColumn1.Header.VisiblePosition = 2;
            categoryColumn1.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            categoryColumn1.RowLayoutColumnInfo.OriginX = 2;
            categoryColumn1.RowLayoutColumnInfo.OriginY = 0;
            categoryColumn1.RowLayoutColumnInfo.SpanX = 2;
            categoryColumn1.RowLayoutColumnInfo.SpanY = 2;
            categoryColumn1.Width = 118;
            itemTypeColumn1.Header.Caption = "Type";
            itemTypeColumn1.Header.VisiblePosition = 11;
            itemTypeColumn1.Hidden = true;
            itemTypeColumn1.Width = 46;
            appearance37.TextHAlignAsString = "Left";
            itemNumberColumn1.Header.Appearance = appearance37;
            itemNumberColumn1.Header.Caption = "Number";
            itemNumberColumn1.Header.VisiblePosition = 3;
            itemNumberColumn1.RowLayoutColumnInfo.OriginX = 4;
            itemNumberColumn1.RowLayoutColumnInfo.OriginY = 0;
            itemNumberColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            itemNumberColumn1.RowLayoutColumnInfo.SpanX = 2;
            itemNumberColumn1.RowLayoutColumnInfo.SpanY = 2;
            itemNumberColumn1.Width = 86;
            appearance38.TextHAlignAsString = "Left";
            barCodeColumn1.Header.Appearance = appearance38;
            barCodeColumn1.Header.Caption = "Bar Code";
            barCodeColumn1.Header.VisiblePosition = 7;
            barCodeColumn1.RowLayoutColumnInfo.OriginX = 18;
            barCodeColumn1.RowLayoutColumnInfo.OriginY = 0;
            barCodeColumn1.RowLayoutColumnInfo.SpanX = 2;
            barCodeColumn1.RowLayoutColumnInfo.SpanY = 2;
            barCodeColumn1.Width = 73;
            appearance39.TextHAlignAsString = "Left";
            descriptionColumn1.Header.Appearance = appearance39;
            descriptionColumn1.Header.Caption = "Description";
            descriptionColumn1.Header.VisiblePosition = 4;
            descriptionColumn1.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            descriptionColumn1.RowLayoutColumnInfo.OriginX = 6;
            descriptionColumn1.RowLayoutColumnInfo.OriginY = 0;
            descriptionColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(233, 0);
            descriptionColumn1.RowLayoutColumnInfo.SpanX = 2;
            descriptionColumn1.RowLayoutColumnInfo.SpanY = 2;
            descriptionColumn1.Width = 228;
            appearance40.TextHAlignAsString = "Left";
            modelColumn1.Header.Appearance = appearance40;
            modelColumn1.Header.Caption = "Model";
            modelColumn1.Header.VisiblePosition = 5;
            modelColumn1.RowLayoutColumnInfo.OriginX = 8;
            modelColumn1.RowLayoutColumnInfo.OriginY = 0;
            modelColumn1.RowLayoutColumnInfo.SpanX = 2;
            modelColumn1.RowLayoutColumnInfo.SpanY = 2;
            modelColumn1.Width = 100;
            appearance41.TextHAlignAsString = "Left";
            itemStatusIdColumn1.Header.Appearance = appearance41;
            itemStatusIdColumn1.Header.Caption = "Status";
            itemStatusIdColumn1.Header.VisiblePosition = 10;
            itemStatusIdColumn1.Hidden = true;
            itemStatusIdColumn1.Width = 50;
            appearance42.TextHAlignAsString = "Left";
            itemStatusColumn1.Header.Appearance = appearance42;
            itemStatusColumn1.Header.Caption = "Qty";
            itemStatusColumn1.Header.VisiblePosition = 6;
            itemStatusColumn1.RowLayoutColumnInfo.OriginX = 10;
            itemStatusColumn1.RowLayoutColumnInfo.OriginY = 0;
            itemStatusColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            itemStatusColumn1.RowLayoutColumnInfo.SpanX = 2;
            itemStatusColumn1.RowLayoutColumnInfo.SpanY = 2;
            itemStatusColumn1.Width = 72;
            colStockLocation.Header.Caption = "Stock Location";
            colStockLocation.Header.VisiblePosition = 8;
            colStockLocation.RowLayoutColumnInfo.OriginX = 14;
            colStockLocation.RowLayoutColumnInfo.OriginY = 0;
            colStockLocation.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(166, 0);
            colStockLocation.RowLayoutColumnInfo.SpanX = 2;
            colStockLocation.RowLayoutColumnInfo.SpanY = 2;
            colStockLocation.Width = 65;
            itemStatus2Column1.Header.Caption = "Bin";
            itemStatus2Column1.Header.VisiblePosition = 9;
            itemStatus2Column1.RowLayoutColumnInfo.OriginX = 16;
            itemStatus2Column1.RowLayoutColumnInfo.OriginY = 0;
            itemStatus2Column1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            itemStatus2Column1.RowLayoutColumnInfo.SpanX = 2;
            itemStatus2Column1.RowLayoutColumnInfo.SpanY = 2;
            itemStatus2Column1.Width = 70;
            numericYearsColumn1.Header.Caption = "Returning";
            numericYearsColumn1.Header.VisiblePosition = 12;
            numericYearsColumn1.Hidden = true;
            numericYearsColumn1.Width = 53;
            colOwner.Header.Caption = "Owner";
            colOwner.Header.VisiblePosition = 13;
            colOwner.Hidden = true;
            colOwner.Width = 40;
            itemId.Header.VisiblePosition = 14;
            itemId.Hidden = true;
            statusImage.DataType = typeof(System.Drawing.Bitmap);
            statusImage.Header.Caption = "";
            statusImage.Header.Fixed = true;
            statusImage.Header.VisiblePosition = 0;
            statusImage.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 20);
            statusImage.RowLayoutColumnInfo.OriginX = 0;
            statusImage.RowLayoutColumnInfo.OriginY = 0;
            statusImage.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(19, 0);
            statusImage.RowLayoutColumnInfo.SpanX = 2;
            statusImage.RowLayoutColumnInfo.SpanY = 2;
            statusImage.Width = 34;
            uom.Header.VisiblePosition = 15;
            uom.Header.Caption = "Uom";
            uom.RowLayoutColumnInfo.OriginX = 12;
            uom.RowLayoutColumnInfo.OriginY = 0;
            uom.RowLayoutColumnInfo.SpanX = 2;
            uom.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            inventoryIdColumn1,
            categoryColumn1,
            itemTypeColumn1,
            itemNumberColumn1,
            barCodeColumn1,
            descriptionColumn1,
            modelColumn1,
            itemStatusIdColumn1,
            itemStatusColumn1,
            colStockLocation,
            itemStatus2Column1,
            numericYearsColumn1,
            colOwner,
            itemId,
            statusImage,
            uom});
            ultraGridBand1.Expandable = false;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance35.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.browserArea.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.browserArea.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.browserArea.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.browserArea.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Etched;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance1;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserArea.DisplayLayout.Override.DefaultColWidth = 0;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(136)))), ((int)(((byte)(41)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(94)))), ((int)(((byte)(20)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.Color.White;
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance4;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.browserArea.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browserArea.Location = new System.Drawing.Point(3, 27);
            this.browserArea.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.browserArea.ContextMenuStrip = this.contextMenuStrip1;
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(668, 581);
            this.browserArea.TabIndex = 4;
            this.browserArea.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.browserArea_InitializeRow);
            this.browserArea.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.MaterialBrowserAreaAfterSelectChangeEvent);
            this.browserArea.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
            this.browserArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.browserArea_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddToTransfer,
            this.menuAdjustInventory,
            this.viewAdjustmentHistoryTsmi,
            this.tsmiDeleteInventoryRecord,
            this.viewTransactionHistoryTsmi,
            this.menuViewDetail,
            this.toolStripSeparator1,
            this.addToKitToolStripMenuItem,
            this.menuAddToPickTicket,
            this.menuPickForPickTicket,
            this.addToPurchaseOrderToolStripMenuItem,
            this.addToCountTicketToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 252);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // menuAddToTransfer
            // 
            this.menuAddToTransfer.Name = "menuAddToTransfer";
            this.menuAddToTransfer.Size = new System.Drawing.Size(210, 22);
            this.menuAddToTransfer.Tag = "sec_00_35_04";
            this.menuAddToTransfer.Text = "Add To Transfer";
            this.menuAddToTransfer.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // menuAdjustInventory
            // 
            this.menuAdjustInventory.Name = "menuAdjustInventory";
            this.menuAdjustInventory.Size = new System.Drawing.Size(210, 22);
            this.menuAdjustInventory.Tag = "sec_00_96_04";
            this.menuAdjustInventory.Text = "Adjust Inventory";
            this.menuAdjustInventory.Click += new System.EventHandler(this.adjustInventoryToolStripMenuItem_Click);
            // 
            // viewAdjustmentHistoryTsmi
            // 
            this.viewAdjustmentHistoryTsmi.Name = "viewAdjustmentHistoryTsmi";
            this.viewAdjustmentHistoryTsmi.Size = new System.Drawing.Size(210, 22);
            this.viewAdjustmentHistoryTsmi.Tag = "sec_00_30_01ViewAdjustmentHistory";
            this.viewAdjustmentHistoryTsmi.Text = "View Adjustment History";
            this.viewAdjustmentHistoryTsmi.Click += new System.EventHandler(this.viewAdjustmentHistoryTsmi_Click);
            // 
            // tsmiDeleteInventoryRecord
            // 
            this.tsmiDeleteInventoryRecord.Name = "tsmiDeleteInventoryRecord";
            this.tsmiDeleteInventoryRecord.Size = new System.Drawing.Size(210, 22);
            this.tsmiDeleteInventoryRecord.Tag = "sec_00_30_03DeleteInventoryRecord";
            this.tsmiDeleteInventoryRecord.Text = "Remove Inventory Record";
            this.tsmiDeleteInventoryRecord.Click += new System.EventHandler(this.Control_Click);
            // 
            // viewTransactionHistoryTsmi
            // 
            this.viewTransactionHistoryTsmi.Name = "viewTransactionHistoryTsmi";
            this.viewTransactionHistoryTsmi.Size = new System.Drawing.Size(210, 22);
            this.viewTransactionHistoryTsmi.Tag = "sec_00_30_00ViewTransactionHistory";
            this.viewTransactionHistoryTsmi.Text = "View Transaction History";
            this.viewTransactionHistoryTsmi.Click += new System.EventHandler(this.viewTransactionHistoryTsmi_Click);
            // 
            // menuViewDetail
            // 
            this.menuViewDetail.Name = "menuViewDetail";
            this.menuViewDetail.Size = new System.Drawing.Size(210, 22);
            this.menuViewDetail.Tag = "sec_00_30_00";
            this.menuViewDetail.Text = "View Detail";
            this.menuViewDetail.Click += new System.EventHandler(this.viewDetailToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // addToKitToolStripMenuItem
            // 
            this.addToKitToolStripMenuItem.Name = "addToKitToolStripMenuItem";
            this.addToKitToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addToKitToolStripMenuItem.Tag = "sec_00_65_01AddToKit";
            this.addToKitToolStripMenuItem.Text = "Add to Kit";
            this.addToKitToolStripMenuItem.Click += new System.EventHandler(this.addToKitToolStripMenuItem_Click);
            // 
            // menuAddToPickTicket
            // 
            this.menuAddToPickTicket.Name = "menuAddToPickTicket";
            this.menuAddToPickTicket.Size = new System.Drawing.Size(210, 22);
            this.menuAddToPickTicket.Tag = "sec_00_75_02";
            this.menuAddToPickTicket.Text = "Add to Pick Ticket";
            this.menuAddToPickTicket.Click += new System.EventHandler(this.addToPickTicketToolStripMenuItem_Click);
            // 
            // menuPickForPickTicket
            // 
            this.menuPickForPickTicket.Name = "menuPickForPickTicket";
            this.menuPickForPickTicket.Size = new System.Drawing.Size(210, 22);
            this.menuPickForPickTicket.Tag = "sec_00_75_04";
            this.menuPickForPickTicket.Text = "Pick for Pick Ticket";
            this.menuPickForPickTicket.Click += new System.EventHandler(this.pickToolStripMenuItem_Click);
            // 
            // addToPurchaseOrderToolStripMenuItem
            // 
            this.addToPurchaseOrderToolStripMenuItem.Name = "addToPurchaseOrderToolStripMenuItem";
            this.addToPurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addToPurchaseOrderToolStripMenuItem.Tag = "sec_02_10_01AddToPurchaseOrder";
            this.addToPurchaseOrderToolStripMenuItem.Text = "Add to Purchase Order";
            this.addToPurchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // addToCountTicketToolStripMenuItem
            // 
            this.addToCountTicketToolStripMenuItem.Name = "addToCountTicketToolStripMenuItem";
            this.addToCountTicketToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addToCountTicketToolStripMenuItem.Tag = "sec_00_81_01AddToCountTicket";
            this.addToCountTicketToolStripMenuItem.Text = "Add to Count Ticket";
            this.addToCountTicketToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // splitSearch
            // 
            this.splitSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitSearch.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitSearch.Location = new System.Drawing.Point(3, 3);
            this.splitSearch.Name = "splitSearch";
            this.splitSearch.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitSearch.Panel1
            // 
            this.splitSearch.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitSearch.Panel1Collapsed = true;
            // 
            // splitSearch.Panel2
            // 
            this.splitSearch.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitSearch.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitSearch.Panel2.Controls.Add(this.splitContainer2);
            this.splitSearch.Size = new System.Drawing.Size(897, 663);
            this.splitSearch.SplitterDistance = 103;
            this.splitSearch.TabIndex = 21;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer2.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer2.Panel1.Controls.Add(this.kittree);
            this.splitContainer2.Panel1.Controls.Add(this.btnSearch);
            this.splitContainer2.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer2.Panel2.Controls.Add(this.lblElapsed);
            this.splitContainer2.Panel2.Controls.Add(this.browserArea);
            this.splitContainer2.Panel2.Controls.Add(this.lbSearchResults);
            this.splitContainer2.Panel2.Controls.Add(this.lbStatus);
            this.splitContainer2.Panel2.Controls.Add(this.lbSearchResultsTag);
            this.splitContainer2.Panel2.Controls.Add(this.btnBackToSearchResults);
            this.splitContainer2.Panel2.Controls.Add(this.cbExplodeKits);
            this.splitContainer2.Size = new System.Drawing.Size(891, 657);
            this.splitContainer2.SplitterDistance = 204;
            this.splitContainer2.TabIndex = 19;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(5, 634);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 20);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "Search...";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Explorer";
            // 
            // lblElapsed
            // 
            this.lblElapsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblElapsed.Location = new System.Drawing.Point(557, 635);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new System.Drawing.Size(114, 15);
            this.lblElapsed.TabIndex = 17;
            this.lblElapsed.Text = "0";
            this.lblElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatus.Location = new System.Drawing.Point(303, 3);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 13);
            this.lbStatus.TabIndex = 15;
            // 
            // btnBackToSearchResults
            // 
            this.btnBackToSearchResults.AutoSize = true;
            this.btnBackToSearchResults.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnBackToSearchResults.Location = new System.Drawing.Point(10, 2);
            this.btnBackToSearchResults.Name = "btnBackToSearchResults";
            this.btnBackToSearchResults.Size = new System.Drawing.Size(40, 13);
            this.btnBackToSearchResults.TabIndex = 14;
            this.btnBackToSearchResults.TabStop = true;
            this.btnBackToSearchResults.Text = "Return";
            this.btnBackToSearchResults.Visible = false;
            // 
            // cbExplodeKits
            // 
            this.cbExplodeKits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbExplodeKits.AutoSize = true;
            this.cbExplodeKits.Location = new System.Drawing.Point(13, 631);
            this.cbExplodeKits.Name = "cbExplodeKits";
            this.cbExplodeKits.Size = new System.Drawing.Size(84, 17);
            this.cbExplodeKits.TabIndex = 13;
            this.cbExplodeKits.Text = "Explode Kits";
            this.cbExplodeKits.UseVisualStyleBackColor = true;
            this.cbExplodeKits.Visible = false;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnSelectedAndHover;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // ctrMaterialBrowser_Fill_Panel
            // 
            this.ctrMaterialBrowser_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.ctrMaterialBrowser_Fill_Panel.Controls.Add(this.splitSearch);
            this.ctrMaterialBrowser_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrMaterialBrowser_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrMaterialBrowser_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrMaterialBrowser_Fill_Panel.Name = "ctrMaterialBrowser_Fill_Panel";
            this.ctrMaterialBrowser_Fill_Panel.Size = new System.Drawing.Size(903, 669);
            this.ctrMaterialBrowser_Fill_Panel.TabIndex = 1;
            // 
            // _ctrMaterialBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.Name = "_ctrMaterialBrowser_Toolbars_Dock_Area_Left";
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 669);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(903, 0);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.Name = "_ctrMaterialBrowser_Toolbars_Dock_Area_Right";
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 669);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.Name = "_ctrMaterialBrowser_Toolbars_Dock_Area_Top";
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(903, 0);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 669);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrMaterialBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(903, 0);
            this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // timProgress
            // 
            this.timProgress.Enabled = true;
            this.timProgress.Interval = 1000;
            this.timProgress.Tick += new System.EventHandler(this.timProgress_Tick);
            // 
            // ctrMaterialBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ctrMaterialBrowser_Fill_Panel);
            this.Controls.Add(this._ctrMaterialBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrMaterialBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrMaterialBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrMaterialBrowser_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrMaterialBrowser";
            this.Size = new System.Drawing.Size(903, 669);
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitSearch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitSearch)).EndInit();
            this.splitSearch.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ctrMaterialBrowser_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        

        private System.Windows.Forms.Label lbSearchResultsTag;
        private System.Windows.Forms.Label lbSearchResults;
        private Infragistics.Win.UltraWinTree.UltraTree kittree;
        private Infragistics.Win.UltraWinGrid.UltraGrid browserArea;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuViewDetail;
        private System.Windows.Forms.ToolStripMenuItem menuAddToTransfer;
        private System.Windows.Forms.ToolStripMenuItem menuAdjustInventory;
        private System.Windows.Forms.SplitContainer splitSearch;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.LinkLabel btnBackToSearchResults;
        private System.Windows.Forms.CheckBox cbExplodeKits;
        private System.Windows.Forms.ToolStripMenuItem menuAddToPickTicket;
        private System.Windows.Forms.ToolStripMenuItem menuPickForPickTicket;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel ctrMaterialBrowser_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialBrowser_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ToolStripMenuItem addToKitToolStripMenuItem;
        private System.Windows.Forms.Timer timProgress;
        private System.Windows.Forms.Label lblElapsed;
        private System.Windows.Forms.ToolStripMenuItem viewTransactionHistoryTsmi;
        private System.Windows.Forms.ToolStripMenuItem viewAdjustmentHistoryTsmi;
        private System.Windows.Forms.ToolStripMenuItem addToPurchaseOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteInventoryRecord;
        private System.Windows.Forms.ToolStripMenuItem addToCountTicketToolStripMenuItem;


    }
}
