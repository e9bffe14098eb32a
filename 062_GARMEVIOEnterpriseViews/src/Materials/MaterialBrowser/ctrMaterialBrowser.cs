/*
 * Lets a user browse material inventory in a grid: they pick a category and stock location in a
 * tree, or open a search panel, and the grid fills with matching rows. Both paths build a
 * ToolBrowserCriteria and hand it to BeginFill. BeginFill starts a ToolBrowserRunner in the
 * background and drives a progress timer. The Completed handler runs on the UI thread, wraps the
 * result table in a DataView and binds it to the grid. Shared state is the current runner, the
 * filling flag and the last tree selection, which Refresh and FillBrowserArea reuse. Context-menu
 * and toolbar actions convert the selected grid rows into dsScanBoxView rows or inventory keys and
 * pass them to the work item.
 */
using System;
using Microsoft.Practices.CompositeUI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinMonthCalendar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;


using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsToolBrowserFill;
using GARMEVIO.Enterprise.Models.Common;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Business.Billing;
using GARMEVIO.Enterprise.Business.Master;

using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Properties;



namespace GARMEVIO.Enterprise.Views.Materials.MaterialBrowser
{
    // define the browser part
    [SmartPart]
    public partial class ctrMaterialBrowser : BrowserBaseCtrl
    {
        #region Private and Protected Fields
        private const string AllMaterialsString = "All Materials";
        /// <summary>
        /// Category list that BuildInitialTree turns into the first level of the tree; it is
        /// reloaded when categories change.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Lists.Share.IListItem _categories;
        /// <summary>
        /// Entity list whose stockpoint locations ExpandAllLocationsNodes lists; btnSearch_Click
        /// does nothing while it is still null, that is, before BindMe has run.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Lists.Share.IListItem _entities;
        /// <summary>
        /// Empty table bound by UnBindBrowser, so the grid keeps its columns but shows no rows.
        /// </summary>
        private ToolBrowserViewDataTable _blankDS;
        private ToolBrowserViewDataTable _browserFill;
        /// <summary>
        /// The view that is actually bound to the grid; KitTree_Selected may set a kitId RowFilter
        /// on it, and its Count feeds the result label.
        /// </summary>
        private System.Data.DataView _browserView;
        private ctrMatSearch _searchControl;
        /// <summary>
        /// Progress percentage that timProgress_Tick advances while a fill runs.
        /// </summary>
        private int _progress = 0;
        /// <summary>
        /// Marked volatile because a fill's completion can arrive from the runner's thread; the
        /// Refresh tool and the refresh tracking predicate skip work while it is true.
        /// </summary>
        private volatile bool _isFillingBrowser;
        /// <summary>
        /// Last category and location picked in the tree, with Guid.Empty standing for "All";
        /// FillBrowserArea reruns the fill with them.
        /// </summary>
        private Guid _categoryId;
        private Guid _assignmentId;
        private MaterialBrowserWorkItem _workItem;
        protected bool _isPopup;
        /// <summary>
        /// The run in progress, if any; a new fill cancels it and detaches from it, and its
        /// Completed handler compares against it to drop stale results.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Tools.ToolBrowserRunner _runner;
        #endregion

        #region Protected Abstract Properties
        protected override UltraGrid BrowserArea
        {
            get
            {
                return browserArea;
            }
        }
        protected override Object BrowserAreaDataSource
        {
            get
            {
                return _browserView;
            }
        }
        /// <summary>
        /// Publishes the current selection, converted by GetSelectedRows, on the global
        /// SelectedMaterialChangeEvent topic; nothing is sent when no subscriber is attached.
        /// </summary>
        protected override void HandleAfterSelectChangeEvent()
        {

            if (SelectedMaterialChangeEvent != null)
                SelectedMaterialChangeEvent(this, new DataEventArgs<GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView>(GetSelectedRows()));
        }
        /// <summary>
        /// Shows the result count after a bind; a null view counts as "0".
        /// </summary>
        protected override void UpdatesAfterBind()
        {
            lbSearchResults.Visible = true;
            lbSearchResultsTag.Visible = true;
            lbSearchResults.Text = (_browserView == null) ? "0" : _browserView.Count.ToString();
        }
        /// <summary>
        /// The collapsed state of the search panel decides the mode: when it is collapsed the tree
        /// is in use and the last category and location are fetched again, otherwise the open
        /// search control reruns its own search.
        /// </summary>
        protected override void FillBrowserArea()
        {
            if (splitSearch.Panel1Collapsed)
                FillMyDTBrowserFill(_categoryId.ToString(), _assignmentId.ToString());
            else
                _searchControl.Go();
        }
        #endregion

