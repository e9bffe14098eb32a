namespace GARMEVIO.Enterprise.Views.Tools.MasterBrowser
{
    partial class ctrMasterBrowser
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterId");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("photo", 1);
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ViewDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateToolFromMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateToolFromMasterWebView = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itemAddToPickTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.addToPurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeUniqueToolModelsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeDuplicateQtyInventoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addAsAccessoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerTreeGrid = new System.Windows.Forms.SplitContainer();
            this.kittree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblExplore = new System.Windows.Forms.Label();
            this.lbSearchResults = new CollectionCountLabel();
            this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.splitContainerMainButtons = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.ugbGradient = new Infragistics.Win.Misc.UltraGroupBox();
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainerTreeGrid.Panel1.SuspendLayout();
            this.splitContainerTreeGrid.Panel2.SuspendLayout();
            this.splitContainerTreeGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.splitContainerMainButtons.Panel1.SuspendLayout();
            this.splitContainerMainButtons.Panel2.SuspendLayout();
            this.splitContainerMainButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbGradient)).BeginInit();
            this.ugbGradient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ViewDetail
            // 
            this.ViewDetail.Name = "ViewDetail";
            this.ViewDetail.Size = new System.Drawing.Size(255, 22);
            this.ViewDetail.Tag = "sec_00_10_00ViewDetail";
            this.ViewDetail.Text = "View Detail";
            this.ViewDetail.Click += new System.EventHandler(this.Control_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyMaster,
            this.CreateToolFromMaster,
            this.CreateToolFromMasterWebView,
            this.DeleteMaster,
            this.ChangeCategory,
            this.ViewDetail,
            this.toolStripSeparator1,
            this.itemAddToPickTicket,
            this.toolStripMenuItem1,
            this.addToPurchaseOrderToolStripMenuItem,
            this.toolStripSeparator3,
            this.addAsAccessoryToolStripMenuItem,
            this.mergeUniqueToolModelsMenuItem,
            this.mergeDuplicateQtyInventoryMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(256, 220);
            // 
            // CopyMaster
            // 
            this.CopyMaster.Name = "CopyMaster";
            this.CopyMaster.Size = new System.Drawing.Size(255, 22);
            this.CopyMaster.Tag = "sec_00_10_01CopyMaster";
            this.CopyMaster.Text = "Copy Model";
            this.CopyMaster.Click += new System.EventHandler(this.Control_Click);
            // 
            // CreateToolFromMaster
            // 
            this.CreateToolFromMaster.Name = "CreateToolFromMaster";
            this.CreateToolFromMaster.Size = new System.Drawing.Size(255, 22);
            this.CreateToolFromMaster.Tag = "sec_00_15_01CreateNewTool";
            this.CreateToolFromMaster.Text = "Create New Tool From This Model";
            this.CreateToolFromMaster.Click += new System.EventHandler(this.Control_Click);
            // 
            // CreateToolFromMasterWebView
            // 
            this.CreateToolFromMasterWebView.Name = "CreateToolFromMasterWeb";
            this.CreateToolFromMasterWebView.Size = new System.Drawing.Size(255, 22);
            this.CreateToolFromMasterWebView.Tag = "sec_00_15_01CreateNewToolWebView";
            this.CreateToolFromMasterWebView.Text = "Create New Tool From This Model - Web View";
            this.CreateToolFromMasterWebView.Click += new System.EventHandler(this.Control_Click);
            // 
            // DeleteMaster
            // 
            this.DeleteMaster.Name = "DeleteMaster";
            this.DeleteMaster.Size = new System.Drawing.Size(255, 22);
            this.DeleteMaster.Tag = "sec_00_10_03DeleteMaster";
            this.DeleteMaster.Text = "Delete Model";
            this.DeleteMaster.Click += new System.EventHandler(this.Control_Click);
            // 
            // ChangeCategory
            // 
            this.ChangeCategory.Name = "ChangeCategory";
            this.ChangeCategory.Size = new System.Drawing.Size(255, 22);
            this.ChangeCategory.Tag = "sec_00_10_02ChangeCategory";
            this.ChangeCategory.Text = "Change Category";
            this.ChangeCategory.Click += new System.EventHandler(this.ChangeCategory_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(252, 6);
            // 
            // itemAddToPickTicket
            // 
            this.itemAddToPickTicket.Name = "itemAddToPickTicket";
            this.itemAddToPickTicket.Size = new System.Drawing.Size(255, 22);
            this.itemAddToPickTicket.Tag = "sec_00_75_01AddToPickTicket";
            this.itemAddToPickTicket.Text = "Add to Pick Ticket";
            this.itemAddToPickTicket.Click += new System.EventHandler(this.Control_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(252, 6);
            // 
            // addToPurchaseOrderToolStripMenuItem
            // 
            this.addToPurchaseOrderToolStripMenuItem.Name = "addToPurchaseOrderToolStripMenuItem";
            this.addToPurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.addToPurchaseOrderToolStripMenuItem.Tag = "sec_02_10_01AddToPurchaseOrder";
            this.addToPurchaseOrderToolStripMenuItem.Text = "Add To Purchase Order";
            this.addToPurchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // mergeUniqueToolModelsMenuItem
            // 
            this.mergeUniqueToolModelsMenuItem.Name = "mergeUniqueToolMastersMenuItem";
            this.mergeUniqueToolModelsMenuItem.Size = new System.Drawing.Size(255, 22);
            this.mergeUniqueToolModelsMenuItem.Tag = "sec_04_95_04MergeUniqueToolModels";
            this.mergeUniqueToolModelsMenuItem.Text = "Merge Unique Tool Models";
            this.mergeUniqueToolModelsMenuItem.Click += new System.EventHandler(this.btn_04_95_04_MergeUniqueToolModels_Click);
            // 
            // mergeDuplicateQtyInventoryMenuItem
            // 
            this.mergeDuplicateQtyInventoryMenuItem.Name = "mergeDuplicateQtyInventoryMenuItem";
            this.mergeDuplicateQtyInventoryMenuItem.Size = new System.Drawing.Size(255, 22);
            this.mergeDuplicateQtyInventoryMenuItem.Text = "Merge Inventory Records";
            this.mergeDuplicateQtyInventoryMenuItem.Click += new System.EventHandler(this.MergeDuplicateInventoryRecords);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(252, 6);
            // 
            // addAsAccessoryToolStripMenuItem
            // 
            this.addAsAccessoryToolStripMenuItem.Name = "addAsAccessoryToolStripMenuItem";
            this.addAsAccessoryToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.addAsAccessoryToolStripMenuItem.Tag = "sec_00_10_02AddAccessory";
            this.addAsAccessoryToolStripMenuItem.Text = "Add as Accessory";
            this.addAsAccessoryToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // splitContainerTreeGrid
            // 
            this.splitContainerTreeGrid.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.splitContainerTreeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTreeGrid.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTreeGrid.Name = "splitContainerTreeGrid";
            // 
            // splitContainerTreeGrid.Panel1
            // 
            this.splitContainerTreeGrid.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainerTreeGrid.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainerTreeGrid.Panel1.Controls.Add(this.kittree);
            this.splitContainerTreeGrid.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainerTreeGrid.Panel2
            // 
            this.splitContainerTreeGrid.Panel2.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.splitContainerTreeGrid.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainerTreeGrid.Panel2.Controls.Add(this.lbSearchResults);
            this.splitContainerTreeGrid.Panel2.Controls.Add(this.browserArea);
            this.splitContainerTreeGrid.Size = new System.Drawing.Size(748, 436);
            this.splitContainerTreeGrid.SplitterDistance = 172;
            this.splitContainerTreeGrid.TabIndex = 8;
            // 
            // kittree
            // 
            this.kittree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(250, 250, 245);
            this.kittree.Appearance = appearance1;
            this.kittree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kittree.HideSelection = false;
            this.kittree.Location = new System.Drawing.Point(5, 25);
            this.kittree.Name = "kittree";
            this.kittree.Size = new System.Drawing.Size(159, 386);
            this.kittree.TabIndex = 8;
            this.kittree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.kittree_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.panel1.Controls.Add(this.lblExplore);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 436);
            this.panel1.TabIndex = 9;
            // 
            // lblExplore
            // 
            this.lblExplore.BackColor = System.Drawing.Color.Transparent;
            this.lblExplore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplore.Location = new System.Drawing.Point(5, 8);
            this.lblExplore.Name = "lblExplore";
            this.lblExplore.Size = new System.Drawing.Size(181, 14);
            this.lblExplore.TabIndex = 6;
            this.lblExplore.Text = "Explorer";
            // 
            // lbSearchResults
            // 
            this.lbSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearchResults.Caption = "Search Results: ";
            this.lbSearchResults.Count = 0;
            this.lbSearchResults.Location = new System.Drawing.Point(368, 417);
            this.lbSearchResults.Name = "lbSearchResults";
            this.lbSearchResults.Size = new System.Drawing.Size(189, 13);
            this.lbSearchResults.TabIndex = 6;
            // 
            // browserArea
            // 
            this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            this.browserArea.DisplayLayout.Appearance = appearance2;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.TextVAlignAsString = "Middle";
            ultraGridColumn1.CellAppearance = appearance3;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "Manufacturer";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 48);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance5;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance6;
            ultraGridColumn2.Header.Caption = "Model";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 48);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.TextVAlignAsString = "Middle";
            ultraGridColumn3.CellAppearance = appearance7;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance8;
            ultraGridColumn3.Header.Caption = "Category";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 50);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.TextVAlignAsString = "Middle";
            ultraGridColumn4.CellAppearance = appearance9;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance10;
            ultraGridColumn4.Header.Caption = "Description";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(300, 48);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 10F;
            appearance11.TextVAlignAsString = "Middle";
            ultraGridColumn5.CellAppearance = appearance11;
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance12;
            ultraGridColumn5.Header.Caption = "Model ID";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 48);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.TextVAlignAsString = "Middle";
            ultraGridColumn6.CellAppearance = appearance13;
            ultraGridColumn6.Header.Caption = "MasterId";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            appearance14.TextVAlignAsString = "Middle";
            ultraGridColumn7.CellAppearance = appearance14;
            ultraGridColumn7.Header.Caption = "Type";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(19, 0);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            ultraGridColumn8.CellAppearance = appearance15;
            ultraGridColumn8.Header.Caption = "Image";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(53, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.browserArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.browserArea.DisplayLayout.MaxColScrollRegions = 1;
            this.browserArea.DisplayLayout.MaxRowScrollRegions = 1;
            this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browserArea.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            this.browserArea.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.browserArea.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            this.browserArea.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.browserArea.DisplayLayout.Override.CellAppearance = appearance21;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserArea.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.Color.FromArgb(250, 218, 165);
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(231, 150, 14);
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.TextHAlignAsString = "Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(236, 233, 216);
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance24;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(83, 83, 83);
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.browserArea.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.browserArea.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.browserArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browserArea.Location = new System.Drawing.Point(3, 3);
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(555, 408);
            this.browserArea.TabIndex = 0;
            this.browserArea.Text = "ultraGrid1";
            this.browserArea.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.MasterBrowserAreaAfterSelectChangeEvent);
            this.browserArea.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.browserArea_BeforeRowsDeleted);
            this.browserArea.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
            this.browserArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.browserArea_MouseClick);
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
            // _ctrMasterBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.Name = "_ctrMasterBrowser_Toolbars_Dock_Area_Left";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 476);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMasterBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(750, 24);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.Name = "_ctrMasterBrowser_Toolbars_Dock_Area_Right";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 476);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMasterBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.Name = "_ctrMasterBrowser_Toolbars_Dock_Area_Top";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(750, 0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMasterBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 500);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrMasterBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(750, 0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // splitContainerMainButtons
            // 
            this.splitContainerMainButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainButtons.Location = new System.Drawing.Point(1, 0);
            this.splitContainerMainButtons.Name = "splitContainerMainButtons";
            this.splitContainerMainButtons.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMainButtons.Panel1
            // 
            this.splitContainerMainButtons.Panel1.Controls.Add(this.splitContainerTreeGrid);
            // 
            // splitContainerMainButtons.Panel2
            // 
            this.splitContainerMainButtons.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerMainButtons.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainerMainButtons.Size = new System.Drawing.Size(748, 475);
            this.splitContainerMainButtons.SplitterDistance = 436;
            this.splitContainerMainButtons.TabIndex = 15;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(748, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(664, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(583, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ugbGradient
            // 
            appearance26.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.ugbGradient.Appearance = appearance26;
            this.ugbGradient.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ugbGradient.Controls.Add(this.splitContainerMainButtons);
            this.ugbGradient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbGradient.Location = new System.Drawing.Point(0, 24);
            this.ugbGradient.Name = "ugbGradient";
            this.ugbGradient.Size = new System.Drawing.Size(750, 476);
            this.ugbGradient.TabIndex = 1;
            // 
            // ctrMasterBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugbGradient);
            this.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrMasterBrowser";
            this.Size = new System.Drawing.Size(750, 500);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainerTreeGrid.Panel1.ResumeLayout(false);
            this.splitContainerTreeGrid.Panel2.ResumeLayout(false);
            this.splitContainerTreeGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.splitContainerMainButtons.Panel1.ResumeLayout(false);
            this.splitContainerMainButtons.Panel2.ResumeLayout(false);
            this.splitContainerMainButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbGradient)).EndInit();
            this.ugbGradient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem ViewDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.SplitContainer splitContainerTreeGrid;
        private Infragistics.Win.UltraWinTree.UltraTree kittree;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblExplore;
        private Infragistics.Win.UltraWinGrid.UltraGrid browserArea;
        private System.Windows.Forms.ToolStripMenuItem CreateToolFromMaster;
        private System.Windows.Forms.ToolStripMenuItem CreateToolFromMasterWebView;
        private System.Windows.Forms.ToolStripMenuItem CopyMaster;
        private System.Windows.Forms.ToolStripMenuItem DeleteMaster;
        private System.Windows.Forms.ToolStripMenuItem itemAddToPickTicket;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem addAsAccessoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeCategory;
        private CollectionCountLabel lbSearchResults;
        private System.Windows.Forms.SplitContainer splitContainerMainButtons;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private Infragistics.Win.Misc.UltraGroupBox ugbGradient;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addToPurchaseOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeUniqueToolModelsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeDuplicateQtyInventoryMenuItem;
    }
}
