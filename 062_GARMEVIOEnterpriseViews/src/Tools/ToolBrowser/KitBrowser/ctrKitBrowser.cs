/*
 * Shows kits in a grid and republishes each selection as a SelectedKitChangeEvent carrying the
 * selected rows. On load, the grid is sorted by category and then by description. BindMe adds the
 * kit toolbar, a Print popup and a refresh button. Toolbar clicks are routed by tool key to
 * create, edit, retire or print. _BuildCriteria turns the category and assignment id strings into
 * a kit-only query. A row delete in the grid is cancelled and replaced by retiring the tool and
 * reloading the browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Properties;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share.Utility;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Service;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinCalcManager.Base.Classes;
using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser.KitBrowser;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Users.Contracts;



namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser.KitBrowser
{
    public class ctrKitBrowser : ctrToolBrowser
    {
        private System.ComponentModel.IContainer components = null;

        public ctrKitBrowser()
        {
            // RecolorControls must run after InitializeComponent, which assigns the header
            // appearance; recoloring earlier would be overwritten by the designer colors.
            InitializeComponent();
            RecolorControls();

            TabOrderManager tabOrder = new TabOrderManager(this);
            tabOrder.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Hidden, so the user cannot change the checked state that _BuildCriteria copies into
            // IncludeKitContents.
            cbExplodeKits.Visible = false;

            this.Load += new EventHandler(CtrKitBrowser_Load);
        }
        private void CtrKitBrowser_Load(object sender, EventArgs e)
        {
            //Sort browserArea by "Category"
            Dictionary<string, SortIndicator> sortList = new Dictionary<string, SortIndicator>() { 
                { "category", SortIndicator.Ascending},
                { "description", SortIndicator.Ascending}
            };

            // The keys must match the grid column keys "category" and "description" declared in
            // InitializeComponent.
            browserArea.Sort(sortList);
        }

        protected override void HandleAfterSelectChangeEvent()
        {
            // Subscribers receive the currently selected rows as a dsScanBoxView.
            OnSelectedKitChangeEvent(new DataEventArgs<dsScanBoxView>(this.GetSelectedRows()));
            return;
        }

        [EventPublication("topic://Core/SelectedKitChangeEvent")]
        public event EventHandler<DataEventArgs<dsScanBoxView>> SelectedKitChangeEvent;

        [EventSubscription("topic://Core/RequestNextKitEvent", ThreadOption.UserInterface)]
        public void RequestNextKitEvent(object sender, DataEventArgs<int> e)
        {
            // Runs on the UI thread, as the subscription requests, so it can move the grid
            // selection; e.Data is handed unchanged to SelectRowFromCurrentSelectedRow.
            this.SelectRowFromCurrentSelectedRow(e.Data);
        }

        private void browserArea_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Cancelling stops the grid from removing the rows itself. The tool is retired
            // instead, and the grid is refilled with the current category and assignment so it
            // reflects the stored state.
            e.Cancel = true;

            this.RetireTool();

            this.RefreshBrowser();

            this.FillMyDTBrowserFill(_categoryId.ToString(), _assignmentId.ToString());
        }

        protected override void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {

            // Keys are trimmed before matching. CopyKit is accepted but does nothing, Refresh goes
            // to the base handler, and unlisted keys are ignored.
            switch (e.Tool.Key.Trim())
            {
                case "sec_00_65_01_AddKit":
                    CreateNewTool();
                    break;
                case "sec_00_65_01_CopyKit":
                    break;
                case "sec_00_65_01_EditKit":
                    EditTool();
                    break;
                case "sec_00_65_03_DeleteKit":
                    RetireTool();
                    break;
                case "PrintAll":
                    Print(true);
                    break;
                case "PrintSelected":
                    Print(false);
                    break;
                case "Refresh":
                    base.ultraToolbarsManager1_ToolClick(sender, e);
                    break;
            }


        }

        private void RecolorControls()
        {
            ColorPalette pal = TWUser.Instance.BrandPalette;
            // Only a non-default brand palette replaces the orange header gradient set in
            // InitializeComponent.
            if (!pal.IsDefault())
            {
                this.browserArea.DisplayLayout.Override.HeaderAppearance.BackColor = pal.GradientStart;
                this.browserArea.DisplayLayout.Override.HeaderAppearance.BackColor2 = pal.GradientEnd;
                this.browserArea.DisplayLayout.Override.HeaderAppearance.ForeColor = pal.ForeColor;
            }
        }
        //
        // BindMe
        //
        // Description:
        //
        //  This function provides the basic start up functions for the 
        //  kit browser control.  It provides all the functions that need
        //  to be run at the beginning and the end of the load process.
        //  
        public override void BindMe()
        {
            // The base overload runs first; the toolbar is then built on top of what it prepared.
            this.BindMe(false);

            Cursor.Current = Cursors.WaitCursor;

            this.splitSearch.Panel1Collapsed = true;

            this.FireProgressChange(90);
            this.FireStatusChange("Loading Toolbar...");

            var toolBarFactory = new ToolBarFactory();

            ultraToolbarsManager1.Toolbars.Add(toolBarFactory.GetKitBrowser());

            PopupMenuTool printMenu = new PopupMenuTool("Print");
            printMenu.SharedProps.Caption = "Print";
            printMenu.SharedProps.AppearancesSmall.Appearance.Image = Share.Icons.toolBarIcons.print;

            ButtonTool printAll = new ButtonTool("PrintAll");
            printAll.SharedProps.Caption = "Print All";

            ButtonTool printSelected = new ButtonTool("PrintSelected");
            printSelected.SharedProps.Caption = "Print Selected";

            // Tools must be registered with the manager before the toolbar and popup can refer to
            // them by key.
            this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { printMenu, printAll, printSelected });

            // Toolbars[0] is the first toolbar in the manager, so Print lands there.
            this.ultraToolbarsManager1.Toolbars[0].Tools.AddTool("Print");
            printMenu.Tools.AddToolRange(new string[] { "PrintAll", "PrintSelected" });

            ultraToolbarsManager1.AddRefreshButton(true);

            // Clears the progress and status shown during loading.
            this.FireProgressChange(0);
            this.FireStatusChange(string.Empty);
            Cursor.Current = Cursors.Default;
        }

        protected override void CreateNewTool()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Controller.CreateNewKit();
            Cursor.Current = Cursors.Default;
        }
        protected override void EditTool()
        {
            // Editing applies to exactly one row; zero or several selected rows do nothing.
            if (this.browserArea.Selected.Rows.Count != 1)
            {
                return;
            }
            using (new WaitCursorChanger(this))
            {
                // Rows with itemType "K" open the kit by its itemId parsed as a Guid. Other rows
                // are edited as a tool through an inventory key built from the first selected row.
                if (this.browserArea.Selected.Rows[0].Cells["itemType"].Value.ToString() == "K")                
                {
                    this.Controller.WorkWithKit(new Guid((browserArea.Selected.Rows[0].Cells["itemId"].Value.ToString())));
                }
                else
                {
                    dsScanBoxView view = this.GetSelectedRows();
                    if (view.ScanBoxView.Count > 0)
                    {
                        this.Controller.EditTool(InventoryKeyFactory.Create(view.ScanBoxView[0]));
                    }
                }
            }
        }

        protected override GARMEVIO.Enterprise.Models.Common.ToolBrowserCriteria _BuildCriteria(string categoryId, string assignmentId, bool pastReturnDateOnly)
        {
            // Each id string is parsed as a Guid, so a non-GUID string throws FormatException.
            // Guid.Empty becomes null, which leaves that filter off.
            var criteria = new GARMEVIO.Enterprise.Models.Common.ToolBrowserCriteria
            {
                CategoryId = new Guid(categoryId) == Guid.Empty ? (Guid?)null : new Guid(categoryId),
                AssignedToId = (new Guid(assignmentId) == Guid.Empty ? (Guid?)null : new Guid(assignmentId)),
                FilterBasedOnCurrentStockpoint = true,

                IncludeKitContents = this.cbExplodeKits.Checked,
                IsKit = true
            };
            return criteria;
        }


        protected override void OnBound()
        {
            // Copy, delete and the Print popup are passed to DisableNonImplementedButtons once
            // binding completes.
            this.DisableNonImplementedButtons(new string[] { "sec_00_65_01_CopyKit", "sec_00_65_03_DeleteKit", "Print" });
        }

        protected virtual void OnSelectedKitChangeEvent(DataEventArgs<dsScanBoxView> e)
        {
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot cause a null invocation.
            var handler = this.SelectedKitChangeEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the grid columns by data key. itemType, itemId, category and description are
        /// read by key elsewhere in this class. inventoryId, itemType, itemStatusId, itemId and
        /// recordId are hidden, and the image-typed icon column is shown first. The
        /// selection-change and row-delete handlers are wired at the end of the grid setup.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventoryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemStatusId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("assignedTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("returnDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recordId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manager");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("icon", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitSearch.Panel2.SuspendLayout();
            this.splitSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            this.SuspendLayout();
            // 
            // cbExplodeKits
            // 
            this.cbExplodeKits.Location = new System.Drawing.Point(7, 614);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // browserArea
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.browserArea.DisplayLayout.Appearance = appearance1;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.Header.Caption = "Category";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.Header.Caption = "Type";
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 46;
            ultraGridColumn4.Header.Caption = "Number";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 51;
            ultraGridColumn5.Header.Caption = "Bar Code";
            ultraGridColumn5.Header.VisiblePosition = 11;
            ultraGridColumn5.Width = 60;
            ultraGridColumn6.Header.Caption = "Description";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 150;
            ultraGridColumn7.Header.Caption = "Model";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.Header.Caption = "Status";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 50;
            ultraGridColumn9.Header.Caption = "Status";
            ultraGridColumn9.Header.ToolTipText = "This is the current status of the item.";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Width = 44;
            ultraGridColumn10.Header.Caption = "Qty";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 44;
            ultraGridColumn11.Header.Caption = "Assignment";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Width = 111;
            ultraGridColumn12.Header.Caption = "Returning";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.Width = 72;
            ultraGridColumn13.Header.Caption = "Owner";
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Width = 94;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn17.Header.Caption = "";
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn17.Width = 27;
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
            ultraGridColumn17});
            ultraGridBand1.Expandable = false;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.RowLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.browserArea.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.browserArea.DisplayLayout.MaxColScrollRegions = 1;
            this.browserArea.DisplayLayout.MaxRowScrollRegions = 1;
            this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.SortByCreationOrder;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.SortByCreationOrder;
            appearance2.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            appearance3.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.AddRowAppearance = appearance3;
            this.browserArea.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.browserArea.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.browserArea.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.browserArea.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.No;
            this.browserArea.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserArea.DisplayLayout.Override.DefaultColWidth = 0;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance7;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.browserArea.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Size = new System.Drawing.Size(1500, 579);
            this.browserArea.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.BrowserAreaAfterSelectChangeEvent);
            this.browserArea.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.browserArea_BeforeRowsDeleted);
            // 
            // ctrKitBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrKitBrowser";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitSearch.Panel2.ResumeLayout(false);
            this.splitSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