        #region Public Properties
        [ServiceDependency]
        public MaterialBrowserWorkItem MyWorkItem
        {
            set
            {
                _workItem = value;
            }
        }
        /// <summary>
        /// In popup mode the control acts as a picker: double-click and Create hand the selection
        /// back to the work item and close, and the Search button and context menu are hidden.
        /// </summary>
        public bool IsPopUp
        {
            get
            {
                return _isPopup;
            }

            set
            {
                _isPopup = value;
                btnSearch.Visible = !_isPopup;
            }
        }
        #endregion
        #region Private Properties
        /// <summary>
        /// Unwraps each selected grid row into its underlying typed data row; unlike
        /// GetSelectedRows it does not copy into a new dataset.
        /// </summary>
        private List<ToolBrowserViewRow> SelectedRows
        {
            get
            {
                List<ToolBrowserViewRow> result = new List<ToolBrowserViewRow>();

                SelectedRowsCollection selectedRows = browserArea.Selected.Rows;
                for (int i = 0; i < selectedRows.Count; i++)
                {
                    DataRowView dataRowView = (DataRowView)selectedRows[i].ListObject;
                    result.Add((ToolBrowserViewRow)dataRowView.Row);
                }

                return result;
            }
        }
        #endregion
        /// <summary>
        /// The designer leaves timProgress enabled, so it is stopped here and only started by
        /// BeginFill. The tracking call passes a predicate so a tree refresh does not fire while a
        /// fill is running.
        /// </summary>
        public ctrMaterialBrowser()
        {
            InitializeComponent();
            timProgress.Stop();
            TrackSelectedTreeNodeForRefresh(kittree, KitTree_Selected, () => !_isFillingBrowser);
            Load += CtrMaterialBrowser_Load;
        }

        /// <summary>
        /// Default ordering is category first, then description within each category.
        /// </summary>
        private void CtrMaterialBrowser_Load(object sender, EventArgs e)
        {
            browserArea.Sort(new Dictionary<string, SortIndicator>()
            {
                {"category",SortIndicator.Ascending },
                {"description", SortIndicator.Ascending }
            });
        }

