using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.LowLevelBrowser
{
    partial class ctrLowLevelBrowser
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterCategory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stockLevel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qtyOnOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lowLevel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("targetLevel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("highLevel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("preferredVendor", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ugMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToPurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cclMain = new CollectionCountLabel();
            this.utmMainToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrLowLevelBrowser_Fill_Panel = new System.Windows.Forms.Panel();
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ugMain)).BeginInit();
            this.cmsMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmMainToolbar)).BeginInit();
            this.ctrLowLevelBrowser_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugMain
            // 
            this.ugMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ugMain.ContextMenuStrip = this.cmsMain;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.ugMain.DisplayLayout.Appearance = appearance1;
            this.ugMain.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.Caption = "Category";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(119, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Description";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Model";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.Caption = "Current Lvl";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "On Order";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.Caption = "Low Lvl";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Target Lvl";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.Caption = "High Lvl";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.Caption = "Vendor";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Expandable = false;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ugMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMain.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ugMain.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugMain.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance2.TextVAlignAsString = "Bottom";
            this.ugMain.DisplayLayout.Override.AddRowAppearance = appearance2;
            this.ugMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugMain.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugMain.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ugMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMain.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ugMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ugMain.DisplayLayout.Override.CardAreaAppearance = appearance3;
            this.ugMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugMain.DisplayLayout.Override.DefaultColWidth = 0;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            this.ugMain.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ugMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugMain.DisplayLayout.Override.RowAlternateAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextVAlignAsString = "Bottom";
            this.ugMain.DisplayLayout.Override.RowAppearance = appearance6;
            this.ugMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugMain.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ugMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugMain.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ugMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugMain.Location = new System.Drawing.Point(14, 14);
            this.ugMain.Margin = new System.Windows.Forms.Padding(20);
            this.ugMain.Name = "ugMain";
            this.ugMain.Size = new System.Drawing.Size(757, 450);
            this.ugMain.TabIndex = 1;
            this.ugMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugMain_DoubleClickRow);
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToPurchaseOrderToolStripMenuItem});
            this.cmsMain.Name = "contextMenuStrip1";
            this.cmsMain.Size = new System.Drawing.Size(195, 26);
            // 
            // addToPurchaseOrderToolStripMenuItem
            // 
            this.addToPurchaseOrderToolStripMenuItem.Name = "addToPurchaseOrderToolStripMenuItem";
            this.addToPurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.addToPurchaseOrderToolStripMenuItem.Tag = "AddToPurchaseOrder";
            this.addToPurchaseOrderToolStripMenuItem.Text = "Add to Purchase Order";
            this.addToPurchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cclMain);
            this.panel1.Controls.Add(this.ugMain);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(787, 498);
            this.panel1.TabIndex = 2;
            // 
            // cclMain
            // 
            this.cclMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cclMain.Caption = "Low Models: ";
            this.cclMain.Count = 0;
            this.cclMain.Location = new System.Drawing.Point(582, 473);
            this.cclMain.Name = "cclMain";
            this.cclMain.Size = new System.Drawing.Size(189, 13);
            this.cclMain.TabIndex = 37;
            // 
            // utmMainToolbar
            // 
            this.utmMainToolbar.DesignerFlags = 1;
            this.utmMainToolbar.DockWithinContainer = this;
            this.utmMainToolbar.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.utmMainToolbar.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmMainToolbar_ToolClick);
            // 
            // ctrLowLevelBrowser_Fill_Panel
            // 
            this.ctrLowLevelBrowser_Fill_Panel.Controls.Add(this.panel1);
            this.ctrLowLevelBrowser_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrLowLevelBrowser_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrLowLevelBrowser_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrLowLevelBrowser_Fill_Panel.Name = "ctrLowLevelBrowser_Fill_Panel";
            this.ctrLowLevelBrowser_Fill_Panel.Size = new System.Drawing.Size(797, 508);
            this.ctrLowLevelBrowser_Fill_Panel.TabIndex = 0;
            // 
            // _ctrLowLevelBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.Name = "_ctrLowLevelBrowser_Toolbars_Dock_Area_Left";
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 508);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmMainToolbar;
            // 
            // _ctrLowLevelBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(797, 0);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.Name = "_ctrLowLevelBrowser_Toolbars_Dock_Area_Right";
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 508);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmMainToolbar;
            // 
            // _ctrLowLevelBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.Name = "_ctrLowLevelBrowser_Toolbars_Dock_Area_Top";
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(797, 0);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmMainToolbar;
            // 
            // _ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 508);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(797, 0);
            this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmMainToolbar;
            // 
            // ctrLowLevelBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.Controls.Add(this.ctrLowLevelBrowser_Fill_Panel);
            this.Controls.Add(this._ctrLowLevelBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrLowLevelBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrLowLevelBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrLowLevelBrowser";
            this.Size = new System.Drawing.Size(797, 508);
            this.Load += new System.EventHandler(this.ctrLowLevelBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugMain)).EndInit();
            this.cmsMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utmMainToolbar)).EndInit();
            this.ctrLowLevelBrowser_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ugMain;
        private System.Windows.Forms.Panel panel1;
        private CollectionCountLabel cclMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmMainToolbar;
        private System.Windows.Forms.Panel ctrLowLevelBrowser_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLowLevelBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLowLevelBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLowLevelBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrLowLevelBrowser_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ToolStripMenuItem addToPurchaseOrderToolStripMenuItem;
    }
}
