namespace GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser
{
    partial class ctrMaterialMasterBrowser
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree kittree;
        private System.Windows.Forms.Label lblExplore;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private Infragistics.Win.UltraWinGrid.UltraGrid browserArea;
        private System.Windows.Forms.ToolStripMenuItem addToPicKTicketToolStripMenuItem;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ToolStripMenuItem createMaterialFromThisModelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createMaterialFromThisModelToolStripMenuItemWebView;
        private CollectionCountLabel cclSearchResults;
        private System.Windows.Forms.ToolStripMenuItem addToPurchaseOrderToolStripMenuItem;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("photo", 0);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToPicKTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToPurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMaterialFromThisModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMaterialFromThisModelToolStripMenuItemWebView = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblExplore = new System.Windows.Forms.Label();
            this.kittree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.cclSearchResults = new CollectionCountLabel();
            this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToPicKTicketToolStripMenuItem,
            this.addToPurchaseOrderToolStripMenuItem,
            this.createMaterialFromThisModelToolStripMenuItem,
            this.createMaterialFromThisModelToolStripMenuItemWebView});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(243, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addToPicKTicketToolStripMenuItem
            // 
            this.addToPicKTicketToolStripMenuItem.Name = "addToPicKTicketToolStripMenuItem";
            this.addToPicKTicketToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.addToPicKTicketToolStripMenuItem.Tag = "sec_00_75_01";
            this.addToPicKTicketToolStripMenuItem.Text = "Add To Pick Ticket";
            this.addToPicKTicketToolStripMenuItem.Click += new System.EventHandler(this.addToPicKTicketToolStripMenuItem_Click);
            // 
            // addToPurchaseOrderToolStripMenuItem
            // 
            this.addToPurchaseOrderToolStripMenuItem.Name = "addToPurchaseOrderToolStripMenuItem";
            this.addToPurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.addToPurchaseOrderToolStripMenuItem.Tag = "sec_02_10_01AddToPurchaseOrder";
            this.addToPurchaseOrderToolStripMenuItem.Text = "Add to Purchase Order";
            this.addToPurchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // createMaterialFromThisModelToolStripMenuItem
            // 
            this.createMaterialFromThisModelToolStripMenuItem.Name = "createMaterialFromThisModelToolStripMenuItem";
            this.createMaterialFromThisModelToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.createMaterialFromThisModelToolStripMenuItem.Tag = "sec_00_30_01CreateMaterial";
            this.createMaterialFromThisModelToolStripMenuItem.Text = "Create Material from this model";
            this.createMaterialFromThisModelToolStripMenuItem.Click += new System.EventHandler(this.createMaterialFromThisModelToolStripMenuItem_Click);
            // 
            // createMaterialFromThisModelToolStripMenuItemWebView
            // 
            this.createMaterialFromThisModelToolStripMenuItemWebView.Name = "createMaterialFromThisModelToolStripMenuItemWebView";
            this.createMaterialFromThisModelToolStripMenuItemWebView.Size = new System.Drawing.Size(242, 22);
            this.createMaterialFromThisModelToolStripMenuItemWebView.Tag = "sec_00_30_01CreateMaterialWebView";
            this.createMaterialFromThisModelToolStripMenuItemWebView.Text = "Create Material from this model - Web View";
            this.createMaterialFromThisModelToolStripMenuItemWebView.Click += new System.EventHandler(this.CreateMaterialFromThisModelToolStripMenuItem_Click_WebView);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1.Controls.Add(this.lblExplore);
            this.splitContainer1.Panel1.Controls.Add(this.kittree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel2.Controls.Add(this.cclSearchResults);
            this.splitContainer1.Panel2.Controls.Add(this.browserArea);
            this.splitContainer1.Size = new System.Drawing.Size(788, 591);
            this.splitContainer1.SplitterDistance = 187;
            this.splitContainer1.TabIndex = 8;
            // 
            // lblExplore
            // 
            this.lblExplore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplore.Location = new System.Drawing.Point(5, 8);
            this.lblExplore.Name = "lblExplore";
            this.lblExplore.Size = new System.Drawing.Size(181, 14);
            this.lblExplore.TabIndex = 6;
            this.lblExplore.Text = "Explorer";
            // 
            // kittree
            // 
            this.kittree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(245)))));
            this.kittree.Appearance = appearance1;
            this.kittree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kittree.HideSelection = false;
            this.kittree.Location = new System.Drawing.Point(5, 25);
            this.kittree.Name = "kittree";
            this.kittree.Size = new System.Drawing.Size(177, 529);
            this.kittree.TabIndex = 8;
            this.kittree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.kittree_AfterSelect);
            // 
            // cclSearchResults
            // 
            this.cclSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cclSearchResults.Caption = "Search Result: ";
            this.cclSearchResults.Count = 0;
            this.cclSearchResults.Location = new System.Drawing.Point(397, 560);
            this.cclSearchResults.Name = "cclSearchResults";
            this.cclSearchResults.Size = new System.Drawing.Size(189, 13);
            this.cclSearchResults.TabIndex = 11;
            // 
            // browserArea
            // 
            this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.browserArea.DisplayLayout.Appearance = appearance2;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            appearance3.TextVAlignAsString = "Middle";
            ultraGridColumn1.CellAppearance = appearance3;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "Manufacturer";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 43);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            appearance5.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance5;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance6;
            ultraGridColumn2.Header.Caption = "Model";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 43);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            appearance7.TextVAlignAsString = "Middle";
            ultraGridColumn3.CellAppearance = appearance7;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance8;
            ultraGridColumn3.Header.Caption = "Category";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 43);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            appearance9.TextVAlignAsString = "Middle";
            ultraGridColumn4.CellAppearance = appearance9;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance10;
            ultraGridColumn4.Header.Caption = "Description";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(228, 43);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            appearance11.TextVAlignAsString = "Middle";
            ultraGridColumn5.CellAppearance = appearance11;
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance12;
            ultraGridColumn5.Header.Caption = "Model ID";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 43);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            ultraGridColumn7.CellAppearance = appearance13;
            ultraGridColumn7.Header.Caption = "Image";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.browserArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.browserArea.DisplayLayout.MaxColScrollRegions = 1;
            this.browserArea.DisplayLayout.MaxRowScrollRegions = 1;
            this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browserArea.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.browserArea.DisplayLayout.Override.CellAppearance = appearance19;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.browserArea.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(126)))), ((int)(((byte)(41)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(94)))), ((int)(((byte)(20)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.TextHAlignAsString = "Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance23;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance24;
            this.browserArea.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.browserArea.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.browserArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browserArea.Location = new System.Drawing.Point(3, 3);
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(591, 551);
            this.browserArea.TabIndex = 0;
            this.browserArea.Text = "ultraGrid1";
            this.browserArea.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.MaterialMasterBrowserAreaAfterSelectChangeEvent);
            this.browserArea.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.browserArea_BeforeRowsDeleted);
            this.browserArea.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.browserArea_InitializeRow_1);
            this.browserArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.browserArea_MouseClick);
            this.browserArea.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1Collapsed = true;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(794, 597);
            this.splitContainer2.SplitterDistance = 188;
            this.splitContainer2.TabIndex = 10;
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
            // _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.Name = "_ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left";
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 597);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(794, 0);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.Name = "_ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right";
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 597);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.Name = "_ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top";
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(794, 0);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 597);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(794, 0);
            this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ctrMaterialMasterBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrMaterialMasterBrowser_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrMaterialMasterBrowser";
            this.Size = new System.Drawing.Size(794, 597);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