        #region EventBroker
        [EventPublication("topic://Core/SelectedMaterialChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView>> SelectedMaterialChangeEvent;

        /// <summary>
        /// Another part of the application asks for the next row; the integer from the event is
        /// passed through to the base-class row stepping.
        /// </summary>
        [EventSubscription("topic://Core/RequestNextMaterialEvent", Thread = ThreadOption.UserInterface)]
        public void RequestNextMaterialEvent(object sender, DataEventArgs<int> e)
        {
            SelectRowFromCurrentSelectedRow(e.Data);
        }

        /// <summary>
        /// A stockpoint change makes both the current grid contents and the location list out of
        /// date, so the grid is emptied, the entities are reloaded and the tree is rebuilt from
        /// scratch.
        /// </summary>
        [EventSubscription("topic://Core/CurrentStockpointChangeEvent", Thread = ThreadOption.UserInterface)]
        public void OnStockpointChange(object sender, DataEventArgs<Guid> e)
        {
            Cursor.Current = Cursors.WaitCursor;
            UnBindBrowser();
            _entities = ListItemFactory.GetListItem(ListType.Entities);
            _entities.Fill(null, true, ListOptions.All, true);
            BuildInitialTree();
            Cursor.Current = Cursors.Default;

        }

        [EventSubscription("topic://Core/MaterialBrowserRefreshRequestEvent", Thread = ThreadOption.UserInterface)]
        public void MaterialBrowserRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            RefreshBrowser();
        }

        /// <summary>
        /// A change to categories reloads the materials category list; a change to employees or
        /// stock locations reloads the entity list. In each of these cases the tree is rebuilt, and
        /// any other list type is ignored.
        /// </summary>
        [EventSubscription("topic://TWSCShell/ListChangeEvent", Thread = ThreadOption.UserInterface)]
        public void ListChangedEvent(object sender, DataEventArgs<GARMEVIO.Enterprise.Models.Common.E.ListType> e)
        {
            switch (e.Data)
            {
                case ListType.CategoriesMasters:
                    _categories = ListItemFactory.GetListItem(ListType.CategoriesMaterials);
                    _categories.Fill(null, true, ListOptions.All, true);
                    BuildInitialTree();
                    break;
                case ListType.Employees:
                    _entities = ListItemFactory.GetListItem(ListType.Entities);
                    _entities.Fill(null, true, ListOptions.All, true);
                    BuildInitialTree();
                    break;
                case ListType.StockLocations:
                    _entities = ListItemFactory.GetListItem(ListType.Entities);
                    _entities.Fill(null, true, ListOptions.All, true);
                    BuildInitialTree();
                    break;
            }
        }

        /// <summary>
        /// Only a popup instance closes its hosting form, and only when the request came from a
        /// ctrMaterialBrowser; the form is taken to be the parent of the control in the event data.
        /// </summary>
        [EventSubscription("topic://Shell/PaneCloseRequest", Thread = ThreadOption.UserInterface)]
        public void OnPaneCloseRequest(object sender, DataEventArgs<Control> e)
        {
            if (sender is ctrMaterialBrowser && IsPopUp)
                ((Form)e.Data.Parent).Close();
        }
        #endregion

        #region  Event Handlers
        private void kittree_AfterSelect(object sender, SelectEventArgs e)
        {
            KitTree_Selected();
        }

        /// <summary>
        /// A row whose itemType, trimmed, is "K" gets the kit image as its icon cell background;
        /// every other row keeps the empty icon cell.
        /// </summary>
        private void browserArea_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            string s = e.Row.Cells["itemType"].Value.ToString().Trim();
            if (s == "K")
            {
                e.Row.Cells["icon"].Appearance.ImageBackground = imagesIcons.kit_jpg;
            }
        }        
        /// <summary>
        /// In popup mode the selection goes back to the work item and the pane closes; otherwise
        /// the first selected row opens for editing.
        /// </summary>
        private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (_isPopup)
                {
                _workItem.OnItemsAdded(GetSelectedRows());
                CloseMyPane(this);
                }
            else
                EditSelected();
        }
        /// <summary>
        /// Every menu item is enabled only when at least one row is selected. The flag goes through
        /// TWUser.Instance.EnableControl instead of setting Enabled directly.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            TWUser.Instance.EnableControl(menuAddToPickTicket, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(menuAddToTransfer, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(menuAdjustInventory, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(menuPickForPickTicket, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(menuViewDetail, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(tsmiDeleteInventoryRecord, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(viewTransactionHistoryTsmi, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(addToKitToolStripMenuItem, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(addToPurchaseOrderToolStripMenuItem, (browserArea.Selected.Rows.Count > 0));
            TWUser.Instance.EnableControl(addToCountTicketToolStripMenuItem, (browserArea.Selected.Rows.Count > 0));
        }
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToTransfer();
        }
        private void viewDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelected();
        }
        private void adjustInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdjustInventory();
        }
        private void addToPickTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToPickTicket();
        }
        private void pickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PickForPickTicket();
        }
        private void addToKitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddToKit();
        }
        /// <summary>
        /// Tool keys are matched as exact strings, and an unknown key does nothing. In popup mode
        /// the Create tool works as "accept selection and close the parent form" instead of
        /// creating a material.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_00_30_01_CreateMaterial":
                    if (IsPopUp)
                    {
                        _workItem.OnItemsAdded(GetSelectedRows());
                        ((Form)(this.Parent)).Close();
                    }
                    else
                        CreateNewMaterial();
                    break;
                case "sec_00_30_01_CreateMaterialWebView":
                    CreateNewMaterialWebView();
                    break;
                case "sec_00_30_02_EditMaterial":
                    EditSelected();
                    break;
                case "Export":
                    ExportData(browserArea, false);
                    break;
                case "PrintAll":
                    Print(true);
                    break;
                case "PrintSelected":
                    Print(false);
                    break;
                // A refresh that arrives during a fill is dropped, so the running fill is never
                // cancelled by a refresh.
                case "Refresh":
                    if (!_isFillingBrowser)
                        KitTree_Selected();
                    break;
            }
        }
        /// <summary>
        /// Switches into search mode. The tree, Search button and Refresh are disabled, the tree
        /// pane collapses and the search panel opens. The search control is created only once, on
        /// the first click while the panel is empty, and is reused later.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            UnBindBrowser();
            if (_entities != null)
            {
                btnSearch.Enabled = false;
                kittree.Enabled = false;
                ultraToolbarsManager1.SetRefreshButtonEnabled(false);

                if (splitSearch.Panel1.Controls.Count == 0)
                {
                    ctrMatSearch search = new ctrMatSearch();
                    search.SearchCleared += search_SearchCleared;
                    search.SearchClose += search_SearchClose;
                    search.SearchRequested += search_SearchRequested;
                    search.Dock = DockStyle.Fill;
                    splitSearch.Panel1.Controls.Add(search);
                    _searchControl = search;                    
                }
 
                splitContainer2.Panel1Collapsed = true;
                splitSearch.Panel1Collapsed = false;
            }
        }
        private void search_SearchCleared(object sender, EventArgs e)
        {
            UnBindBrowser();
        }
        /// <summary>
        /// Search criteria always get stockpoint filtering forced on before the fill starts.
        /// </summary>
        private void search_SearchRequested(object sender, Tools.ToolBrowser.SearchRequestArgs e)
        {
            ToolBrowserCriteria c = e.Criteria;
            _BuildCriteria_Base(c);
            BeginFill(c);
        }
        /// <summary>
        /// Undoes btnSearch_Click: it empties the grid, turns the tree, Search and Refresh back on
        /// and swaps the panels back, so FillBrowserArea goes back to tree mode.
        /// </summary>
        private void search_SearchClose(object sender, EventArgs e)
        {
            UnBindBrowser();
            btnSearch.Enabled = true;
            kittree.Enabled = true;
            ultraToolbarsManager1.SetRefreshButtonEnabled(true);
            splitContainer2.Panel1Collapsed = false;
            splitSearch.Panel1Collapsed = true;

        }
        /// <summary>
        /// A right-click on a row that is already selected keeps a multi-row selection. A
        /// right-click on an unselected row clears the selection and selects only that row, so menu
        /// actions apply to what was clicked. Popups get no menu.
        /// </summary>
        private void browserArea_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (IsPopUp)
                {
                    return;
                }
                UltraGrid grd = (UltraGrid)sender;
                UIElement element = grd.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                UltraGridCell cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (cell != null)
                {
                    if (cell.Row.Selected)
                    {
                        grd.ActiveRow = cell.Row;
                        contextMenuStrip1.Show(grd, new Point(e.X, e.Y));
                    }
                    else
                    {
                        grd.Selected.Rows.Clear();
                        grd.ActiveRow = cell.Row;
                        cell.Row.Selected = true;
                        contextMenuStrip1.Show(grd, new Point(e.X, e.Y));
                    }
                }
            }
        }
        /// <summary>
        /// Each one-second tick adds 8 and reports at most 100. Example: ticks 1 to 12 report 8 to
        /// 96, tick 13 reaches 104 and reports 100, and then the counter wraps to 0, so the bar
        /// cycles until the fill completes.
        /// </summary>
        private void timProgress_Tick(object sender, EventArgs e)
        {
            _progress += 8;
            FireProgressChange(Math.Min(100, _progress));
            if (_progress > 100)
                _progress = 0;
        }
        /// <summary>
        /// Works only with exactly one selected row, and does nothing otherwise; the history
        /// control gets that row's inventory key and item type.
        /// </summary>
        private void viewTransactionHistoryTsmi_Click(object sender, EventArgs e)
        {
            if (browserArea.Selected.Rows.Count != 1)
                return;
            ToolBrowserViewRow row = (ToolBrowserViewRow)((DataRowView)browserArea.Selected.Rows[0].ListObject).Row;

            Tools.ToolBrowser.ctrTransactionHistory tranHistCtrl = new Tools.ToolBrowser.ctrTransactionHistory(InventoryKeyFactory.Create(row), (ItemType)row.itemTypeId);
            tranHistCtrl.Show();

        }
        private void viewAdjustmentHistoryTsmi_Click(object sender, EventArgs e)
        {
            if (browserArea.Selected.Rows.Count != 1)
                return;
            ToolBrowserViewRow row = (ToolBrowserViewRow)((DataRowView)browserArea.Selected.Rows[0].ListObject).Row;

            Tools.ToolBrowser.ctrAdjustmentHistory tranHistCtrl = new Tools.ToolBrowser.ctrAdjustmentHistory(InventoryKeyFactory.Create(row), (ItemType)row.itemTypeId);
            tranHistCtrl.Show();
        }
        /// <summary>
        /// Three menu items share this handler. Their Tags end in the names matched below, and
        /// CoreUtility.StripTag(sender) supplies the string for the switch.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            switch (CoreUtility.StripTag(sender))
            {
                case "AddToCountTicket":
                    this.AddToCountTicket();
                    break;
                case "AddToPurchaseOrder":
                    this.AddToPurchaseOrder();
                    break;
                case "DeleteInventoryRecord":
                    DeleteInventoryRecords();
                    break;
            }
        }
        /// <summary>
        /// A node that already has more than one child counts as loaded, and the root (no parent)
        /// is never filled. Category nodes get their assignment children and a "Stock Locations"
        /// node gets its locations, replacing the blank placeholder child that made them
        /// expandable.
        /// </summary>
        private void kittree_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            if (e.TreeNode.Nodes.Count > 1)
                return;
            if (e.TreeNode.Parent == null)
                return;

            //Load subNode here		
            if (e.TreeNode.Parent.Key == "CategoriesRoot")
            {
                AddAssignmentsNodes(e.TreeNode);
            }
            else if (e.TreeNode.Text == "Stock Locations")
            {
                ExpandAllLocationsNodes(e.TreeNode);
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Search criteria come from the search control, so only stockpoint filtering is set here;
        /// _BuildCriteria fills every field for tree fills.
        /// </summary>
        private void _BuildCriteria_Base(ToolBrowserCriteria result)
        {
            result.FilterBasedOnCurrentStockpoint = true;
        }
        /// <summary>
        /// Two passes. The first checks every selected row and, at the first nonzero quantity,
        /// shows a message and returns before anything is unstocked. Only when all rows are zero
        /// does the second pass unstock each one, and then the browser refreshes.
        /// </summary>
        private void DeleteInventoryRecords()
        {
            if (this.browserArea.Selected.Rows.Count <= 0)
                return;

            foreach (var item in SelectedRows)
            {
                if (item.quantity == 0)
                    continue;

                MessageBox.Show("You can only delete inventory records when your quantity on hand is zero.",
                                "Can not delete",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }
            foreach (var item in SelectedRows)
            {
                StockService.UnStock(InventoryKeyFactory.Create(item));
            }
            RefreshBrowser();
        }
        /// <summary>
        /// Collects an inventory key for each selected row and sends them to the count ticket
        /// together; the wait cursor lasts for the using block.
        /// </summary>
        private void AddToCountTicket()
        {
            if (this.browserArea.Selected.Rows.Count <= 0)
                return;

            using (WaitCursorChanger wc = new WaitCursorChanger(this))
            {
                List<InventoryKey> newAdds = new List<InventoryKey>();

                foreach (dsScanBoxView.ScanBoxViewRow row in GetSelectedRows().ScanBoxView)
                {
                    var key = InventoryKeyFactory.Create(row);
                    newAdds.Add(key);
                }
                
                _workItem.AddToCountTicket(newAdds);
            }
        }
        /// <summary>
        /// Returns without a message when nothing is selected or the IsEntitledTo check fails.
        /// </summary>
        private void AddToPurchaseOrder()
        {
            if (this.browserArea.Selected.Rows.Count <= 0)
                return;

            if (!IsEntitledTo("P_And_R"))
                return;

            Cursor.Current = Cursors.WaitCursor;
            _workItem.AddToPurchaseOrder(GetSelectedRows());
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Passes the asset ids as the "assetIdList" report parameter, with an empty Guid array and
        /// this control's ToString() as the report's other inputs.
        /// </summary>
        private void Print(bool includeAllRows)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            var list = GetAssetIdPrintList(includeAllRows);
            parameters.Add("assetIdList", list);
            ctrBrowserReports report = new ctrBrowserReports(parameters);
            report.Init(this.ToString(), new Guid[] { }, this._workItem);
            report.Show();
        }
        private string SelectedNodeText
        {
            get
            {
                if (kittree == null || kittree.SelectedNodes.Count == 0)
                    return string.Empty;
                return kittree.SelectedNodes[0].Text;
            }
        }
        /// <summary>
        /// With the "All Materials" node selected and every row requested, an empty list is
        /// returned instead of listing each asset. Otherwise rows are walked in grid order, and
        /// with includeAllRows false only selected rows are kept. Example: 3 rows, 2 selected,
        /// Print Selected gives 2 ids.
        /// </summary>
        private List<string> GetAssetIdPrintList(bool includeAllRows)
        {
            List<string> result = new List<string>();

            // The single & evaluates both operands; with bools the result matches &&.
            if (SelectedNodeText.CompareTo(AllMaterialsString) == 0 & includeAllRows)
            {
                return result;
            }

            foreach (UltraGridRow row in browserArea.Rows)
            {
                if (!includeAllRows && !row.Selected)
                    continue;

                DataRowView dataRowView = (DataRowView)row.ListObject;
                ToolBrowserViewRow r = (ToolBrowserViewRow)dataRowView.Row;
                result.Add(r.assetId);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Runs the startup sequence and reports progress at 10, 20, 40, 60, 80 and 100, then
        /// resets to 0. The toolbar comes first, then the Print popup with its two buttons and the
        /// Refresh button. Categories and entities load before the tree is built, because
        /// BuildInitialTree reads _categories. The empty tables are created last.
        /// </summary>
        public override void BindMe()
        {
            base.BindMe();
            Cursor.Current = Cursors.WaitCursor;

            
            // Popup instances have no context menu, which matches the early return in
            // browserArea_MouseClick.
            if (IsPopUp)
            {
                this.browserArea.ContextMenuStrip = null;
            }

            FireProgressChange(10);
            FireStatusChange("Loading Toolbar...");
            ToolBarFactory factory = new ToolBarFactory();
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[]{
                        factory.GetMaterialBrowser(ultraToolbarsManager1, IsPopUp)
                });

            // join them up
            PopupMenuTool printPopup = new PopupMenuTool("Print");
            printPopup.SharedProps.Caption = "Print";
            printPopup.SharedProps.AppearancesSmall.Appearance.Image = Share.Icons.toolBarIcons.print;

            ButtonTool tbPrintAll = new ButtonTool("PrintAll");
            tbPrintAll.SharedProps.Caption = "Print All";
            ButtonTool tbPrintSelected = new ButtonTool("PrintSelected");
            tbPrintSelected.SharedProps.Caption = "Print Selected";

            this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[]{
				            printPopup,tbPrintAll,tbPrintSelected
            });

            // The Print popup is registered with the manager before it is placed on the first
            // toolbar and given its two child tools; the Print tools are referred to by their
            // keys.
            this.ultraToolbarsManager1.Toolbars[0].Tools.AddTool("Print");
            printPopup.Tools.AddToolRange(new string[] { "PrintAll", "PrintSelected" });

            ultraToolbarsManager1.AddRefreshButton(true);

            FireProgressChange(20);
            FireStatusChange("Loading Categories...");
            _categories = ListItemFactory.GetListItem(ListType.CategoriesMaterials);
            _categories.Fill(null, true, ListOptions.All, true);

            FireProgressChange(40);
            FireStatusChange("Loading Assignments...");
            _entities = ListItemFactory.GetListItem(ListType.Entities);
            _entities.Fill(null, true, ListOptions.All, true);

            FireProgressChange(60);
            FireStatusChange("Building Tree...");
            BuildInitialTree();

            FireProgressChange(80);
            FireStatusChange("Securing Form...");

            _browserFill = new dsToolBrowserFill.ToolBrowserViewDataTable();
            _blankDS = new ToolBrowserViewDataTable();

            // Hides the listed tools on the first toolbar; a key that is not on the toolbar is
            // skipped.
            DisableNonImplementedButtons("sec_00_30_03_DeleteMaterial");

            FireProgressChange(100);
            FireStatusChange("");
            FireProgressChange(System.Convert.ToInt32(0));
            Cursor.Current = Cursors.Default;
        }
        private void AddToTransfer()
        {
            if (this.browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                _workItem.TransferMaterials(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }
        private void AddToKit()
        {
            if (this.browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                _workItem.AddToKit(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }
        private void AddToPickTicket()
        {
            if (this.browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                _workItem.AddToPickTicket(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Unlike the other actions, errors from picking are caught and shown to the user, and the
        /// cursor is reset either way.
        /// </summary>
        private void PickForPickTicket()
        {
            if (this.browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    _workItem.PickForPickTicket(GetSelectedRows());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Chooses what to load from the selected node. A tagged node filters the current view by
        /// kitId. Otherwise the key is split at "*" into category and location parts. Example:
        /// "AllCategories*AllStockLocations" gives "AllCategories" and "AllStockLocations", and
        /// both become the empty Guid. A plain category key has no "*", and a "...*StockLocations"
        /// key names a group node; both just empty the grid.
        /// </summary>
        private void KitTree_Selected()
        {
            ClearRefreshNode();
            if (kittree.SelectedNodes.Count <= 0)
                return;
            Infragistics.Win.UltraWinTree.UltraTreeNode selNode = kittree.SelectedNodes[0];
            // The selected node is expanded, which raises BeforeExpand and loads its children on
            // demand.
            selNode.Expanded = true;
            if (selNode.Tag != null)
            {
                _browserView.RowFilter = " kitId = '" + selNode.Tag.ToString() + "'";
                BindBrowserAndUpdate(false);
            }
            else
            {
                string categoryId = "";
                string assignedId = "";

                int sepIndex = selNode.Key.IndexOf("*");

                if (sepIndex != -1)
                {
                    categoryId = selNode.Key.Substring(0, sepIndex);
                    // The substring length equals Key.Length minus (sepIndex + 1), so the location
                    // part runs to the end of the key.
                    assignedId = selNode.Key.Substring(sepIndex + 1, selNode.Key.Length - (categoryId.Length + 1));
                }
                // Only a node that names both a category (or "All") and a specific or "All"
                // location starts a fetch; the "Categories" root and the group nodes do not.
                if (categoryId != "Categories" && assignedId != "" && assignedId != "StockLocations")
                {
                    if (categoryId == "AllCategories")
                        categoryId = new Guid().ToString();
                    if (assignedId == "AllStockLocations")
                        assignedId = new Guid().ToString();

                    // Stored so FillBrowserArea and the tracked refresh node can repeat this exact
                    // fetch later.
                    _categoryId = new Guid(categoryId);
                    _assignmentId = new Guid(assignedId);
                    FillMyDTBrowserFill(categoryId, assignedId);
                    SetRefreshNode(selNode);
                }
                else
                {
                    UnBindBrowser();
                }
            }
        }
        private void CreateNewMaterial()
        {
            Cursor.Current = Cursors.WaitCursor;
            _workItem.NewMaterial();
            Cursor.Current = Cursors.Default;
        }
        private void CreateNewMaterialWebView()
        {
            Cursor.Current = Cursors.WaitCursor;
            _workItem.NewMaterialWebView();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only the first selected row is opened, even when several are selected; it is opened
        /// through its inventory key with the flag true.
        /// </summary>
        public override void EditSelected()
        {
            if (browserArea.Selected.Rows.Count <= 0)
                return;

            GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView toolInfo = GetSelectedRows();
            
            if (toolInfo.ScanBoxView.Count == 0)
                return;

            var key = InventoryKeyFactory.Create(toolInfo.ScanBoxView[0]);

            _workItem.EditMaterial(key, true);
        }
        /// <summary>
        /// One row uses the single-key overload of AdjustInventory, and more than one uses the list
        /// overload.
        /// </summary>
        private void AdjustInventory()
        {
            var selectedInventory = SelectedRows;

            if (selectedInventory.Count > 1)
            {
                List<InventoryKey> result = new List<InventoryKey>();
                foreach (var row in selectedInventory)
                {
                    var key = InventoryKeyFactory.Create(row);
                    result.Add(key);
                }
                _workItem.AdjustInventory(result);
            }
            else
            {
                var key = InventoryKeyFactory.Create(selectedInventory[0]);
                _workItem.AdjustInventory(key);
            }

        }
        /// <summary>
        /// Copies the selected rows into a new dsScanBoxView through RowMapper, then sets entityId
        /// from assignedToId and returnToId from managerId. This is the shape the work item and the
        /// selection event expect.
        /// </summary>
        private GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView GetSelectedRows()
        {
            GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView result = new GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView();
            for (int i = 0; i < browserArea.Selected.Rows.Count; i++)
            {
                DataRowView drv = (DataRowView)browserArea.Selected.Rows[i].ListObject;
                ToolBrowserViewRow row = (ToolBrowserViewRow)drv.Row;
                GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView.ScanBoxViewRow newRow =
                    result.ScanBoxView.NewScanBoxViewRow();
                RowMapper.Map(row, newRow);
                newRow.entityId = row.assignedToId;
                newRow.returnToId = row.managerId;
                result.ScanBoxView.Rows.Add(newRow);
            }
            return result;
        }
       /// <summary>
       /// Handlers are added only on the first build, when the tree is still empty; later builds
       /// clear the nodes, so BeforeExpand is never subscribed twice. The root is then filled with
       /// "All Categories" and one node per category, each given a blank child so it shows as
       /// expandable.
       /// </summary>
       private void BuildInitialTree()
        {
            if (kittree.Nodes.Count > 0)
                kittree.Nodes.Clear();
            else
                kittree.BeforeExpand+=new BeforeNodeChangedEventHandler(kittree_BeforeExpand);

            Infragistics.Win.UltraWinTree.UltraTreeNode root = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            root.Text = "Categories";
            root.Key = "CategoriesRoot";
            kittree.Nodes.Add(root);

            Infragistics.Win.UltraWinTree.UltraTreeNode parent = kittree.Nodes[0];
            Infragistics.Win.UltraWinTree.UltraTreeNode allCats = new UltraTreeNode("AllCategories", "All Categories");
            allCats.Nodes.Add();
            parent.Nodes.Add(allCats);

            // The category list is filled again here, so a rebuild reflects current data even when
            // the caller filled it just before.
            _categories.Fill(null, true, ListOptions.All, true);
            DataView dataView = new DataView(_categories.DataTable);

            foreach (DataRowView item in dataView)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode category = new Infragistics.Win.UltraWinTree.UltraTreeNode(item["masterCategoryId"].ToString(), item["description"].ToString());
                parent.Nodes.Add(category);
                category.Nodes.Add();
            }
            kittree.Nodes[0].Expanded = true;
            lbStatus.Text = "";
        }
        /// <summary>
        /// Replaces the placeholder with an "All" node and a "Stock Locations" group. Both keys are
        /// the category key plus "*" and a suffix, which KitTree_Selected later splits. The group
        /// gets its own placeholder child so its locations load when it is expanded.
        /// </summary>
        private void AddAssignmentsNodes(Infragistics.Win.UltraWinTree.UltraTreeNode categoryNode)
        {
            categoryNode.Nodes.Clear();
            Infragistics.Win.UltraWinTree.UltraTreeNode emps;
            if (categoryNode.Key == "AllCategories")
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode allAssignee = new Infragistics.Win.UltraWinTree.UltraTreeNode(categoryNode.Key + "*AllStockLocations", AllMaterialsString);
                categoryNode.Nodes.Add(allAssignee);
            }
            else
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode allAssignee = new Infragistics.Win.UltraWinTree.UltraTreeNode(categoryNode.Key + "*AllStockLocations", "All " + categoryNode.Text);
                categoryNode.Nodes.Add(allAssignee);
            }
            emps = new Infragistics.Win.UltraWinTree.UltraTreeNode(categoryNode.Key + "*StockLocations", "Stock Locations");
            categoryNode.Nodes.Add(emps);
            emps.Nodes.Add();
        }
        /// <summary>
        /// Lists only entities of type 'L' that are stockpoints. Each child key is the category
        /// prefix up to and including "*" followed by the entity id. Example: "abc*StockLocations"
        /// becomes "abc*" plus the id.
        /// </summary>
        private void ExpandAllLocationsNodes(Infragistics.Win.UltraWinTree.UltraTreeNode treeNode)
        {
            treeNode.Nodes.Clear();
            DataView v = new DataView(_entities.DataTable);
            v.RowFilter = " entityType = 'L' AND stockpoint = 1 ";

            string keyData = treeNode.Key.Substring(0, treeNode.Key.IndexOf("*") + 1);

            Object img = Resources.ResourceManager.GetObject("StockpointIndicator");
            for (int i = 0; i < v.Count; i++)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode newTreeNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(keyData + v[i]["twEntityId"], v[i]["description"].ToString());
                // The filter already keeps only rows with stockpoint = 1, so each listed node gets
                // the indicator image.
                if (Convert.ToBoolean(v[i]["stockpoint"]))
                    newTreeNode.LeftImages.Add(img);
                treeNode.Nodes.Add(newTreeNode);
            }


        }
        /// <summary>
        /// Binds the empty table instead of null, so the grid's layout survives while no results
        /// are shown.
        /// </summary>
        private void UnBindBrowser()
        {
            browserArea.DataSource = _blankDS;
            
            lbSearchResults.Visible = false;
            lbSearchResultsTag.Visible = false;
        }
        /// <summary>
        /// A Guid.Empty string leaves the category or location filter null instead of setting it to
        /// the empty Guid. The other fields are fixed to a materials-only query filtered on the
        /// current stockpoint, with no text filters and no kit contents.
        /// </summary>
        private static ToolBrowserCriteria _BuildCriteria(string categoryId, string assignmentId)
        {
            // fix Up Nothings
            ToolBrowserCriteria result = new ToolBrowserCriteria()
            {
                CategoryId = (new Guid(categoryId) == Guid.Empty) ? new Guid?() : new Guid(categoryId),
                AssignedToId = (new Guid(assignmentId) == Guid.Empty) ? new Guid?() : new Guid(assignmentId),
                ItemNumberOrBarcode = "",
                IsMaterial = true,
                FilterBasedOnCurrentStockpoint = true,
                IncludeKitContents = false,
                Description = ""
            };
            return result;
        }
        /// <summary>
        /// The runner may complete off the UI thread, so the call is re-posted with BeginInvoke
        /// before any control is touched. A completion whose sender is not the current _runner is
        /// dropped, so the results of a cancelled run can't overwrite newer ones. The elapsed label
        /// shows the first eight characters of the TimeSpan text. Example: "00:01:23.4567890" shows
        /// "00:01:23".
        /// </summary>
        void ToolBrowserRunner_Completed(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                base.BeginInvoke(new EventHandler<EventArgs>(ToolBrowserRunner_Completed), new object[] { sender, e });
            }
            else
            {
                // A completion from a run that has since been replaced is ignored.
                if (!ReferenceEquals(sender, _runner))
                    return;
                _browserFill = _runner.Result.DataTable;
                _browserView = new DataView(_browserFill);

                BindBrowserAndUpdate(true);

                lbSearchResults.Visible = true;
                lbSearchResultsTag.Visible = true;

                lblElapsed.Visible = true;
                TimeSpan elapsed = Util.Elapsed();
                lblElapsed.Text = elapsed.ToString().Substring(0, 8);

                lbSearchResults.Text = (_browserView == null) ? "0" : _browserView.Count.ToString();
                timProgress.Stop();
                FireStatusChange(string.Empty);
                FireProgressChange(0);
                _isFillingBrowser = false;
            }
        }

        /// <summary>
        /// Empties the grid and sets the status text. A run still in progress is cancelled and
        /// detached before the new one is created, so only one runner's completion is handled. The
        /// filling flag is set before BeginRun, and Util.Elapsed() is called just after it starts,
        /// which is the time that the completion later displays.
        /// </summary>
        private void BeginFill(ToolBrowserCriteria c)
        {
            UnBindBrowser();

          

            if (kittree.SelectedNodes.Count > 0)
                FireStatusChange(string.Format("Retrieving {0} . . .", kittree.SelectedNodes[0].Text));
            else
                FireStatusChange("Retrieving . . .");

            if (_runner != null)
            {
                _runner.Cancel();
                _runner.Completed -= ToolBrowserRunner_Completed;
            }
            c.IsExpanded = true;

            _runner = new GARMEVIO.Enterprise.Business.Tools.ToolBrowserRunner(c);
            _runner.Completed += ToolBrowserRunner_Completed;
            _isFillingBrowser = true;
            _runner.BeginRun();
            Util.Elapsed();
            timProgress.Start();
        }
        private void FillMyDTBrowserFill(string categoryId, string assignmentId)
        {
            ToolBrowserCriteria c = _BuildCriteria(categoryId, assignmentId);
            BeginFill(c);
        }
        private void DisableNonImplementedButtons(params string[] navConstants)
        {
            foreach (string k in navConstants)
            {
                if(this.ultraToolbarsManager1.Toolbars[0].Tools.Exists(k))
                    ultraToolbarsManager1.Toolbars[0].Tools[k].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            }
        }
        /// <summary>
        /// Clears the selection, looks up the master and expands its category node under the top
        /// node, then selects and activates every grid row whose masterId matches. Any exception,
        /// such as a missing category node, gives false instead of being thrown.
        /// </summary>
        public bool NavigateTo(Guid masterId)
        {
            try
            {
                browserArea.Selected.Rows.Clear();
                browserArea.ActiveRow = null;
                Masters masters = new Masters();
                masters.GetMaster(masterId);
                string categoryId = masters.DataTable[0].categoryId.ToString();
                kittree.TopNode.Nodes[categoryId].Expanded = true;

                string colName = _browserFill.masterIdColumn.ToString();
                foreach (UltraGridRow r in browserArea.Rows)
                {
                    if ((Guid)r.Cells[colName].Value == masterId)
                    {
                        r.Selected = true;
                        r.Activate();
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        private void MaterialBrowserAreaAfterSelectChangeEvent(object sender, AfterSelectChangeEventArgs e)
        {
            BrowserAreaAfterSelectChangeEvent(sender, e);
        }
    }
}
