/*
 * Shows inventory items in a grid and lets the user act on the selected rows, choosing which rows
 * to show through a lazily built category and assignment tree or through a search panel. Picking a
 * tree leaf turns its key into category and assignment ids. Those ids go through _BuildCriteria
 * into BeginFill, which starts a ToolBrowserRunner. Its Completed event is brought back to the UI
 * thread, binds a new DataView of the result to the grid, and ends in RefreshComplete, which
 * clears _isFillingBrowser. Rows are styled while they bind (kit and BLE icons, a hidden bleSort
 * key) and after binding (aging pills, last-scan mismatches). Context-menu and toolbar actions
 * mostly turn the selection into a dsScanBoxView, hand it to the ToolBrowserWorkItem controller,
 * and then refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.LostAndFound;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Properties;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.Icons;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    /// <summary>
    /// Plugs into BrowserBaseCtrl by overriding BrowserArea and BrowserAreaDataSource, so the base
    /// class works on this grid and the view it binds. Search uses type checks against
    /// ctrKitBrowser, so that subclass shares this code with small changes in behaviour.
    /// </summary>
    [SmartPart]
    public class ctrToolBrowser : BrowserBaseCtrl
    {
        /// <summary>
        /// Light red background for last-scan-location cells whose text differs from the row's
        /// assignment.
        /// </summary>
        private readonly Color RedPillColor = Color.FromArgb(243, 199, 196);
        /// <summary>
        /// Column keys shared by the column setup in InitializeComponent and by the formatting
        /// code, so each must match a column of the filled data table.
        /// </summary>
        private const string AgingColumnName = "ageDays", AssignedToColumnName = "assignedTo", LastScanLocationColumnName = "lastScanLocation";

        /// <summary>
        /// Category list loaded in BindMe and refilled by every BuildInitialTree; its rows become
        /// the category nodes under the tree root.
        /// </summary>
        private IListItem _categories;
        /// <summary>
        /// Employees and locations used to build the tree's assignment nodes. It is refilled on
        /// stockpoint and list changes, and Search does nothing until it has been loaded.
        /// </summary>
        private IListItem _entities;
        /// <summary>
        /// Created on the first Search call and kept afterwards; IsSearchVisible only tests whether
        /// it exists.
        /// </summary>
        private ctrTBSearch _searchControl;
        /// <summary>
        /// _browserFill holds the last fill result; BindMe resets it to an empty table and each
        /// runner completion replaces it.
        /// </summary>
        private dsToolBrowserFill.ToolBrowserViewDataTable _blankDS, _browserFill;
        /// <summary>
        /// The view the grid binds to, rebuilt on each completion. Kit tree nodes filter it by
        /// kitId without fetching again, and it stays null until the first fill finishes.
        /// </summary>
        private DataView _dvBrowserView;
        /// <summary>
        /// Category id of the last chosen tree node; Guid.Empty stands for all categories and
        /// becomes a null criterion in _BuildCriteria.
        /// </summary>
        protected Guid _categoryId = Guid.Empty;
        /// <summary>
        /// Assignment id of the last chosen tree node, reused by Explode Kits, the Return link and
        /// FillBrowserArea to fetch again.
        /// </summary>
        protected Guid _assignmentId = Guid.Empty;
        /// <summary>
        /// When true, toggling Explode Kits does not fetch again.
        /// </summary>
        private bool _browsingKit = false;
        /// <summary>
        /// Criteria of the latest fill; SetExpandedViewEnabled fetches again with it and
        /// asset-targeted refreshes use it as their base.
        /// </summary>
        private ToolBrowserCriteria _lastCriteria;
        /// <summary>
        /// Progress percentage that timProgress advances while a fill or asset refresh runs.
        /// </summary>
        private int _progress = 0;
        /// <summary>
        /// Set while BindMe changes cbxExpandedView itself, so the CheckedChanged handler does not
        /// react.
        /// </summary>
        private bool _ignoreSelectionChange;
        /// <summary>
        /// True from BeginFill until RefreshComplete; blocks the Refresh button and tree-driven
        /// refreshes during a fill. It is volatile because the refresh-tracking predicate may read
        /// it away from the UI thread.
        /// </summary>
        private volatile bool _isFillingBrowser;
        /// <summary>
        /// The runner of the current fill; a completion whose sender is not this instance is
        /// dropped.
        /// </summary>
        private ToolBrowserRunner _runner;
        /// <summary>
        /// Cached flag read in InitializeRow; it is read again in BindMe and on each completion so
        /// that rows match the current setting.
        /// </summary>
        private bool _ownerIsRootForQuantityTools;
        private IFlagsAdapter _flags;
        /// <summary>
        /// Runner for refreshes limited to given assets; UnBindBrowser cancels it.
        /// </summary>
        private AssetRefreshRunner _assetRefreshRunner;
        /// <summary>
        /// Direction for the next sort on the BLE column. It flips on each click, so the first
        /// click sorts descending and the second ascending.
        /// </summary>
        private bool _bleSortDescending = true;
        /// <summary>
        /// True when the last sort change swapped ble for bleSort, which tells AfterSorted to draw
        /// the arrow on the ble header.
        /// </summary>
        private bool _bleSorted = false;

        protected override UltraGrid BrowserArea
        {
            get { return browserArea; }
        }
        /// <summary>
        /// Null until the first fill completes.
        /// </summary>
        protected override object BrowserAreaDataSource
        {
            get { return _dvBrowserView; }
        }
        /// <summary>
        /// Publishes the selection on the global topic, but not for a single kit or in popup mode.
        /// Failures are reported through Errors.Submit instead of reaching the grid event.
        /// </summary>
        protected override void HandleAfterSelectChangeEvent()
        {
            if (IsKitSelected)
                return;
            try
            {
                if (SelectedToolChangeEvent != null && !IsPopUp)
                    SelectedToolChangeEvent(this, new DataEventArgs<dsScanBoxView>(GetSelectedRows()));
            }
            catch (Exception ex) { Errors.Submit(ex, ErrorCode.Unexpected); }
        }
        /// <summary>
        /// Clears the selection and the active row so nothing stays selected after new data
        /// arrives. Then it runs the per-row formatting, which needs the rows to be bound first.
        /// </summary>
        protected override void UpdatesAfterBind()
        {
            browserArea.Selected.Rows.Clear();
            browserArea.ActiveRow = null;
            FormatAgingColumn();
            FormatLastScanAreaAndLocationColumns();
        }
        /// <summary>
        /// With the search panel collapsed, fetches again from the stored tree ids; otherwise it
        /// runs the open search again through its Go method.
        /// </summary>
        protected override void FillBrowserArea()
        {
            if (splitSearch.Panel1Collapsed)
                FillMyDTBrowserFill(_categoryId.ToString(), _assignmentId.ToString());
            else
                _searchControl.Go();
        }
        /// <summary>
        /// Injected work item that most row actions hand the selection to.
        /// </summary>
        [ServiceDependency]
        public ToolBrowserWorkItem Controller { get; set; }
        private bool IsRowSelected
        {
            get { return SelectedRows.Count != 0; }
        }
        /// <summary>
        /// True only for exactly one selected row whose itemType is "K"; a kit inside a multi-row
        /// selection gives false.
        /// </summary>
        private bool IsKitSelected
        {
            get
            {
                var rows = SelectedRows;
                return rows.Count == 1 && rows[0].itemType == "K";
            }
        }
        /// <summary>
        /// True only for exactly one selected row with itemType "Q".
        /// </summary>
        private bool IsQtyToolSelected
        {
            get
            {
                List<dsToolBrowserFill.ToolBrowserViewRow> rows = SelectedRows;
                return rows.Count == 1 && SelectedRows[0].itemType == "Q";
            }
        }
        /// <summary>
        /// True when at least one row is selected and every selected row is "Q"; an empty selection
        /// gives false.
        /// </summary>
        private bool AreQtyToolsSelected
        {
            get
            {
                var rows = SelectedRows;

                if (!rows.Any())
                    return false;

                if (rows.Any(row => row.itemType != "Q"))
                    return false;

                return true;
            }
        }
        /// <summary>
        /// True only for exactly one selected row with itemType "T"; the meter, aging, scan and
        /// service request menu items depend on it.
        /// </summary>
        private bool IsUniqueToolSelected
        {
            get
            {
                List<dsToolBrowserFill.ToolBrowserViewRow> rows = SelectedRows;
                return rows.Count == 1 && rows[0].itemType == "T";
            }
        }

        /// <summary>
        /// In popup mode, double-click and Create return the selection to the controller and close
        /// the pane, BindMe removes the context menu, and no selection events are published.
        /// </summary>
        public bool IsPopUp { get; set; }

        /// <summary>
        /// Maps each selected grid row back to its typed data row through the DataRowView behind
        /// it. The list follows the grid's selection order and is built anew on each read.
        /// </summary>
        public List<dsToolBrowserFill.ToolBrowserViewRow> SelectedRows
        {
            get
            {
                var result = new List<dsToolBrowserFill.ToolBrowserViewRow>();
                var rows = browserArea.Selected.Rows;
                for (int i = 0; i < rows.Count; i++)
                {
                    var rView = (DataRowView)rows[i].ListObject;
                    result.Add((dsToolBrowserFill.ToolBrowserViewRow)rView.Row);
                }
                return result;
            }
        }
        /// <summary>
        /// Stays true after the search panel is closed, because the control is kept once created.
        /// </summary>
        private bool IsSearchVisible
        {
            get { return _searchControl != null; }
        }

        /// <summary>
        /// RecolorControls must follow InitializeComponent because it restyles grid headers, and
        /// _flags must be resolved before the flag reads below.
        /// </summary>
        public ctrToolBrowser()
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            RecolorControls();

            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // No selection check here; contextMenuStrip1_Opening enables this item only for a
            // single "T" row.
            viewMeterHistoryTsmi.Click += (s, e) => Controller.ViewMeterHistory();

            lbSearchResults.Visible = false;
            lbSearchResultsTag.Visible = false;
            this.lblElapsed.Visible = false;
            // Starting with the search panel collapsed makes FillBrowserArea use the tree path
            // until Search opens it.
            splitSearch.Panel1Collapsed = true;
            addToCountTicketTsmi.Visible = true;
            _flags = Ioc.Resolve<IFlagsAdapter>();

            menuItemAssignResponsibleParty.Visible = true;

            // Show/hide the site manager menu item - based on IotPilot
            menuItemSendToSiteManager.Visible = _flags.GetFlag("IotPilot", false);

            // Read before any fill, so InitializeRow sees the flag on the first binding.
            _ownerIsRootForQuantityTools = _flags.GetFlag("OwnerIsRootForQuantityTools", false);
            // The predicate stops the tracked tree node from triggering a reload while a fill is
            // running.
            TrackSelectedTreeNodeForRefresh(kittree, KitTree_Selected, () => !_isFillingBrowser);
            Load += this.CtrToolBrowser_Load;
            // Both sort handlers work together to sort the image-only ble column through the
            // hidden numeric bleSort column.
            browserArea.BeforeSortChange += browserArea_BeforeSorted;
            browserArea.AfterSortChange += browserArea_AfterSorted;
        }

        /// <summary>
        /// Turns a header sort on ble into a sort on bleSort, whose values 0, 1 and 2 are set in
        /// InitializeRow. If bleSort is already in the sorted set, the change was already
        /// redirected and nothing is changed. Trace: first click on ble removes ble, adds bleSort
        /// descending, flips the flag to false and sets _bleSorted; the next click adds bleSort
        /// ascending.
        /// </summary>
        private void browserArea_BeforeSorted(object sender, BeforeSortChangeEventArgs e)
        {
            foreach (var col in e.SortedColumns)
            {
                if (col.ToString() == "bleSort [hidden]")
                {
                    _bleSorted = false;
                    return;
                }
            }

            // Each column that is not ble resets _bleSorted, so the flag ends with the outcome of
            // the last column visited.
            foreach (var col in e.SortedColumns)
            {
                if (col.ToString() == "ble")
                {
                    e.SortedColumns.Remove("ble");
                    e.SortedColumns.Add(browserArea.DisplayLayout.Bands[0].Columns["bleSort"],
                        _bleSortDescending);
                    _bleSortDescending = !_bleSortDescending;
                    _bleSorted = true;
                }
                else
                {
                    _bleSorted = false;
                }
            }
        }

        /// <summary>
        /// The grid marks bleSort, which is hidden, as the sorted column, so this puts a visible
        /// arrow on the ble header instead.
        /// </summary>
        private void browserArea_AfterSorted(object sender, BandEventArgs e)
        {
            if (_bleSorted)
            {
                SortIndicator sortIndicator = SortIndicator.Ascending;
                // _bleSortDescending was already flipped in BeforeSorted, so true here means the
                // sort just applied was ascending. The arrow direction is the opposite of the flag
                // as it stands now.
                if (!_bleSortDescending)
                    sortIndicator = SortIndicator.Descending;

                // Sets the arrow only when the header has none, leaving any arrow already shown
                // unchanged.
                if (browserArea.DisplayLayout.Bands[0].Columns["ble"].SortIndicator == SortIndicator.None)
                {
                    browserArea.DisplayLayout.Bands[0].Columns["ble"].SortIndicator = sortIndicator;
                }
            }
        }

        /// <summary>
        /// Default order once loaded: category, then description, both ascending.
        /// </summary>
        private void CtrToolBrowser_Load(object sender, EventArgs e)
        {
            browserArea.Sort(new Dictionary<string, SortIndicator> { { "category", SortIndicator.Ascending }, { "description", SortIndicator.Ascending } });
        }

        /// <summary>
        /// Does nothing unless ShowAgingColumn is on. Thresholds come from org settings on every
        /// bind, so changes to those settings take effect on the next fill.
        /// </summary>
        private void FormatAgingColumn()
        {
            // Set aging background colors
            if (!_flags.GetFlag("ShowAgingColumn", false))
                return;

            var band = browserArea.DisplayLayout.Bands[0];
            var agingCol = band.Columns[AgingColumnName];
            var settings = Ioc.Resolve<IOrgSettingsAdapter>().GetOrgSettings();
            int yellow = settings.ToolAgeYellowThresholdDays;
            int red = settings.ToolAgeRedThresholdDays;
            agingCol.CellAppearance.TextHAlign = HAlign.Center;

            foreach (var row in browserArea.Rows)
            {
                var cell = row.Cells[AgingColumnName];
                SetToolAgingBackgrounds(cell, yellow, red);
            }
        }

        /// <summary>
        /// Paints a row's last-scan-location cell red when it is not blank and its text differs
        /// from the Assignment text. For example, assignment "Shop" with last scan "Yard" is
        /// flagged, while a blank or equal value is left alone. The method is skipped while the
        /// location column is hidden, which SetExpandedViewEnabled does unless IotPilot and
        /// expanded view are both on.
        /// </summary>
        private void FormatLastScanAreaAndLocationColumns()
        {
            var band = browserArea.DisplayLayout.Bands[0];
            var locCol = band.Columns[LastScanLocationColumnName];

            if (locCol.Hidden)
                return;

            foreach (var row in browserArea.Rows)
            {
                var assignment = row.Cells[AssignedToColumnName].Value.ToString();
                var cell = row.Cells[locCol];
                var lastScanLoc = cell.Value.ToString();

                if (!string.IsNullOrWhiteSpace(lastScanLoc) &&
                    lastScanLoc != assignment)
                {
                    cell.Appearance.BackColor = RedPillColor;
                    cell.ToolTipText = "The last BLE scan location does not match the assignment for this item.";
                }
            }
        }

        /// <summary>
        /// A cell that does not parse as an integer gets no background. With yellow 30 and red 60,
        /// an age of 20 gets nothing, 45 yellow and 60 or more red; if red is not above yellow, the
        /// yellow range is empty and only red applies.
        /// </summary>
        private void SetToolAgingBackgrounds(UltraGridCell cell, int yellowThreshold, int redThreshold)
        {
            int age;

            if (int.TryParse(cell.Value.ToString(), out age))
            {
                Bitmap backGround = null;

                if (age >= yellowThreshold && age < redThreshold)
                {
                    backGround = ImagesIcons.pill_yellow;
                }
                else if (age >= redThreshold)
                {
                    backGround = ImagesIcons.pill_red;
                }

                if (backGround != null)
                {
                    cell.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
                    cell.Appearance.ImageBackground = backGround;
                }
            }
        }

        /// <summary>
        /// Raised from HandleAfterSelectChangeEvent with the selection as a dsScanBoxView.
        /// </summary>
        [EventPublication("topic://Core/SelectedToolChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<dsScanBoxView>> SelectedToolChangeEvent;

        /// <summary>
        /// Raised after a retirement so that lost-item browsers reload.
        /// </summary>
        [EventPublication("LostBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<string>> LostBrowserRefreshRequestEvent;

        /// <summary>
        /// Same topic this control subscribes to below; RetireTool raises it with null arguments,
        /// which the handler treats as a full refresh.
        /// </summary>
        [EventPublication("ToolBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<List<Asset>>> RefreshToolBrowsers;

        /// <summary>
        /// The test is on the sender's type, not on the sender itself. A popup browser closes its
        /// pane's parent, which is cast to Form.
        /// </summary>
        [EventSubscription("topic://Shell/PaneCloseRequest", Thread = ThreadOption.UserInterface)]
        public void PaneCloseRequestEvent(object sender, DataEventArgs<Control> e)
        {
            if (sender is ctrToolBrowser && IsPopUp)
                ((Form)e.Data.Parent).Close();
        }
        /// <summary>
        /// Moves the selection by e.Data rows, then keeps moving while IsToolPartOfAKit says the
        /// row now selected is a kit and one more step stays in range.
        /// </summary>
        [EventSubscription("topic://Core/RequestNextToolEvent", Thread = ThreadOption.UserInterface)]
        public void RequestNextToolEvent(object sender, DataEventArgs<int> e)
        {
            SelectRowFromCurrentSelectedRow(e.Data);
            while (IsToolPartOfAKit(e.Data))
            {
                SelectRowFromCurrentSelectedRow(e.Data);
            }
        }
        /// <summary>
        /// Empties the grid, reloads entities and rebuilds the tree for the new stockpoint; the
        /// grid stays empty until the user picks a node.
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
        /// <summary>
        /// Items[3] is viewTransactionHistoryTsmi in the order InitializeComponent adds the menu
        /// items, so adding or reordering items changes which one this toggles.
        /// </summary>
        [EventSubscription("topic://Core/ActiveRepairParts", Thread = ThreadOption.UserInterface)]
        public void OnStatusUpdate(object sender, DataEventArgs<bool> e)
        {
            Cursor.Current = Cursors.WaitCursor;
            TWUser.Instance.EnableControl(contextMenuStrip1.Items[3], e.Data);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Invoke blocks until RefreshComplete has run on the UI thread. Exceptions from the
        /// marshalled call are reported, and a failure while reporting is swallowed.
        /// </summary>
        private void AssetRefreshRunnerCompleted(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                try
                {
                    Invoke(new EventHandler<EventArgs>(AssetRefreshRunnerCompleted), new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    try
                    { Errors.Submit(ex, ErrorCode.Unexpected); }
                    catch { }
                }
                return;
            }

            RefreshComplete();
        }
        /// <summary>
        /// Null or empty data means a full refresh through the base RefreshBrowser. Otherwise the
        /// asset list is copied and an AssetRefreshRunner starts against the grid with
        /// _lastCriteria, which is null if no fill has run. The progress timer stops in
        /// RefreshComplete once that runner completes.
        /// </summary>
        [EventSubscription("ToolBrowserRefreshRequestEvent", Thread = ThreadOption.UserInterface)]
        public void ToolBrowserRefreshRequestEvent(object sender, DataEventArgs<List<Asset>> e)
        {
            if (e == null || e.Data == null || e.Data.Count == 0)
            {
                RefreshBrowser();
            }
            else
            {
                var data = new List<Asset>(e.Data);
                _assetRefreshRunner = new AssetRefreshRunner();
                _assetRefreshRunner.Completed += AssetRefreshRunnerCompleted;
                _assetRefreshRunner.BaseCriteria = this._lastCriteria;
                _assetRefreshRunner.BeginRun(BrowserArea, data);
                FireStatusChange("Accounting for changes...");
                timProgress.Start();
            }
        }
        /// <summary>
        /// Status, stockpoint and entity changes reload entities and rebuild the tree; unit and
        /// category changes only rebuild, since BuildInitialTree refills categories itself. The
        /// event is then passed on to the base class and to the search panel, if it exists.
        /// </summary>
        [EventSubscription("topic://TWSCShell/ListChangeEvent", Thread = ThreadOption.UserInterface)]
        public void ListChanged(object sender, DataEventArgs<ListType> e)
        {
            switch (e.Data)
            {
                case ListType.StatusCodes: //Statuses
                    _entities = ListItemFactory.GetListItem(ListType.Entities);
                    _entities.Fill(null, true, ListOptions.All, true);
                    BuildInitialTree();
                    break;
                case ListType.StockLocations: //Stockpoints
                case ListType.Entities: // employees and locations made in the Lists tab
                    _entities = ListItemFactory.GetListItem(ListType.Entities);
                    _entities.Fill(null, true, ListOptions.All, true);
                    BuildInitialTree();
                    break;
                case ListType.UnitsOfMeasure: //Unit of Measures
                    BuildInitialTree();
                    break;
                case ListType.CategoriesTools: //Categories
                    BuildInitialTree();
                    break;
            }
            OnListChangeEvent(sender, e);
            if (_searchControl != null)
                _searchControl.OnListChangeEvent(sender, e);
        }
        /// <summary>
        /// Clears the grid first. The panel opens only once entities have loaded, which happens in
        /// BindMe. The tree is disabled except in the kit browser, and the search control is built
        /// only the first time Panel1 is empty. btnSearch ends disabled whenever a search control
        /// exists, even when entities were not loaded.
        /// </summary>
        public void Search()
        {
            UnBindBrowser();
            if (_entities != null)
            {
                btnSearch.Enabled = false;
                kittree.Enabled = this is GARMEVIO.Enterprise.Views.Tools.ToolBrowser.KitBrowser.ctrKitBrowser;
                ultraToolbarsManager1.SetRefreshButtonEnabled(false);
                btnBackToSearchResults.Visible = false;

                if (splitSearch.Panel1.Controls.Count == 0)
                {
                    var search = new ctrTBSearch(this is GARMEVIO.Enterprise.Views.Tools.ToolBrowser.KitBrowser.ctrKitBrowser);
                    search.SearchCleared += search_SearchCleared;
                    search.SearchClose += search_SearchClose;
                    search.SearchRequested += search_SearchRequested;
                    search.Dock = DockStyle.Fill;
                    splitSearch.Panel1.Controls.Add(search);
                    _searchControl = search;
                }
                splitContainer1.Panel1Collapsed = true;
                splitSearch.Panel1Collapsed = false;
            }
            btnSearch.Enabled = !IsSearchVisible;
        }
        /// <summary>
        /// The case labels match the menu tags without their sec_ codes, e.g. tag
        /// sec_00_35_04AddToTransfer pairs with case AddToTransfer. A tag with no matching case
        /// throws ArgumentException.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            switch (CoreUtility.StripTag(sender))
            {
                case "AddToCountTicket":
                    AddToCountTicket();
                    break;
                case "AdjustInventory":
                    AdjustInventory();
                    break;
                case "AddToTransfer":
                    AddToTransfer();
                    break;
                case "RetireTool":
                    RetireTool();
                    break;
                case "ResponsibleParty":
                    AssignResponsibleParty();
                    break;
                case "SiteManager":
                    SendToSiteManager();
                    break;
                case "EditKit":
                    EditKit();
                    break;
                case "AddToKit":
                    AddToKit();
                    break;
                case "AddToPickTicket":
                    AddToPickTicket();
                    break;
                case "PickForPickTicket":
                    PickForPickTicket();
                    break;
                case "AddToPurchaseOrder":
                    AddToPurchaseOrder();
                    break;
                case "CreateServiceRequest":
                    CreateServiceRequest();
                    break;
                case "CreateWorkOrder":
                    CreateWorkOrder();
                    break;
                case "ChangeMaster":
                    ChangeMaster();
                    break;
                case "DeleteInventoryRecord":
                    DeleteInventoryRecords();
                    break;
                case "Change Owner":
                    ChangeOwner();
                    break;
                case "Change Status":
                    ChangeStatus();
                    break;
                case "Change Item Class":
                    ChangeItemClass();
                    break;
                case "Change Department":
                    ChangeDepartment();
                    break;
                case "ChangeTransferReturnDate":
                    ChangeTransferReturnDate();
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The dialog gets the distinct transfer ids behind the selected rows' last transfer lines;
        /// the grid reloads only on OK.
        /// </summary>
        private void ChangeTransferReturnDate()
        {
            var ctrl = new ctrChangeReturnDate(GetSelectedTransferHeaderIds());
            if (ctrl.ShowDialog("Change Return Date", true) == DialogResult.OK)
            {
                RefreshBrowser();
            }
        }

        /// <summary>
        /// With OwnerIsRootForQuantityTools on, one quantity tool in the selection cancels the
        /// whole change; the flag is read fresh here, not from the cached field.
        /// </summary>
        private void ChangeOwner()
        {
            var items = GetSelectedRows();
            foreach (var item in items.ScanBoxView)
            {
                if (item.itemTypeId == (byte)ItemType.QuantityTool && _flags.GetFlag("OwnerIsRootForQuantityTools", false))
                {
                    MessageBox.Show("Cannot change owner for quantity tools. If multiple rows are selected, remove quantity tools from your selection.");
                    return;
                }
            }
            var ctrChangeOwner = new ctrChangeOwner(items);
            if (ctrChangeOwner.ShowDialog("Change Owner", true) == DialogResult.OK)
            {
                RefreshBrowser();
            }
        }
        /// <summary>
        /// Reloads only when the dialog returns OK; the same pattern applies to item class and
        /// department.
        /// </summary>
        private void ChangeStatus()
        {
            var ctrChangeStatus = new ctrChangeStatus(GetSelectedRows());
            if (ctrChangeStatus.ShowDialog("Change Status", true) == DialogResult.OK)
            {
                RefreshBrowser();
            }
        }

        private void ChangeItemClass()
        {
            var ctrChangeItemClass = new ctrChangeItemClass(GetSelectedRows());
            if (ctrChangeItemClass.ShowDialog("Change Item Class", true) == DialogResult.OK)
            {
                RefreshBrowser();
            }
        }

        private void ChangeDepartment()
        {
            var ctrChangeDepartment = new ctrChangeDepartment(GetSelectedRows());
            if (ctrChangeDepartment.ShowDialog("Change Department", true) == DialogResult.OK)
            {
                RefreshBrowser();
            }
        }

        /// <summary>
        /// Every selected row must have a non-null itemType equal to the first row's, and none may
        /// be a kit. The first row that breaks a rule shows a message and stops. An empty selection
        /// passes and still opens the model browser.
        /// </summary>
        private void ChangeMaster()
        {
            var selection = GetSelectedRows();
            bool invalid = false;
            //validate selection is of the same type
            foreach (var row in selection.ScanBoxView)
            {
                if (row.IsitemTypeNull() || row.itemType != selection.ScanBoxView[0].itemType)
                {
                    MessageBox.Show("These items are of different tracking types and cannot be set to the same Model");
                    invalid = true;
                    break;
                }
                if (row.itemType == "K")
                {
                    MessageBox.Show("Kits cannot be re-assigned to different Models");
                    invalid = true;
                    break;
                }
            }
            if (invalid) return;

            Controller.ShowModelBrowserPopup(new AddItems(ChangeMasterCallback));
        }

        /// <summary>
        /// Ignores any pick other than exactly one model. The selection is read again at callback
        /// time, and only the first row's tracking type is compared with the model's. No browser
        /// reload follows the change.
        /// </summary>
        private void ChangeMasterCallback(Guid[] masterIds)
        {
            if (masterIds.Length != 1) return;

            var selection = GetSelectedRows();
            //Create item id List
            var itemIds = new List<Guid>();
            foreach (var row in selection.ScanBoxView)
            {
                itemIds.Add(row.itemId);
            }

            //Verify master has correct tracking type
            var masters = new Masters();
            if (selection.ScanBoxView[0].itemType != masters.GetItemType(masterIds[0]))
            {
                MessageBox.Show("Items cannot be re-assigned to a Model with a different tracking method.", "Failed");
                return;
            }

            new GARMEVIO.Enterprise.Business.Items().ChangeMaster(itemIds.ToArray(), masterIds[0]);
        }

        private void kittree_AfterSelect(object sender, SelectEventArgs e)
        {
            KitTree_Selected();
        }
        /// <summary>
        /// bleSort starts at 0 for every row. Kit rows get the kit icon and stop. With the owner
        /// flag on, quantity rows pass "owner" to Hide and stop, so both keep bleSort 0. Tagged
        /// rows get 1 when active or scanned within 30 days, otherwise 2; sorting bleSort
        /// descending therefore lists stale tags first.
        /// </summary>
        private void browserArea_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["bleSort"].Value = 0;
            string itemType = e.Row.Cells["itemType"].Value.ToString().Trim();
            // A DBNull cell gives an empty string, so the null case yields false instead of a
            // failed bool cast.
            bool bleTag = !string.IsNullOrEmpty(e.Row.Cells["hasBleTag"].Value.ToString())
                ? (bool)e.Row.Cells["hasBleTag"].Value
                : false;
            bool bleActive = !string.IsNullOrEmpty(e.Row.Cells["isBleTagActive"].Value.ToString())
                ? (bool)e.Row.Cells["isBleTagActive"].Value
                : false;

            if (itemType == "K")
            {
                e.Row.Cells["icon"].Appearance.ImageBackground = ImagesIcons.Kit_16x16;
                return;
            }
            if (_ownerIsRootForQuantityTools && itemType == "Q")
            {
                e.Row.Hide("owner");
                return;
            }

            if (bleTag)
            {
                object scanValue = e.Row.Cells["lastScannedOn"].Value;
                // A tag that is not flagged active still counts as active when its last scan is 30
                // days old or newer, e.g. 10 days gives blue and 1, 45 days gives orange and 2. A
                // scan date that does not parse leaves it inactive.
                if (!bleActive && scanValue != null)
                {
                    DateTimeOffset scanDate;
                    var scannedRecently = DateTimeOffset.TryParse((scanValue).ToString(), out scanDate);

                    if (scannedRecently)
                        bleActive = scanDate >= DateTimeOffset.Now.AddDays(-30);
                }

                if (bleActive)
                {
                    e.Row.Cells["ble"].Appearance.ImageBackground = ImagesIcons.bluetoothBlue;
                    e.Row.Cells["ble"].ToolTipText = "This item has a BLE tag & has been scanned in the last 30 days.";
                    e.Row.Cells["bleSort"].Value = 1;
                }
                else
                {
                    e.Row.Cells["ble"].Appearance.ImageBackground = ImagesIcons.bluetoothOrange;
                    e.Row.Cells["ble"].ToolTipText = "This item has a BLE tag & has not been scanned in the last 30 days.";
                    e.Row.Cells["bleSort"].Value = 2;
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }
        private void search_SearchCleared(object sender, EventArgs e)
        {
            UnBindBrowser();
        }
        /// <summary>
        /// Copies the search panel's BLE choice into Expanded View before the fill. The base
        /// criteria flags are added on top of the panel's criteria.
        /// </summary>
        private void search_SearchRequested(object sender, SearchRequestArgs e)
        {
            ToolBrowserCriteria data = e.Criteria;
            cbxExpandedView.Checked = _searchControl.BleChecked;
            _BuildCriteria_Base(data);
            BeginFill(data);
        }
        /// <summary>
        /// Restores tree mode: empties the grid, shows the tree panel again and collapses the
        /// search panel.
        /// </summary>
        private void search_SearchClose(object sender, EventArgs e)
        {
            UnBindBrowser();
            btnSearch.Enabled = true;
            kittree.Enabled = true;
            ultraToolbarsManager1.SetRefreshButtonEnabled(true);
            splitContainer1.Panel1Collapsed = false;
            splitSearch.Panel1Collapsed = true;
        }
        private void viewDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// Leaves kit browsing and fetches again with the stored tree ids.
        /// </summary>
        private void btnBackToSearchResults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _browsingKit = false;
            FillMyDTBrowserFill(_categoryId.ToString(), _assignmentId.ToString());

            btnBackToSearchResults.Visible = false;
        }
        /// <summary>
        /// In popup mode the Create button returns the selection instead of creating. CopyTool does
        /// nothing, and Refresh is ignored while a fill runs. Print and Export keys match the popup
        /// tools built in BindMe.
        /// </summary>
        protected virtual void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            string key = e.Tool.Key.Trim();


            switch (key)
            {
                case "sec_00_15_01_CreateTool":
                    if (IsPopUp)
                    {
                        Controller.OnItemsAdded(GetSelectedRows());
                        CloseMyPane(this);
                        return;
                    }
                    CreateNewTool();
                    break;
                case "sec_00_15_01_CreateToolWebView":
                    CreateNewToolWebView();
                    break;
                case "sec_00_15_01_CopyTool":
                    break;
                case "sec_00_15_02_EditTool":
                    EditTool();
                    break;
                case "sec_00_41_04_RetireTool":
                    RetireTool();
                    break;
                case "PrintAll":
                    Print(true);
                    break;
                case "PrintSelected":
                    Print(false);
                    break;
                case "ExportAll":
                    ExportData(browserArea, false);
                    break;
                case "ExportSelected":
                    ExportData(browserArea, true);
                    break;
                case "sec_00_15_03_DeleteItem":
                    DeleteTool();
                    break;
                case "Refresh":
                    if (!_isFillingBrowser)
                        KitTree_Selected();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The confirmation defaults to No. Keys for every selected row go to Delete together, and
        /// the browser reloads after the wait cursor is restored.
        /// </summary>
        private void DeleteTool()
        {
            if (MessageBox.Show("This will delete not retire...", "Continue?", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            using (new WaitCursorChanger(this))
            {
                var dsIds = GetSelectedRows();
                var inventoryKeys = new List<InventoryKey>();
                foreach (var row in dsIds.ScanBoxView)
                {
                    inventoryKeys.Add(InventoryKeyFactory.Create(row));
                }
                new GARMEVIO.Enterprise.Business.Items().Delete(inventoryKeys, null);
            }
            RefreshBrowser();
        }
        private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditSelected();
        }
        /// <summary>
        /// Fetches again with the stored tree ids so the new IncludeKitContents value applies;
        /// skipped while _browsingKit is true.
        /// </summary>
        private void cbExplodeKits_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!_browsingKit)
                FillMyDTBrowserFill(_categoryId.ToString(), _assignmentId.ToString());

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Enables each item from the selection count and row types. A visible Return link disables
        /// transfer, kit, pick and adjust actions. Edit Kit is passed twice, and the second call,
        /// based on IsKitSelected, runs last. Create Work Order also depends on the Enabled value
        /// just given to Create Service Request.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int count = browserArea.Selected.Rows.Count;
            TWUser.Instance.EnableControl(changeStatusToolStripMenuItem, count > 0);
            TWUser.Instance.EnableControl(changeDepartmentToolStripMenuItem, count > 0);
            TWUser.Instance.EnableControl(changeItemClassToolStripMenuItem, count > 0);
            TWUser.Instance.EnableControl(changeTransferReturnDateToolStripMenuItem, count > 0);
            TWUser.Instance.EnableControl(addToPurchaseOrderToolStripMenuItem, count > 0);
            TWUser.Instance.EnableControl(addToCountTicketTsmi, count > 0);
            TWUser.Instance.EnableControl(menuItemAddToKit, count > 0 && !IsKitSelected && !btnBackToSearchResults.Visible);
            TWUser.Instance.EnableControl(menuItemAddToPickTicketToolStripMenuItem, count > 0 && !btnBackToSearchResults.Visible);
            TWUser.Instance.EnableControl(menuItemEditKitToolStripMenuItem, count > 0);
            TWUser.Instance.EnableControl(menuItemAddToTransfer, count > 0 && !btnBackToSearchResults.Visible);
            TWUser.Instance.EnableControl(menuItemEditTool, count == 1);
            TWUser.Instance.EnableControl(viewMeterHistoryTsmi, count == 1 && IsUniqueToolSelected);
            TWUser.Instance.EnableControl(viewTransactionHistoryTsmi, count == 1);
            TWUser.Instance.EnableControl(viewAgingHistoryTsmi, count == 1 && IsUniqueToolSelected);
            TWUser.Instance.EnableControl(viewScansTsmi, count == 1 && IsUniqueToolSelected);
            TWUser.Instance.EnableControl(menuItemEditKitToolStripMenuItem, IsKitSelected);
            TWUser.Instance.EnableControl(menuItemAdjustInventory, IsQtyToolSelected && !btnBackToSearchResults.Visible);
            TWUser.Instance.EnableControl(menuItemInventoryAdjustmentHistory, IsQtyToolSelected && !btnBackToSearchResults.Visible);
            TWUser.Instance.EnableControl(menuCreateServiceRequestToolStripMenuItem, count == 1 && IsUniqueToolSelected);
            TWUser.Instance.EnableControl(menuCreateWorkItemToolStripMenuItem, (menuCreateServiceRequestToolStripMenuItem.Enabled && count == 1 && IsUniqueToolSelected));
            TWUser.Instance.EnableControl(menuItemRetireTool, count > 0);
            TWUser.Instance.EnableControl(menuItemAssignResponsibleParty, count > 0);
            TWUser.Instance.EnableControl(menuItemChangeMaster, count > 0);
            TWUser.Instance.EnableControl(tsmiDeleteInventoryRecord, AreQtyToolsSelected);
            TWUser.Instance.EnableControl(changeOwnerToolStripMenuItem, IsRowSelected);

            menuItemRetireTool.Text = IsKitSelected ? "Delete Kit" : "Retire Tool";
        }
        /// <summary>
        /// All selected rows must have zero quantity; one nonzero row cancels the whole removal
        /// before anything is unstocked.
        /// </summary>
        private void DeleteInventoryRecords()
        {
            if (browserArea.Selected.Rows.Count <= 0)
                return;

            foreach (var item in SelectedRows)
                if (item.quantity != 0)
                {
                    MessageBox.Show("You can only delete inventory records when your quantity on hand is zero.", "Can not delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            foreach (var item in SelectedRows)
                StockService.UnStock(InventoryKeyFactory.Create(item));
            RefreshBrowser();
        }
        /// <summary>
        /// On right-click over a cell, an already selected row keeps the multi-selection; otherwise
        /// the selection is replaced by the clicked row before the menu opens. Clicks outside cells
        /// and clicks in popup mode do nothing.
        /// </summary>
        private void browserArea_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && !IsPopUp)
            {
                UIElement elem = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                var cell = elem.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (cell != null)
                {
                    if (cell.Row.Selected)
                    {
                        browserArea.ActiveRow = cell.Row;
                        contextMenuStrip1.Show(browserArea, new Point(e.X, e.Y));
                    }
                    else
                    {
                        browserArea.Selected.Rows.Clear();
                        browserArea.ActiveRow = cell.Row;
                        cell.Row.Selected = true;
                        contextMenuStrip1.Show(browserArea, new Point(e.X, e.Y));
                    }
                }
            }
        }
        /// <summary>
        /// BeginInvoke queues the call on the UI thread, which calls back here with the same
        /// sender. Passing null then makes the overload read _runner's result.
        /// </summary>
        private void ToolBrowserRunner_Completed(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<EventArgs>(ToolBrowserRunner_Completed), new object[] { sender, e });
                return;
            }

            // A completion from a run that has since been replaced is ignored.
            if (!ReferenceEquals(sender, _runner))
                return;
            ToolBrowserRunner_Completed(null);
        }
        /// <summary>
        /// Fires once a second. Progress goes up 8 per tick and is reported capped at 100; after
        /// the thirteenth tick it reaches 104, reports 100 and wraps to 0.
        /// </summary>
        private void timProgress_Tick(object sender, EventArgs e)
        {
            _progress += 8;
            FireProgressChange(Math.Min(100, _progress));

            if (_progress > 100)
                _progress = 0;
        }

        /// <summary>
        /// Works only with exactly one selected row; the history form gets an inventory key and the
        /// row's itemTypeId cast to ItemType.
        /// </summary>
        private void viewTransactionHistoryTsmi_Click(object sender, EventArgs e)
        {
            if (browserArea.Selected.Rows.Count != 1)
                return;
            var rView = (DataRowView)browserArea.Selected.Rows[0].ListObject;
            var asset = (dsToolBrowserFill.ToolBrowserViewRow)rView.Row;
            var invKey = InventoryKeyFactory.Create(asset);
            var previousForm = new ctrTransactionHistory(invKey, (ItemType)asset.itemTypeId);
            previousForm.Show();
        }
        private void viewAdjustmentHistoryTsmi_Click(object sender, EventArgs e)
        {
            if (browserArea.Selected.Rows.Count != 1)
                return;

            var rView = (DataRowView)browserArea.Selected.Rows[0].ListObject;
            var asset = (dsToolBrowserFill.ToolBrowserViewRow)rView.Row;
            var key = InventoryKeyFactory.Create(asset);
            var previousForm = new ctrAdjustmentHistory(key, (ItemType)asset.itemTypeId);
            previousForm.Show();
        }
        private void viewAgingHistoryTsmi_Click(object sender, EventArgs e)
        {
            ShowScans(false);
        }
        private void viewScansTsmi_Click(object sender, EventArgs e)
        {
            ShowScans(true);
        }

        /// <summary>
        /// The same history form serves View Scans (true) and View Aging History (false); it needs
        /// exactly one selected row.
        /// </summary>
        private void ShowScans(bool scansOnly)
        {
            if (browserArea.Selected.Rows.Count != 1)
                return;

            var rView = (DataRowView)browserArea.Selected.Rows[0].ListObject;
            var asset = (dsToolBrowserFill.ToolBrowserViewRow)rView.Row;
            var scansForm = new ctrScanHistory(asset.itemId, asset.description, scansOnly);
            scansForm.Show();
        }
        /// <summary>
        /// Ignored while BindMe sets the box itself and while the search panel's BLE option is on;
        /// C# precedence groups the last two tests together.
        /// </summary>
        private void cbxExpandedView_CheckedChanged(object sender, EventArgs e)
        {
            if (_ignoreSelectionChange || (_searchControl != null) && (_searchControl.BleChecked))
                return;

            SetExpandedViewEnabled(cbxExpandedView.Checked, true);
        }
        /// <summary>
        /// A default brand palette leaves the header colors set in InitializeComponent.
        /// </summary>
        private void RecolorControls()
        {
            var customBackColor = TWUser.Instance.BrandPalette;
            if (customBackColor.IsDefault())
                return;
            browserArea.DisplayLayout.Override.HeaderAppearance.BackColor = customBackColor.GradientStart;
            browserArea.DisplayLayout.Override.HeaderAppearance.BackColor2 = customBackColor.GradientEnd;
            browserArea.DisplayLayout.Override.HeaderAppearance.ForeColor = customBackColor.ForeColor;
        }

        /// <summary>
        /// Only the first selected item is reloaded to check that it still exists and is not
        /// deleted. In popup mode the whole selection goes back to the controller. Otherwise a
        /// single kit opens EditKit and a single "T" or "Q" row opens EditTool; a multi-row
        /// selection does nothing more.
        /// </summary>
        public override void EditSelected()
        {
            if (browserArea.Selected.Rows.Count < 1)
                return;
            var itemIds = GetSelectedRows();
            var items = new GARMEVIO.Enterprise.Business.Items();
            items.GetItemsByItem(itemIds.ScanBoxView[0].itemId);
            if (items.DataTable.Count < 1)
            {
                ShowDeletedWarning();
                return;
            }
            if (items.DataTable[0].Deleted)
            {
                ShowDeletedWarning();
                return;
            }

            if (IsPopUp)
            {
                Controller.OnItemsAdded(itemIds);
                CloseMyPane(this);
                return;
            }
            if (IsKitSelected)
            {
                EditKit();
            }
            else if (IsUniqueToolSelected || IsQtyToolSelected)
            {
                EditTool();
            }

        }
        /// <summary>
        /// Column visibility follows the expanded state, with scan date gated by ShowAgingColumn
        /// and BLE and location columns by IotPilot. responsibleParty is first hidden and then
        /// shown only when expanded. A missing column is reported and asserted in debug builds, but
        /// the criteria update below still runs.
        /// </summary>
        private void SetExpandedViewEnabled(bool expanded, bool userChecked)
        {
            try
            {
                if (browserArea.DisplayLayout.Bands.Count > 0 && browserArea.DisplayLayout.Bands[0].Columns.Count > 0)
                {
                    ColumnsCollection columns = browserArea.DisplayLayout.Bands[0].Columns;
                    columns["returnDate"].Hidden = !expanded;
                    columns["lastTransferNumber"].Hidden = !expanded;
                    columns["lastTransferDate"].Hidden = !expanded;
                    columns["lastTransferDeliveredBy"].Hidden = !expanded;
                    columns["lastCountDate"].Hidden = !expanded;
                    columns["responsibleParty"].Hidden = true;

                    if (expanded)
                        columns["responsibleParty"].Hidden = !expanded;

                    var ageFlag = _flags.GetFlag("ShowAgingColumn", false);
                    viewScansTsmi.Visible = ageFlag && expanded;
                    columns["lastScannedOn"].Hidden = !(ageFlag && expanded);

                    var iotFlag = _flags.GetFlag("IotPilot", false);
                    columns[LastScanLocationColumnName].Hidden = !(iotFlag && expanded);
                    columns["lastScanArea"].Hidden = !(iotFlag && expanded);
                    columns["ble"].Hidden = !(iotFlag && expanded);

                    columns["binId"].Hidden = !expanded;
                }
            }
            catch (Exception e)
            {
                Errors.Submit(e, ErrorCode.Unexpected);
                Debug.Assert(false, e.ToString());
            }

            // Collapsing only hides columns and records the state; only expanding fetches again
            // with the stored criteria, and only a user click shows the performance message.
            if (_lastCriteria == null)
                return;
            _lastCriteria.IsExpanded = expanded;
            if (!expanded)
                return;
            BeginFill(_lastCriteria);
            if (userChecked)
                MessageBox.Show("Please Note - while this feature is enabled the performance of the Tool Browser may be impacted", "Performance Impact", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void ShowDeletedWarning()
        {
            MessageBox.Show("Item not found. It may have been deleted.", "Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
        }
        public override void BindMe()
        {
            BindMe(true);
        }

        /// <summary>
        /// With loadToolbars false, toolbar rebuilding and OnBound are skipped. Progress moves from
        /// 10 to 100 as toolbars, categories, entities and the tree load. base.BindMe runs near the
        /// end, after the tables are reset and columns configured.
        /// </summary>
        protected void BindMe(bool loadToolbars)
        {
            Cursor.Current = Cursors.WaitCursor;
            _ownerIsRootForQuantityTools = _flags.GetFlag("OwnerIsRootForQuantityTools", false);

            if (IsPopUp)
            {
                browserArea.ContextMenuStrip = null;
            }

            if (loadToolbars)
            {
                FireProgressChange(10);
                FireStatusChange("Loading Toolbar...");
                ultraToolbarsManager1.Toolbars.Clear();
                var toolbarFactory = new ToolBarFactory();
                // The factory toolbar replaces whatever toolbars existed, so calling this again
                // does not duplicate them.
                ultraToolbarsManager1.Toolbars.AddRange(new[] { toolbarFactory.GetToolBrowser(ultraToolbarsManager1, IsPopUp) });
                var printTool = new PopupMenuTool("Print");
                printTool.SharedProps.Caption = "Print";
                printTool.SharedProps.AppearancesSmall.Appearance.Image = toolBarIcons.print;
                var printAll = new ButtonTool("PrintAll")
                {
                    SharedProps =
                    {
                        Caption = "Print All"
                    }
                };
                var printSelected = new ButtonTool("PrintSelected")
                {
                    SharedProps =
                    {
                        Caption = "Print Selected"
                    }
                };
                // Tools must be registered with the manager before the toolbar and popup menus can
                // add them by key.
                ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { printTool, printAll, printSelected });
                ultraToolbarsManager1.Toolbars[0].Tools.AddTool("Print");
                printTool.Tools.AddToolRange(new[] { "PrintAll", "PrintSelected" });
                var exportTool = new PopupMenuTool("Export");
                exportTool.SharedProps.Caption = "Export";
                exportTool.SharedProps.AppearancesSmall.Appearance.Image = toolBarIcons.Export;
                var exportAll = new ButtonTool("ExportAll")
                {
                    SharedProps =
                    {
                        Caption = "Export All"
                    }
                };
                var exportSelected = new ButtonTool("ExportSelected")
                {
                    SharedProps =
                    {
                        Caption = "Export Selected"
                    }
                };
                ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { exportTool, exportAll, exportSelected });
                ultraToolbarsManager1.Toolbars[0].Tools.AddTool("Export");
                exportTool.Tools.AddToolRange(new[] { "ExportAll", "ExportSelected" });
                ultraToolbarsManager1.AddRefreshButton(true);
            }

            FireProgressChange(20);
            FireStatusChange("Loading Categories...");
            _categories = ListItemFactory.GetListItem(ListType.CategoriesTools);
            _categories.Fill(null, true, ListOptions.All, true);
            FireProgressChange(40);
            FireStatusChange("Loading Assignments...");
            _entities = ListItemFactory.GetListItem(ListType.Entities);
            _entities.Fill(null, true, ListOptions.All, true);
            FireProgressChange(60);
            FireStatusChange("Building Tree...");
            BuildInitialTree();
            FireProgressChange(80);
            // Replacing the tables discards any data from before the rebind.
            _browserFill = new dsToolBrowserFill.ToolBrowserViewDataTable();
            _blankDS = new dsToolBrowserFill.ToolBrowserViewDataTable();
            Cursor.Current = Cursors.Default;
            if (loadToolbars)
                OnBound();
            // Unchecks Expanded View with the handler blocked, then applies it directly with
            // userChecked false, so no refetch or message occurs while _lastCriteria is null.
            var isExpanded = false;
            _ignoreSelectionChange = true;
            cbxExpandedView.Checked = isExpanded;
            _ignoreSelectionChange = false;
            SetExpandedViewEnabled(isExpanded, false);
            var showAging = _flags.GetFlag("ShowAgingColumn", false);
            viewAgingHistoryTsmi.Visible = showAging;
            // The Age column and its history menu item follow ShowAgingColumn.
            browserArea.DisplayLayout.Bands[0].Columns[AgingColumnName].Hidden = !showAging;
            FireProgressChange(100);
            FireStatusChange("Securing Form...");
            base.BindMe();
            FireProgressChange(0);
            FireStatusChange(string.Empty);
        }
        /// <summary>
        /// Clears the tree selection so no node stays marked, then fetches every category and
        /// assignment with PastReturnDateOnly set; _categoryId and _assignmentId are not changed.
        /// </summary>
        public void ShowToolsPastReturnDate()
        {
            using (new WaitCursorChanger(this))
            {
                kittree.SelectedNodes.Clear();
                ClearRefreshNode();
                kittree.CollapseAll();
                kittree.Nodes[0].Expanded = true;
                FillMyDTBrowserFill(Guid.Empty.ToString(), Guid.Empty.ToString(), true);
            }
        }
        /// <summary>
        /// The location id is used as the assignment filter across all categories.
        /// </summary>
        public void ShowToolsInDecommissionLocation(Guid locationId)
        {
            using (new WaitCursorChanger(this))
            {
                kittree.SelectedNodes.Clear();
                ClearRefreshNode();
                kittree.CollapseAll();
                kittree.Nodes[0].Expanded = true;
                FillMyDTBrowserFill(Guid.Empty.ToString(), locationId.ToString());
            }
        }
        /// <summary>
        /// Sends one inventory key per selected row.
        /// </summary>
        private void AddToCountTicket()
        {
            if (browserArea.Selected.Rows.Count <= 0)
                return;

            using (new WaitCursorChanger(this))
            {
                var inventoryKeys = new List<InventoryKey>();

                foreach (var row in GetSelectedRows().ScanBoxView)
                {
                    inventoryKeys.Add(InventoryKeyFactory.Create(row));
                }
                Controller.AddToCountTicket(inventoryKeys);
            }
        }

        private void AddToTransfer()
        {
            if (browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                Controller.TransferTools(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Requires at least one selected row and the named entitlement before the selection goes
        /// to the controller.
        /// </summary>
        private void AddToPurchaseOrder()
        {
            if (browserArea.Selected.Rows.Count <= 0)
                return;

            if (!IsEntitledTo("P_And_R"))
                return;

            Cursor.Current = Cursors.WaitCursor;
            Controller.AddToPurchaseOrder(GetSelectedRows());
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A single kit is confirmed with OK or Cancel, defaulting to Cancel. Any other selection
        /// opens the retirement dialog, and cancelling it returns without refreshing. After a kit
        /// prompt, even a declined one, the selection is cleared and both refresh events fire; the
        /// null arguments make ToolBrowserRefreshRequestEvent do a full reload.
        /// </summary>
        protected void RetireTool()
        {
            using (new WaitCursorChanger(this))
            {
                var retirement = new GARMEVIO.Enterprise.Business.LostAndFound.Retirement();
                if (IsKitSelected)
                {
                    DialogResult dialogResult = MessageBox.Show("This process will delete the kit and return the kit tools to inventory.  Confirm deleting " + SelectedRows[0].description + "?", "Delete Kit",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                    if (dialogResult == DialogResult.OK)
                        Controller.DeleteKit(SelectedRows[0].itemId);
                }
                else
                {
                    retirement.LoadRetireToolsView(GetSelectedRows());

                        var retireTools = new GARMEVIO.Enterprise.Views.Retirement.ctrRetireTools();
                    retireTools.Setup(retirement, false);

                    if (retireTools.ShowDialog("Retire Tools", true) == DialogResult.Cancel)
                        return;
                }

                browserArea.Selected.Rows.Clear();
                RefreshToolBrowsers?.Invoke(this, null);
                LostBrowserRefreshRequestEvent?.Invoke(this, new DataEventArgs<string>(""));
            }
        }

        /// <summary>
        /// The dialog's result is ignored and no reload follows.
        /// </summary>
        protected void AssignResponsibleParty()
        {
            var dsSelection = GetSelectedRows();
            if (dsSelection.ScanBoxView.Count < 1)
                return;

            var responsibilityWorkItems = new GARMEVIO.Enterprise.Views.ResponsibleParty.ctrAssignResponsibleParty(dsSelection.ScanBoxView);
            responsibilityWorkItems.ShowDialog();
        }

        private void SendToSiteManager()
        {
            Controller.SendToSiteManager(GetSelectedRows());
        }

        private void DeleteServiceEvents()
        {
            foreach (var item in SelectedRows)
            {
                var events = new ServiceEvents();
                events.GetBy(item.masterId, item.itemId);
                if (events.DataTable.Count == 0) continue;
                for (int i = 0; i < events.DataTable.Count; i++)
                {
                    new ServiceEvents().Delete(events.DataTable[i].serviceEventId);
                }
            }
        }

        /// <summary>
        /// Only the first selected row is used, even when several are selected.
        /// </summary>
        private void CreateServiceRequest()
        {
            if (browserArea.Selected.Rows.Count > 0)
            {
                if (!IsEntitledTo("S_And_C"))
                    return;

                using (new WaitCursorChanger(this))
                {
                    Controller.CreateServiceRequest(SelectedRows[0].itemId);

                }
            }
        }
        /// <summary>
        /// Unlike the service request, the work order gets the whole selection.
        /// </summary>
        private void CreateWorkOrder()
        {
            if (browserArea.Selected.Rows.Count > 0)
            {
                if (!IsEntitledTo("S_And_C"))
                    return;

                Cursor.Current = Cursors.WaitCursor;
                Controller.CreateWorkOrder(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }
        protected virtual void CreateNewTool()
        {
            Cursor.Current = Cursors.WaitCursor;
            Controller.CreateTool();
            Cursor.Current = Cursors.Default;
        }
        private void CreateNewToolWebView()
        {
            Cursor.Current = Cursors.WaitCursor;
            Controller.CreateToolWebView();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Works only with exactly one selected row: a kit goes to the kit editor, anything else to
        /// the tool editor through an inventory key.
        /// </summary>
        protected virtual void EditTool()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (browserArea.Selected.Rows.Count == 1)
            {
                if (SelectedRows[0].itemType == "K")
                {
                    Controller.WorkWithKit(SelectedRows[0].itemId);
                }
                else
                {
                    var itemData = GetSelectedRows();
                    if (itemData.ScanBoxView.Count > 0)
                        Controller.EditTool(InventoryKeyFactory.Create(itemData.ScanBoxView[0]));
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Subclasses override this to hide other toolbar buttons; here copy and delete are hidden.
        /// </summary>
        protected virtual void OnBound()
        {
            DisableNonImplementedButtons(new[] { "sec_00_15_01_CopyTool", "sec_00_15_03_DeleteItem" });
        }
        /// <summary>
        /// Keys missing from the first toolbar are skipped; the rest are hidden rather than
        /// removed.
        /// </summary>
        protected void DisableNonImplementedButtons(params string[] navConstants)
        {
            foreach (string navConstant in navConstants)
            {
                if (ultraToolbarsManager1.Toolbars[0].Tools.Exists(navConstant))
                    ultraToolbarsManager1.Toolbars[0].Tools[navConstant].InstanceProps.Visible = DefaultableBoolean.False;
            }
        }
        private void AddToKit()
        {
            if (browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                Controller.AddToKit(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Needs exactly one selected row that is a kit and shows a message otherwise.
        /// </summary>
        private void EditKit()
        {
            if (browserArea.Selected.Rows.Count == 1)
            {
                if (SelectedRows[0].itemType == "K")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Controller.WorkWithKit(SelectedRows[0].itemId);
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("This is not a kit");
                }
            }
            else
            {
                MessageBox.Show("You must select a single row.");
            }
        }

        private void AddToPickTicket()
        {
            if (browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                Controller.AddToPickTicket(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }
        private void PickForPickTicket()
        {
            if (browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                Controller.PickForPickTicket(GetSelectedRows());
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Resets kit and Return state and the refresh node before reading the selection. A node
        /// with a Tag filters the current view by that kitId without fetching. Other keys split at
        /// '*': "&lt;category&gt;*&lt;assignment&gt;" fetches data, while group and category nodes,
        /// whose assignment part is empty, "Employees" or "Locations", only empty the grid.
        /// </summary>
        private void KitTree_Selected()
        {
            _browsingKit = false;
            btnBackToSearchResults.Visible = false;
            ClearRefreshNode();
            if (kittree.SelectedNodes.Count <= 0)
                return;
            var node = kittree.SelectedNodes[0];
            node.Expanded = true;

            if (node.Tag != null)
            {
                _dvBrowserView.RowFilter = " kitId = '" + node.Tag + "'";
                BindBrowserAndUpdate(false);
            }
            else
            {
                var categoryIDString = "";
                var assignmentIDString = "";
                int delimiterPos = node.Key.IndexOf("*");
                if (delimiterPos != -1)
                {
                    categoryIDString = node.Key.Substring(0, delimiterPos);
                    // Takes everything after the '*': for "A*B" the position is 1, category "A"
                    // and length 3-(1+1)=1, which gives "B".
                    assignmentIDString = node.Key.Substring(delimiterPos + 1, node.Key.Length - (categoryIDString.Length + 1));
                }
                if (categoryIDString == "Categories" || assignmentIDString == "" || assignmentIDString == "Employees" || assignmentIDString == "Locations")
                {
                    UnBindBrowser();
                }
                else
                {
                    // The "All" keywords map to Guid.Empty, which _BuildCriteria turns into no
                    // filter.
                    if (categoryIDString == "AllCategories")
                        categoryIDString = Guid.Empty.ToString();
                    if (assignmentIDString == "AllAssignments")
                        assignmentIDString = Guid.Empty.ToString();

                    _categoryId = new Guid(categoryIDString);
                    _assignmentId = new Guid(assignmentIDString);
                    FillMyDTBrowserFill(categoryIDString, assignmentIDString);
                    // Recorded so the base class can repeat this selection when a refresh is
                    // requested.
                    SetRefreshNode(node);
                }
            }
        }
        /// <summary>
        /// Cancels the asset runner and, when one exists, detaches the fill runner's completion so
        /// a cancelled fill cannot bind. It then cancels the fill runner and binds an empty table;
        /// _dvBrowserView itself is left unchanged.
        /// </summary>
        private void UnBindBrowser()
        {
            if (_assetRefreshRunner != null)
            {
                _assetRefreshRunner.Cancel();

                if (_runner != null)
                    _runner.Completed -= ToolBrowserRunner_Completed;
            }

            if (_runner != null)
                _runner.Cancel();

            browserArea.DataSource = new dsToolBrowserFill.ToolBrowserViewDataTable();
            lbSearchResults.Visible = false;
            lbSearchResultsTag.Visible = false;
            this.lblElapsed.Visible = false;
        }
        /// <summary>
        /// A null argument takes the runner's result and shows the elapsed time cut to eight
        /// characters, e.g. "00:00:03" from "00:00:03.1250000"; an explicit dataset hides it.
        /// Binding a new view drops any kit RowFilter.
        /// </summary>
        private void ToolBrowserRunner_Completed(dsToolBrowserFill explicitResult)
        {
            _ownerIsRootForQuantityTools = _flags.GetFlag("OwnerIsRootForQuantityTools", false);
            _browserFill = (explicitResult == null) ? _runner.Result.DataTable : explicitResult.ToolBrowserView;
            _dvBrowserView = new DataView(_browserFill);
            BindBrowserAndUpdate(true);
            lbSearchResults.Visible = true;
            lbSearchResultsTag.Visible = true;

            if (explicitResult == null)
            {
                this.lblElapsed.Visible = true;
                this.lblElapsed.Text = Util.Elapsed().ToString().Substring(0, 8);
            }
            else
            {
                this.lblElapsed.Visible = false;
                this.lblElapsed.Text = "";
            }

            RefreshComplete();
        }
        /// <summary>
        /// Shared ending for fills and asset refreshes: the count shown is the view's rows after
        /// filtering, then the timer, status and busy flag are reset.
        /// </summary>
        private void RefreshComplete()
        {
            if (_dvBrowserView == null && _browserFill != null)
                _dvBrowserView = new DataView(_browserFill);
            lbSearchResults.Text = _dvBrowserView.Count.ToString();
            timProgress.Stop();
            FireStatusChange(string.Empty);
            FireProgressChange(0);
            _isFillingBrowser = false;
        }
        /// <summary>
        /// ItemType.None adds no type filter to the criteria.
        /// </summary>
        public ItemType ItemType { get; set; }

        /// <summary>
        /// Both ids arrive as Guid strings; Guid.Empty becomes null, so
        /// "00000000-0000-0000-0000-000000000000" means no category or assignment filter.
        /// PastReturnDateOnly is only ever set to true here.
        /// </summary>
        protected virtual ToolBrowserCriteria _BuildCriteria(string categoryId, string assignmentId, bool pastReturnDateOnly)
        {
            var result = new ToolBrowserCriteria
            {
                CategoryId = new Guid(categoryId) == Guid.Empty ? (Guid?)null : new Guid(categoryId),
                AssignedToId = new Guid(assignmentId) == Guid.Empty ? (Guid?)null : new Guid(assignmentId)
            };
            if (pastReturnDateOnly)
                result.PastReturnDateOnly = true;
            // ItemType None means no type filter.
            if (ItemType != ItemType.None)
                result.ItemTypeId = ItemType;

            _BuildCriteria_Base(result);
            return result;
        }

        /// <summary>
        /// Runs for tree criteria and search criteria alike. IncludeKitContents is OR'ed, so
        /// criteria that already ask for kit contents keep asking even with Explode Kits unchecked.
        /// </summary>
        private void _BuildCriteria_Base(ToolBrowserCriteria result)
        {
            result.FilterBasedOnCurrentStockpoint = true;
            result.IncludeKitContents = cbExplodeKits.Checked || result.IncludeKitContents;
            result.IsExpanded = cbxExpandedView.Checked;
        }
        /// <summary>
        /// Stores the criteria before anything else so expanded-view changes and asset refreshes
        /// reuse them. Unbinding cancels any running fill, and the old runner is detached before
        /// the new one starts. _isFillingBrowser is set before BeginRun, and the completion clears
        /// it.
        /// </summary>
        private void BeginFill(ToolBrowserCriteria c)
        {
            _lastCriteria = c;
            UnBindBrowser();
            if (kittree.SelectedNodes.Count > 0 && !IsSearchVisible)
                FireStatusChange(String.Format("Retrieving {0} . . .", kittree.SelectedNodes[0].Text));
            else
                FireStatusChange("Retrieving . . .");

            if (_runner != null)
                _runner.Completed -= ToolBrowserRunner_Completed;
            _runner = new ToolBrowserRunner(c);
            _runner.Completed += ToolBrowserRunner_Completed;
            _isFillingBrowser = true;
            _runner.BeginRun();
            Util.Elapsed();
            timProgress.Start();
        }
        /// <summary>
        /// Searches the tool Browser using the categoryId and/or assignmentId
        /// </summary>
        /// <param name="categoryId">The category Id</param>
        /// <param name="assignmentId">The Assignment Id</param>
        protected virtual void FillMyDTBrowserFill(string categoryId, string assignmentId)
        {
            // Tree selection, Explode Kits and the Return link come through here with
            // pastReturnDateOnly false; only ShowToolsPastReturnDate passes true.
            FillMyDTBrowserFill(categoryId, assignmentId, false);
        }

        private void FillMyDTBrowserFill(string categoryId, string assignmentId, bool pastReturnDateOnly)
        {
            var x = _BuildCriteria(categoryId, assignmentId, pastReturnDateOnly);
            BeginFill(x);
        }
        /// <summary>
        /// Walks every grid row in display order and keeps selected rows, or all rows when
        /// includeAllRows is true. kitId and statusCodeId are copied only when not null.
        /// BeginLoadData and EndLoadData wrap the bulk add.
        /// </summary>
        private dsStockCore GetSelectedStockCore(bool includeAllRows)
        {
            var ds = new dsStockCore();
            ds.StockCore.BeginLoadData();

            foreach (UltraGridRow row in browserArea.Rows)
            {
                if (!(row.Selected || includeAllRows))
                    continue;
                var r = (dsToolBrowserFill.ToolBrowserViewRow)((DataRowView)row.ListObject).Row;
                var stockRow = ds.StockCore.NewStockCoreRow();
                stockRow.entityId = r.assignedToId;
                stockRow.itemId = r.itemId;
                if (!r.IskitIdNull())
                    stockRow.kitId = r.kitId;
                stockRow.ownerId = r.ownerId;
                stockRow.owner = r.owner;
                stockRow.personalIssue = r.personalIssue;
                stockRow.quantity = r.quantity;
                if (r.IsitemStatusIdNull() == false)
                    stockRow.statusCodeId = r.itemStatusId;
                ds.StockCore.AddStockCoreRow(stockRow);
            }
            ds.StockCore.EndLoadData();
            return ds;
        }
        /// <summary>
        /// One lookup per selected line id; ids already in the list are skipped, so the result is
        /// distinct in first-seen order.
        /// </summary>
        protected List<Guid> GetSelectedTransferHeaderIds()
        {
            var transferHeaderIds = new List<Guid>();
            var transferLineIds = GetSelectedTransferLineIds();
            var transferLine = new TransferLine();

            for (int i = 0; i < transferLineIds.Count; i++)
            {
                Guid transferId = transferLine.GetTransferId(transferLineIds[i]);
                if (!transferHeaderIds.Contains(transferId))
                {
                    transferHeaderIds.Add(transferId);
                }
            }

            return transferHeaderIds;
        }

        /// <summary>
        /// Rows without a last transfer line are skipped, so the list can be shorter than the
        /// selection or empty.
        /// </summary>
        protected List<Guid> GetSelectedTransferLineIds()
        {
            var result = new List<Guid>();
            var rows = browserArea.Selected.Rows;

            for (int i = 0; i < rows.Count; i++)
            {
                var rView = (DataRowView)rows[i].ListObject;
                var row = (dsToolBrowserFill.ToolBrowserViewRow)rView.Row;

                if (!row.IslastTransferLineIdNull())
                    result.Add(row.lastTransferLineId);
            }

            return result;
        }

        /// <summary>
        /// Builds a new dsScanBoxView row per selected grid row through RowMapper; this is the form
        /// the controller and the dialogs take.
        /// </summary>
        protected dsScanBoxView GetSelectedRows()
        {
            var result = new dsScanBoxView();
            var rows = browserArea.Selected.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                var rView = (DataRowView)rows[i].ListObject;
                var row = (dsToolBrowserFill.ToolBrowserViewRow)rView.Row;
                var finalRow = result.ScanBoxView.NewScanBoxViewRow();
                RowMapper.Map(row, finalRow);
                result.ScanBoxView.Rows.Add(finalRow);
            }
            return result;
        }
        /// <summary>
        /// When the tree is empty, BeforeExpand is hooked; otherwise the tree is cleared. The root,
        /// keyed CategoriesRoot, gets an All Categories node plus one node per category keyed by
        /// masterCategoryId. Each gets a blank child so it shows an expander and BeforeExpand can
        /// fill it on demand.
        /// </summary>
        private void BuildInitialTree()
        {
            if (kittree.Nodes.Count > 0)
                kittree.Nodes.Clear();
            else
                kittree.BeforeExpand += kittree_BeforeExpand;

            UltraTreeNode node = new UltraTreeNode { Text = "Categories", Key = "CategoriesRoot" };
            kittree.Nodes.Add(node);
            UltraTreeNode rootCategory = kittree.Nodes[0];
            var allCategoriesNode = new UltraTreeNode("AllCategories", "All Categories");
            allCategoriesNode.Nodes.Add();
            rootCategory.Nodes.Add(allCategoriesNode);
            _categories.Fill(null, true, ListOptions.All, true);
            var tabs = new DataView(_categories.DataTable);
            foreach (DataRowView tab in tabs)
            {
                var tabNode = new UltraTreeNode(tab["masterCategoryId"].ToString(), tab["description"].ToString());
                rootCategory.Nodes.Add(tabNode);
                tabNode.Nodes.Add();
            }
            kittree.Nodes[0].Expanded = true;
            lbStatus.Text = "";
        }
        /// <summary>
        /// A node with more than its single placeholder child is already filled. Children of the
        /// root get assignment groups; nodes captioned Employees or Locations get entities. Other
        /// nodes, including the root, are left as they are.
        /// </summary>
        private void kittree_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            if (e.TreeNode.Nodes.Count > 1)
                return;

            if (e.TreeNode.Parent == null)
                return;

            if (e.TreeNode.Parent.Key == "CategoriesRoot")
            {
                AddAssignmentsNodes(e.TreeNode);
            }
            else if (e.TreeNode.Text == "Employees")
            {
                ExpandedAllEmployeeNodes(e.TreeNode);
            }
            else if (e.TreeNode.Text == "Locations")
            {
                ExpandAllLocationsNodes(e.TreeNode);
            }
        }
        /// <summary>
        /// Keys take the category key as prefix: for key G this adds "G*AllAssignments",
        /// "G*Employees" and "G*Locations". All Categories gets no All node, and the group nodes
        /// get placeholders for later expansion.
        /// </summary>
        private void AddAssignmentsNodes(UltraTreeNode categoryNode)
        {
            categoryNode.Nodes.Clear();
            if (categoryNode.Key != "AllCategories")
            {
                UltraTreeNode allAssignments = new UltraTreeNode(categoryNode.Key + "*AllAssignments", "All " + categoryNode.Text);
                categoryNode.Nodes.Add(allAssignments);
            }
            var employees = new UltraTreeNode(categoryNode.Key + "*Employees", "Employees");
            categoryNode.Nodes.Add(employees);
            employees.Nodes.Add();
            var locations = new UltraTreeNode(categoryNode.Key + "*Locations", "Locations");
            categoryNode.Nodes.Add(locations);
            locations.Nodes.Add();
        }
        private void ExpandAllLocationsNodes(UltraTreeNode treeNode)
        {
            treeNode.Nodes.Clear();
            var list = new DataView(_entities.DataTable);
            list.RowFilter = " entityType = 'L' ";

            // The prefix is the group key up to and including '*', e.g. "G*" from "G*Locations",
            // so child keys become "G*<entity id>" for KitTree_Selected to split.
            string id = treeNode.Key.Substring(0, treeNode.Key.IndexOf("*") + 1);
            var stockpointIndicator = Resources.ResourceManager.GetObject("StockpointIndicator");
            for (int i = 0; i < list.Count; i++)
            {
                var node = new UltraTreeNode(id + list[i]["twEntityId"], list[i]["description"].ToString());
                // Locations flagged as stockpoints get the indicator image on their left.
                if (Convert.ToBoolean(list[i]["stockpoint"]))
                {
                    node.LeftImages.Add(stockpointIndicator);
                }
                treeNode.Nodes.Add(node);
            }
        }
        /// <summary>
        /// Same key scheme as locations but filtered to entityType 'E' and without images.
        /// </summary>
        private void ExpandedAllEmployeeNodes(UltraTreeNode treeNode)
        {
            treeNode.Nodes.Clear();
            var list = new DataView(_entities.DataTable);
            list.RowFilter = " entityType = 'E' ";

            string id = treeNode.Key.Substring(0, treeNode.Key.IndexOf("*") + 1);
            for (int i = 0; i < list.Count; i++)
            {
                var node = new UltraTreeNode(id + list[i]["twEntityId"], list[i]["description"].ToString());
                treeNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Printing stops quietly when nothing is selected and includeAllRows is false, or when the
        /// grid is empty.
        /// </summary>
        protected void Print(bool includeAllRows)
        {
            var selected = GetSelectedStockCore(includeAllRows);

            if (selected.StockCore.Count == 0)
                return;

            var rpt = new GARMEVIO.Enterprise.Views.Reporting.ctrBrowserReports();
            rpt.Init(this.ToString(), selected, Controller);
            rpt.Show();
        }

        /// <summary>
        /// Needs exactly one selected "Q" row; otherwise it shows a message.
        /// </summary>
        private void AdjustInventory()
        {
            if (browserArea.Selected.Rows.Count != 1)
            {
                MessageBox.Show("You must select a single row.");
                return;
            }
            if (SelectedRows[0].itemType != "Q")
            {
                MessageBox.Show("You can not change the quantity of a uniquely tracked asset");
                return;
            }

            var inventoryKey = InventoryKeyFactory.Create(SelectedRows[0]);
            var item = AssetFactory.Create(inventoryKey);
            ToolBrowserWorkItem.AdjustInventory(item);
        }

        /// <summary>
        /// Tests the row now selected, which the caller has already moved, and whether one more
        /// step stays in range. With 10 rows and diff 1, a kit at index 8 gives true and the caller
        /// moves again; a kit at index 9 gives 9+1=10, so false and the loop ends.
        /// </summary>
        private bool IsToolPartOfAKit(int currentSelectedIndexDiff)
        {
            if (BrowserArea.Selected.Rows.Count == 0)
                return false;
            int index = BrowserArea.Selected.Rows[0].Index + currentSelectedIndexDiff; //go to the next index
            if (index >= BrowserArea.Rows.Count) return false;

            return SelectedRows[0].itemType == "K";
        }

        #region Methods Refactored From Form
        /// <summary>
        /// Passes the grid's selection change to the base class, which ends in
        /// HandleAfterSelectChangeEvent.
        /// </summary>
        private void ToolBrowserAreaAfterSelectChangeEvent(object sender, AfterSelectChangeEventArgs e)
        {
            BrowserAreaAfterSelectChangeEvent(sender, e);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column keys declared here must match the data table. bleSort, hasBleTag and
        /// isBleTagActive are hidden helper columns read by InitializeRow. NewColumnLoadStyle.Hide
        /// keeps undeclared data columns hidden, and HeaderClickAction.SortMulti makes header
        /// clicks raise the sort events handled above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance treeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override treeOverride = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance selectedNodeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colInventoryId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventoryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCategory = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colItemType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colItemNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBarCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colModel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colItemStatusId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemStatusId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colItemStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colQuantity = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quantity");
            Infragistics.Win.Appearance quantityCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance quantityHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAssignedTo = new Infragistics.Win.UltraWinGrid.UltraGridColumn(AssignedToColumnName);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBinId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("binId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colReturnDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("returnDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOwner = new Infragistics.Win.UltraWinGrid.UltraGridColumn("owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colItemId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colRecordId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recordId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colManager = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manager");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDepartment = new Infragistics.Win.UltraWinGrid.UltraGridColumn("department");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSupervisor = new Infragistics.Win.UltraWinGrid.UltraGridColumn("supervisor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastTransferNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lastTransferNumber");
            Infragistics.Win.Appearance transferNumberCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance transferNumberHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastTransferDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lastTransferDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastTransferDeliveredBy = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lastTransferDeliveredBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPersonalIssue = new Infragistics.Win.UltraWinGrid.UltraGridColumn("personalIssue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colKitNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kitNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIcon = new Infragistics.Win.UltraWinGrid.UltraGridColumn("icon", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ble", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastCountDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lastCountDate", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSerialNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serialNumber", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colManufacturer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colClassName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("className", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colResponsibleParty = new Infragistics.Win.UltraWinGrid.UltraGridColumn("responsibleParty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastScannedOn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lastScannedOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAge = new Infragistics.Win.UltraWinGrid.UltraGridColumn(AgingColumnName);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastScanArea = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lastScanArea");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLastScanLocation = new Infragistics.Win.UltraWinGrid.UltraGridColumn(LastScanLocationColumnName);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colHasBleTag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hasBleTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIsBleTagActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("isBleTagActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBleSort = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bleSort", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colUom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("uom");
            Infragistics.Win.Appearance addRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAlternateAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance explorerLabelAppearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrToolBrowser));
            this.lbSearchResultsTag = new System.Windows.Forms.Label();
            this.lbSearchResults = new System.Windows.Forms.Label();
            this.kittree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddToTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEditTool = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMeterHistoryTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTransactionHistoryTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAgingHistoryTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.viewScansTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRetireTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAssignResponsibleParty = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSendToSiteManager = new System.Windows.Forms.ToolStripMenuItem();
            this.changeOwnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeDepartmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeItemClassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeTransferReturnDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAdjustInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemInventoryAdjustmentHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteInventoryRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemAddToKit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEditKitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemAddToPickTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addToPurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCreateServiceRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCreateWorkItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.addToCountTicketTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnSearch = new System.Windows.Forms.Button();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxExpandedView = new System.Windows.Forms.CheckBox();
            this.cbExplodeKits = new System.Windows.Forms.CheckBox();
            this.lblElapsed = new System.Windows.Forms.Label();
            this.btnBackToSearchResults = new System.Windows.Forms.LinkLabel();
            this.lbStatus = new System.Windows.Forms.Label();
            this.splitSearch = new System.Windows.Forms.SplitContainer();
            this.ctrToolBrowser_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrXferTicket_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrXferTicket_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrXferTicket_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.timProgress = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitSearch)).BeginInit();
            this.splitSearch.Panel2.SuspendLayout();
            this.splitSearch.SuspendLayout();
            this.ctrToolBrowser_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSearchResultsTag
            // 
            this.lbSearchResultsTag.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbSearchResultsTag.AutoSize = true;
            this.lbSearchResultsTag.Location = new System.Drawing.Point(714, 611);
            this.lbSearchResultsTag.Name = "lbSearchResultsTag";
            this.lbSearchResultsTag.Size = new System.Drawing.Size(77, 13);
            this.lbSearchResultsTag.TabIndex = 4;
            this.lbSearchResultsTag.Text = "Search Result:";
            // 
            // lbSearchResults
            // 
            this.lbSearchResults.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbSearchResults.AutoSize = true;
            this.lbSearchResults.Location = new System.Drawing.Point(797, 611);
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
            treeAppearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 245);
            this.kittree.Appearance = treeAppearance;
            this.kittree.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.kittree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kittree.HideSelection = false;
            this.kittree.Location = new System.Drawing.Point(5, 27);
            this.kittree.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.kittree.Name = "kittree";
            treeOverride.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            selectedNodeAppearance.BackColor = System.Drawing.Color.FromArgb(113, 113, 113);
            treeOverride.SelectedNodeAppearance = selectedNodeAppearance;
            this.kittree.Override = treeOverride;
            this.kittree.Size = new System.Drawing.Size(192, 576);
            this.kittree.TabIndex = 8;
            this.kittree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this.kittree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.kittree_AfterSelect);
            // 
            // browserArea
            // 
            this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridAppearance.BackColor = System.Drawing.Color.White;
            gridAppearance.BorderColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.browserArea.DisplayLayout.Appearance = gridAppearance;
            colIcon.DataType = typeof(System.Drawing.Bitmap);
            colIcon.Header.Caption = "";
            colIcon.Header.VisiblePosition = 0;
            colIcon.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 20);
            colIcon.Width = 27;
            colBle.DataType = typeof(System.Drawing.Bitmap);
            colBle.Header.Caption = "";
            colBle.Header.VisiblePosition = 1;
            colBle.Hidden = true;
            colBle.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 20);
            colBle.Width = 27;
            colCategory.Header.Caption = "Category";
            colCategory.Header.VisiblePosition = 2;
            colCategory.MinLength = 10;
            colCategory.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            colCategory.Width = 80;
            colCategory.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            colItemNumber.Header.Caption = "Number";
            colItemNumber.Header.VisiblePosition = 3;
            colItemNumber.Width = 60;
            colInventoryId.Hidden = true;
            colBarCode.Header.Caption = "Bar Code";
            colBarCode.Header.VisiblePosition = 4;
            colBarCode.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            colBarCode.Width = 80;
            colSerialNumber.Header.Caption = "Serial Number";
            colSerialNumber.Header.VisiblePosition = 5;
            colSerialNumber.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            colKitNumber.Header.Caption = "Kit";
            colKitNumber.Header.VisiblePosition = 6;
            colKitNumber.Width = 60;
            colItemType.Header.Caption = "Type";
            colItemType.Header.VisiblePosition = 7;
            colItemType.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(18, 0);
            colItemType.Width = 46;
            colDescription.Header.Caption = "Description";
            colDescription.Header.VisiblePosition = 8;
            colDescription.MinWidth = 10;
            colDescription.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            colDescription.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 0);
            colDescription.Width = 150;
            colManufacturer.Header.Caption = "Manufacturer";
            colManufacturer.Header.VisiblePosition = 9;
            colManufacturer.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            colManufacturer.Width = 80;
            colModel.Header.Caption = "Model";
            colModel.Header.VisiblePosition = 10;
            colModel.Width = 60;
            colQuantity.Header.Caption = "Qty";
            colQuantity.Header.VisiblePosition = 11;
            quantityCellAppearance.TextHAlignAsString = "Right";
            colQuantity.CellAppearance = quantityCellAppearance;
            quantityHeaderAppearance.TextHAlignAsString = "Right";
            colQuantity.Header.Appearance = quantityHeaderAppearance;
            colQuantity.Width = 45;
            colUom.Header.VisiblePosition = 12;
            colUom.Header.Caption = "Uom";
            colUom.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            colUom.Width = 44;
            colItemStatus.Header.Caption = "Status";
            colItemStatus.Header.VisiblePosition = 13;
            colItemStatus.Header.ToolTipText = "This is the current status of the item.";
            colItemStatus.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            colItemStatus.Width = 44;
            colPersonalIssue.Header.Caption = "PI";
            colPersonalIssue.Header.VisiblePosition = 14;
            colPersonalIssue.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(22, 0);
            colAssignedTo.Header.Caption = "Assignment";
            colAssignedTo.Header.VisiblePosition = 15;
            colAssignedTo.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            colAssignedTo.Width = 111;
            colBinId.Header.Caption = "Bin";
            colBinId.Header.VisiblePosition = 16;
            colBinId.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            colBinId.Width = 70;
            colItemStatusId.Header.Caption = "Status";
            colItemStatusId.Hidden = true;
            colItemStatusId.Width = 50;
            colResponsibleParty.Header.Caption = "Responsible Party";
            colResponsibleParty.Header.VisiblePosition = 17;
            colResponsibleParty.Hidden = false;
            colAge.Header.Caption = "Age";
            colAge.Header.VisiblePosition = 18;
            colAge.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            colAge.Hidden = false;
            colLastScannedOn.Header.Caption = "Last Scanned";
            colLastScannedOn.Header.VisiblePosition = 19;
            colLastScannedOn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 0);
            colLastScannedOn.Hidden = false;
            colLastScanLocation.Header.Caption = "Last BLE Scan Location";
            colLastScanLocation.Header.VisiblePosition = 20;
            colLastScanLocation.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(140, 0);
            colLastScanLocation.Hidden = true;
            colLastScanArea.Header.Caption = "Last BLE Scan Area";
            colLastScanArea.Header.VisiblePosition = 21;
            colLastScanArea.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            colLastScanArea.Hidden = true;
            colLastCountDate.Header.Caption = "Last Counted";
            colLastCountDate.Header.VisiblePosition = 22;
            colLastCountDate.DataType = typeof(System.DateTime);
            colLastCountDate.Format = "g";
            colLastCountDate.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(96, 0);
            colLastTransferNumber.Header.Caption = "Tran. No.";
            colLastTransferNumber.Header.VisiblePosition = 23;
            colLastTransferNumber.CellAppearance = transferNumberCellAppearance;
            transferNumberHeaderAppearance.TextHAlignAsString = "Right";
            colLastTransferNumber.Header.Appearance = transferNumberHeaderAppearance;
            colLastTransferNumber.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            colLastTransferDate.Header.Caption = "Tran. Date";
            colLastTransferDate.Header.VisiblePosition = 24;
            colLastTransferDate.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            colReturnDate.Header.Caption = "Returning";
            colReturnDate.Header.VisiblePosition = 25;
            colReturnDate.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            colReturnDate.Width = 100;
            colOwner.Header.Caption = "Owner";
            colOwner.Header.VisiblePosition = 26;
            colOwner.Width = 100;
            colItemId.Hidden = true;
            colRecordId.Hidden = true;
            colManager.Header.Caption = "Manager";
            colManager.Header.VisiblePosition = 27;
            colDepartment.Header.Caption = "Department";
            colDepartment.Header.VisiblePosition = 28;
            colSupervisor.Header.Caption = "Supervisor";
            colSupervisor.Header.VisiblePosition = 29;
            transferNumberCellAppearance.TextHAlignAsString = "Right";
            colLastTransferDeliveredBy.Header.Caption = "Delivered By";
            colLastTransferDeliveredBy.Header.VisiblePosition = 30;
            colLastTransferDeliveredBy.Format = "g";
            colClassName.Header.Caption = "Item Class";
            colClassName.Header.VisiblePosition = 31;
            colHasBleTag.Header.Caption = "hasBleTag";
            colHasBleTag.Header.VisiblePosition = 32;
            colHasBleTag.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 20);
            colHasBleTag.Hidden = true;
            colHasBleTag.Width = 27;
            colIsBleTagActive.Header.Caption = "isBleTagActive";
            colIsBleTagActive.Header.VisiblePosition = 33;
            colIsBleTagActive.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 20);
            colIsBleTagActive.Hidden = true;
            colIsBleTagActive.Width = 27;
            colBleSort.Hidden = true;
            band0.Columns.AddRange(new object[] {
                colInventoryId,
                colCategory,
                colItemType,
                colItemNumber,
                colBarCode,
                colDescription,
                colModel,
                colItemStatusId,
                colItemStatus,
                colQuantity,
                colAssignedTo,
                colBinId,
                colReturnDate,
                colOwner,
                colItemId,
                colRecordId,
                colManager,
                colDepartment,
                colSupervisor,
                colLastTransferNumber,
                colLastTransferDate,
                colLastTransferDeliveredBy,
                colPersonalIssue,
                colLastCountDate,
                colKitNumber,
                colSerialNumber,
                colClassName,
                colManufacturer,
                colResponsibleParty,
                colLastScannedOn,
                colAge,
                colLastScanLocation,
                colLastScanArea,
                colHasBleTag,
                colIsBleTagActive,
                colUom,
                colIcon,
                colBle,
                colBleSort});
            band0.Expandable = false;
            band0.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(band0);
            this.browserArea.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            addRowAppearance.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.AddRowAppearance = addRowAppearance;
            this.browserArea.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.browserArea.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.browserArea.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.browserArea.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserArea.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.browserArea.DisplayLayout.Override.DefaultColWidth = 0;
            headerAppearance.BackColor = System.Drawing.Color.FromArgb(250, 218, 165);
            headerAppearance.BackColor2 = System.Drawing.Color.FromArgb(231, 150, 14);
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            headerAppearance.ForeColor = System.Drawing.Color.Black;
            headerAppearance.TextHAlignAsString = "Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAlternateAppearance.BackColor = System.Drawing.Color.White;
            rowAlternateAppearance.BackColor2 = System.Drawing.Color.FromArgb(236, 233, 216);
            rowAlternateAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = rowAlternateAppearance;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            rowAppearance.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            selectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            selectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(83, 83, 83);
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.browserArea.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browserArea.Location = new System.Drawing.Point(3, 27);
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(1493, 576);
            this.browserArea.TabIndex = 4;
            this.browserArea.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.browserArea_InitializeRow);
            this.browserArea.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ToolBrowserAreaAfterSelectChangeEvent);
            this.browserArea.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
            this.browserArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.browserArea_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemAddToTransfer,
                this.menuItemEditTool,
                this.viewMeterHistoryTsmi,
                this.viewTransactionHistoryTsmi,
                this.viewAgingHistoryTsmi,
                this.viewScansTsmi,
                this.menuItemRetireTool,
                this.menuItemAssignResponsibleParty,
                this.menuItemSendToSiteManager,
                this.changeOwnerToolStripMenuItem,
                this.changeStatusToolStripMenuItem,
                this.changeDepartmentToolStripMenuItem,
                this.changeItemClassToolStripMenuItem,
                this.changeTransferReturnDateToolStripMenuItem,
                this.menuItemAdjustInventory,
                this.menuItemInventoryAdjustmentHistory,
                this.tsmiDeleteInventoryRecord,
                this.toolStripSeparator2,
                this.menuItemAddToKit,
                this.menuItemChangeMaster,
                this.menuItemEditKitToolStripMenuItem,
                this.toolStripSeparator1,
                this.menuItemAddToPickTicketToolStripMenuItem,
                this.toolStripSeparator3,
                this.addToPurchaseOrderToolStripMenuItem,
                this.toolStripMenuItem1,
                this.menuCreateServiceRequestToolStripMenuItem,
                this.menuCreateWorkItemToolStripMenuItem,
                this.toolStripMenuItem2,
                this.addToCountTicketTsmi});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 518);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // menuItemAddToTransfer
            // 
            this.menuItemAddToTransfer.Name = "menuItemAddToTransfer";
            this.menuItemAddToTransfer.Size = new System.Drawing.Size(210, 22);
            this.menuItemAddToTransfer.Tag = "sec_00_35_04AddToTransfer";
            this.menuItemAddToTransfer.Text = "Add To Transfer";
            this.menuItemAddToTransfer.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuItemEditTool
            // 
            this.menuItemEditTool.Name = "menuItemEditTool";
            this.menuItemEditTool.Size = new System.Drawing.Size(210, 22);
            this.menuItemEditTool.Tag = "sec_00_15_00";
            this.menuItemEditTool.Text = "View Detail";
            this.menuItemEditTool.Click += new System.EventHandler(this.viewDetailToolStripMenuItem_Click);
            // 
            // viewMeterHistoryTsmi
            // 
            this.viewMeterHistoryTsmi.Name = "viewMeterHistoryTsmi";
            this.viewMeterHistoryTsmi.Size = new System.Drawing.Size(210, 22);
            this.viewMeterHistoryTsmi.Tag = "sec_00_15_00ViewMeterHistory";
            this.viewMeterHistoryTsmi.Text = "View Meter History";
            // 
            // viewTransactionHistoryTsmi
            // 
            this.viewTransactionHistoryTsmi.Name = "viewTransactionHistoryTsmi";
            this.viewTransactionHistoryTsmi.Size = new System.Drawing.Size(210, 22);
            this.viewTransactionHistoryTsmi.Tag = "sec_00_15_00ViewTransactionHistory";
            this.viewTransactionHistoryTsmi.Text = "View Transaction History";
            this.viewTransactionHistoryTsmi.Click += new System.EventHandler(this.viewTransactionHistoryTsmi_Click);
            // 
            // viewAgingHistoryTsmi
            // 
            this.viewAgingHistoryTsmi.Name = "viewAgingHistoryTsmi";
            this.viewAgingHistoryTsmi.Size = new System.Drawing.Size(210, 22);
            this.viewAgingHistoryTsmi.Text = "View Aging History";
            this.viewAgingHistoryTsmi.Click += new System.EventHandler(this.viewAgingHistoryTsmi_Click);
            // 
            // viewScansTsmi
            // 
            this.viewScansTsmi.Name = "viewScansTsmi";
            this.viewScansTsmi.Size = new System.Drawing.Size(210, 22);
            this.viewScansTsmi.Text = "View Scans";
            this.viewScansTsmi.Click += new System.EventHandler(this.viewScansTsmi_Click);
            // 
            // menuItemRetireTool
            // 
            this.menuItemRetireTool.Name = "menuItemRetireTool";
            this.menuItemRetireTool.Size = new System.Drawing.Size(210, 22);
            this.menuItemRetireTool.Tag = "sec_00_41_04RetireTool";
            this.menuItemRetireTool.Text = "Retire Tool";
            this.menuItemRetireTool.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuItemAssignResponsibleParty
            // 
            this.menuItemAssignResponsibleParty.Name = "menuItemAssignResponsibleParty";
            this.menuItemAssignResponsibleParty.Size = new System.Drawing.Size(210, 22);
            this.menuItemAssignResponsibleParty.Tag = "sec_00_15_02ResponsibleParty";
            this.menuItemAssignResponsibleParty.Text = "Set Responsible Party";
            this.menuItemAssignResponsibleParty.Visible = false;
            this.menuItemAssignResponsibleParty.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuItemSendToSiteManager
            // 
            this.menuItemSendToSiteManager.Name = "menuItemSendToSiteManager";
            this.menuItemSendToSiteManager.Size = new System.Drawing.Size(210, 22);
            this.menuItemSendToSiteManager.Tag = "SiteManager";
            this.menuItemSendToSiteManager.Text = "Send To Site Manager";
            this.menuItemSendToSiteManager.Visible = false;
            this.menuItemSendToSiteManager.Click += new System.EventHandler(this.Control_Click);
            // 
            // changeOwnerToolStripMenuItem
            // 
            this.changeOwnerToolStripMenuItem.Name = "changeOwnerToolStripMenuItem";
            this.changeOwnerToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.changeOwnerToolStripMenuItem.Tag = "sec_00_15_02Change Owner";
            this.changeOwnerToolStripMenuItem.Text = "Change Owner";
            this.changeOwnerToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // changeStatusToolStripMenuItem
            // 
            this.changeStatusToolStripMenuItem.Name = "changeStatusToolStripMenuItem";
            this.changeStatusToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.changeStatusToolStripMenuItem.Tag = "sec_00_15_02Change Status";
            this.changeStatusToolStripMenuItem.Text = "Change Status";
            this.changeStatusToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // changeDepartmentToolStripMenuItem
            // 
            this.changeDepartmentToolStripMenuItem.Name = "changeDepartmentToolStripMenuItem";
            this.changeDepartmentToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.changeDepartmentToolStripMenuItem.Tag = "sec_00_15_02Change Department";
            this.changeDepartmentToolStripMenuItem.Text = "Change Department";
            this.changeDepartmentToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // changeItemClassToolStripMenuItem
            // 
            this.changeItemClassToolStripMenuItem.Name = "changeItemClassToolStripMenuItem";
            this.changeItemClassToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.changeItemClassToolStripMenuItem.Tag = "sec_00_15_02Change Item Class";
            this.changeItemClassToolStripMenuItem.Text = "Change Item Class";
            this.changeItemClassToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // changeTransferReturnDateToolStripMenuItem
            // 
            this.changeTransferReturnDateToolStripMenuItem.Name = "changeTransferReturnDateToolStripMenuItem";
            this.changeTransferReturnDateToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.changeTransferReturnDateToolStripMenuItem.Tag = "sec_00_15_02ChangeTransferReturnDate";
            this.changeTransferReturnDateToolStripMenuItem.Text = "Change Return Date";
            this.changeTransferReturnDateToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuItemAdjustInventory
            // 
            this.menuItemAdjustInventory.Name = "menuItemAdjustInventory";
            this.menuItemAdjustInventory.Size = new System.Drawing.Size(210, 22);
            this.menuItemAdjustInventory.Tag = "sec_00_96_04AdjustInventory";
            this.menuItemAdjustInventory.Text = "Adjust Inventory";
            this.menuItemAdjustInventory.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuItemInventoryAdjustmentHistory
            // 
            this.menuItemInventoryAdjustmentHistory.Name = "menuItemInventoryAdjustmentHistory";
            this.menuItemInventoryAdjustmentHistory.Size = new System.Drawing.Size(210, 22);
            this.menuItemInventoryAdjustmentHistory.Tag = "sec_00_96_04ViewInventoryAdjustmentHistory";
            this.menuItemInventoryAdjustmentHistory.Text = "View Adjustment History";
            this.menuItemInventoryAdjustmentHistory.Click += new System.EventHandler(this.viewAdjustmentHistoryTsmi_Click);
            // 
            // tsmiDeleteInventoryRecord
            // 
            this.tsmiDeleteInventoryRecord.Name = "tsmiDeleteInventoryRecord";
            this.tsmiDeleteInventoryRecord.Size = new System.Drawing.Size(210, 22);
            this.tsmiDeleteInventoryRecord.Tag = "sec_00_15_03DeleteInventoryRecord";
            this.tsmiDeleteInventoryRecord.Text = "Remove Inventory Record";
            this.tsmiDeleteInventoryRecord.Click += new System.EventHandler(this.Control_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // menuItemAddToKit
            // 
            this.menuItemAddToKit.Name = "menuItemAddToKit";
            this.menuItemAddToKit.Size = new System.Drawing.Size(210, 22);
            this.menuItemAddToKit.Tag = "sec_00_65_01AddToKit";
            this.menuItemAddToKit.Text = "Add to Kit";
            this.menuItemAddToKit.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuItemChangeMaster
            // 
            this.menuItemChangeMaster.Name = "menuItemChangeMaster";
            this.menuItemChangeMaster.Size = new System.Drawing.Size(210, 22);
            this.menuItemChangeMaster.Tag = "sec_00_15_02ChangeMaster";
            this.menuItemChangeMaster.Text = "Change Model";
            this.menuItemChangeMaster.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuItemEditKitToolStripMenuItem
            // 
            this.menuItemEditKitToolStripMenuItem.Name = "menuItemEditKitToolStripMenuItem";
            this.menuItemEditKitToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.menuItemEditKitToolStripMenuItem.Tag = "sec_00_65_01EditKit";
            this.menuItemEditKitToolStripMenuItem.Text = "Edit Kit";
            this.menuItemEditKitToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // menuItemAddToPickTicketToolStripMenuItem
            // 
            this.menuItemAddToPickTicketToolStripMenuItem.Name = "menuItemAddToPickTicketToolStripMenuItem";
            this.menuItemAddToPickTicketToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.menuItemAddToPickTicketToolStripMenuItem.Tag = "sec_00_75_04AddToPickTicket";
            this.menuItemAddToPickTicketToolStripMenuItem.Text = "Add To Pick Ticket";
            this.menuItemAddToPickTicketToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
            // 
            // addToPurchaseOrderToolStripMenuItem
            // 
            this.addToPurchaseOrderToolStripMenuItem.Name = "addToPurchaseOrderToolStripMenuItem";
            this.addToPurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addToPurchaseOrderToolStripMenuItem.Tag = "sec_02_10_01AddToPurchaseOrder";
            this.addToPurchaseOrderToolStripMenuItem.Text = "Add to Purchase Order";
            this.addToPurchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(207, 6);
            // 
            // menuCreateServiceRequestToolStripMenuItem
            // 
            this.menuCreateServiceRequestToolStripMenuItem.Name = "menuCreateServiceRequestToolStripMenuItem";
            this.menuCreateServiceRequestToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.menuCreateServiceRequestToolStripMenuItem.Tag = "sec_01_10_01CreateServiceRequest";
            this.menuCreateServiceRequestToolStripMenuItem.Text = "Create Service Request";
            this.menuCreateServiceRequestToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // menuCreateWorkItemToolStripMenuItem
            // 
            this.menuCreateWorkItemToolStripMenuItem.Name = "menuCreateWorkItemToolStripMenuItem";
            this.menuCreateWorkItemToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.menuCreateWorkItemToolStripMenuItem.Tag = "sec_01_10_01CreateWorkOrder";
            this.menuCreateWorkItemToolStripMenuItem.Text = "Create Work Order";
            this.menuCreateWorkItemToolStripMenuItem.Click += new System.EventHandler(this.Control_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(207, 6);
            // 
            // addToCountTicketTsmi
            // 
            this.addToCountTicketTsmi.Name = "addToCountTicketTsmi";
            this.addToCountTicketTsmi.Size = new System.Drawing.Size(210, 22);
            this.addToCountTicketTsmi.Tag = "sec_00_81_01AddToCountTicket";
            this.addToCountTicketTsmi.Text = "Add to Count Ticket";
            this.addToCountTicketTsmi.Click += new System.EventHandler(this.Control_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1.Controls.Add(this.btnSearch);
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.kittree);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel2.Controls.Add(this.cbxExpandedView);
            this.splitContainer1.Panel2.Controls.Add(this.cbExplodeKits);
            this.splitContainer1.Panel2.Controls.Add(this.lblElapsed);
            this.splitContainer1.Panel2.Controls.Add(this.browserArea);
            this.splitContainer1.Panel2.Controls.Add(this.lbSearchResults);
            this.splitContainer1.Panel2.Controls.Add(this.btnBackToSearchResults);
            this.splitContainer1.Panel2.Controls.Add(this.lbStatus);
            this.splitContainer1.Panel2.Controls.Add(this.lbSearchResultsTag);
            this.splitContainer1.Size = new System.Drawing.Size(1714, 632);
            this.splitContainer1.SplitterDistance = 202;
            this.splitContainer1.TabIndex = 19;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(5, 607);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 20);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "Search...";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ultraLabel1
            // 
            explorerLabelAppearance.BackColor = System.Drawing.Color.Transparent;
            explorerLabelAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            explorerLabelAppearance.TextHAlignAsString = "Left";
            explorerLabelAppearance.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = explorerLabelAppearance;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(5, 8);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(181, 14);
            this.ultraLabel1.TabIndex = 21;
            this.ultraLabel1.Text = "Explorer";
            // 
            // cbxExpandedView
            // 
            this.cbxExpandedView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxExpandedView.AutoSize = true;
            this.cbxExpandedView.Location = new System.Drawing.Point(102, 607);
            this.cbxExpandedView.Name = "cbxExpandedView";
            this.cbxExpandedView.Size = new System.Drawing.Size(99, 17);
            this.cbxExpandedView.TabIndex = 17;
            this.cbxExpandedView.Text = "Expanded View";
            this.cbxExpandedView.UseVisualStyleBackColor = true;
            this.cbxExpandedView.CheckedChanged += new System.EventHandler(this.cbxExpandedView_CheckedChanged);
            // 
            // cbExplodeKits
            // 
            this.cbExplodeKits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbExplodeKits.AutoSize = true;
            this.cbExplodeKits.Location = new System.Drawing.Point(3, 607);
            this.cbExplodeKits.Name = "cbExplodeKits";
            this.cbExplodeKits.Size = new System.Drawing.Size(84, 17);
            this.cbExplodeKits.TabIndex = 18;
            this.cbExplodeKits.Text = "Explode Kits";
            this.cbExplodeKits.UseVisualStyleBackColor = true;
            this.cbExplodeKits.CheckedChanged += new System.EventHandler(this.cbExplodeKits_CheckedChanged);
            // 
            // lblElapsed
            // 
            this.lblElapsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblElapsed.Location = new System.Drawing.Point(1384, 609);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new System.Drawing.Size(114, 15);
            this.lblElapsed.TabIndex = 16;
            this.lblElapsed.Text = "0";
            this.lblElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBackToSearchResults
            // 
            this.btnBackToSearchResults.Image = ((System.Drawing.Image)(resources.GetObject("btnBackToSearchResults.Image")));
            this.btnBackToSearchResults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackToSearchResults.LinkArea = new System.Windows.Forms.LinkArea(0, 60);
            this.btnBackToSearchResults.LinkColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.btnBackToSearchResults.Location = new System.Drawing.Point(10, 6);
            this.btnBackToSearchResults.Name = "btnBackToSearchResults";
            this.btnBackToSearchResults.Size = new System.Drawing.Size(81, 20);
            this.btnBackToSearchResults.TabIndex = 14;
            this.btnBackToSearchResults.TabStop = true;
            this.btnBackToSearchResults.Text = "Return";
            this.btnBackToSearchResults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBackToSearchResults.UseCompatibleTextRendering = true;
            this.btnBackToSearchResults.Visible = false;
            this.btnBackToSearchResults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBackToSearchResults_LinkClicked);
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatus.Location = new System.Drawing.Point(946, 7);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 13);
            this.lbStatus.TabIndex = 15;
            // 
            // splitSearch
            // 
            this.splitSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitSearch.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.splitSearch.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitSearch.Location = new System.Drawing.Point(3, 3);
            this.splitSearch.Name = "splitSearch";
            this.splitSearch.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitSearch.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitSearch.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitSearch.Panel1Collapsed = true;
            this.splitSearch.Panel2.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.splitSearch.Panel2.Controls.Add(this.splitContainer1);
            this.splitSearch.Size = new System.Drawing.Size(1720, 638);
            this.splitSearch.SplitterDistance = 145;
            this.splitSearch.TabIndex = 20;
            // 
            // ctrToolBrowser_Fill_Panel
            // 
            this.ctrToolBrowser_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(238, 236, 223);
            this.ctrToolBrowser_Fill_Panel.Controls.Add(this.splitSearch);
            this.ctrToolBrowser_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrToolBrowser_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrToolBrowser_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrToolBrowser_Fill_Panel.Name = "ctrToolBrowser_Fill_Panel";
            this.ctrToolBrowser_Fill_Panel.Size = new System.Drawing.Size(1724, 667);
            this.ctrToolBrowser_Fill_Panel.TabIndex = 1;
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
            // _ctrXferTicket_Toolbars_Dock_Area_Top
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Top.Name = "_ctrXferTicket_Toolbars_Dock_Area_Top";
            this._ctrXferTicket_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1724, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrXferTicket_Toolbars_Dock_Area_Bottom
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 667);
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.Name = "_ctrXferTicket_Toolbars_Dock_Area_Bottom";
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1724, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrXferTicket_Toolbars_Dock_Area_Left
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Left.Name = "_ctrXferTicket_Toolbars_Dock_Area_Left";
            this._ctrXferTicket_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 667);
            this._ctrXferTicket_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrXferTicket_Toolbars_Dock_Area_Right
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1724, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Right.Name = "_ctrXferTicket_Toolbars_Dock_Area_Right";
            this._ctrXferTicket_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 667);
            this._ctrXferTicket_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Left";
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 667);
            this._ctrToolBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1724, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Right";
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 667);
            this._ctrToolBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Top";
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1724, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrToolBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 667);
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrToolBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1724, 0);
            this._ctrToolBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // timProgress
            // 
            this.timProgress.Interval = 1000;
            this.timProgress.Tick += new System.EventHandler(this.timProgress_Tick);
            // 
            // ctrToolBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrToolBrowser_Fill_Panel);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrToolBrowser_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrToolBrowser";
            this.Size = new System.Drawing.Size(1724, 667);
            ((System.ComponentModel.ISupportInitialize)(this.kittree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitSearch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitSearch)).EndInit();
            this.splitSearch.ResumeLayout(false);
            this.ctrToolBrowser_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbSearchResultsTag;
        private System.Windows.Forms.Label lbSearchResults;
        /// <summary>
        /// The left-hand explorer tree; row-tag kit nodes and "category*assignment" keys drive
        /// KitTree_Selected.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree kittree;
        /// <summary>
        /// The grid's right-click menu; the order of its items fixes which one OnStatusUpdate
        /// toggles, and BindMe detaches it in popup mode.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemEditTool;
        private System.Windows.Forms.ToolStripMenuItem menuItemRetireTool;
        private System.Windows.Forms.ToolStripMenuItem menuItemAssignResponsibleParty;
        /// <summary>
        /// Visible only when IotPilot is on, as set in the constructor.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemSendToSiteManager;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddToKit;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeMaster;
        private System.Windows.Forms.ToolStripMenuItem menuItemEditKitToolStripMenuItem;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddToPickTicketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddToTransfer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel ctrToolBrowser_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrToolBrowser_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Public so callers can reach the toolbar; BindMe rebuilds its toolbars and ToolClick
        /// handles the clicks.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdjustInventory;
        private System.Windows.Forms.ToolStripMenuItem menuItemInventoryAdjustmentHistory;
        /// <summary>
        /// Panel1 holds the tree; Search collapses it and closing the search shows it again.
        /// </summary>
        public System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Panel1 hosts the search control; whether it is collapsed decides which path
        /// FillBrowserArea takes.
        /// </summary>
        protected internal System.Windows.Forms.SplitContainer splitSearch;
        /// <summary>
        /// Protected so subclasses can work with the same grid.
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraGrid browserArea;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Its visibility is read when the menu opens, disabling transfer, kit, pick and adjust
        /// items while shown.
        /// </summary>
        protected internal System.Windows.Forms.LinkLabel btnBackToSearchResults;
        private System.Windows.Forms.ToolStripMenuItem menuCreateServiceRequestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuCreateWorkItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Shows the fill time only for fills from the runner.
        /// </summary>
        private System.Windows.Forms.Label lblElapsed;
        /// <summary>
        /// One-second tick that moves the fake progress bar, started by fills and asset refreshes
        /// and stopped in RefreshComplete.
        /// </summary>
        internal System.Windows.Forms.Timer timProgress;
        private System.Windows.Forms.ToolStripMenuItem viewTransactionHistoryTsmi;
        private System.Windows.Forms.ToolStripMenuItem viewAgingHistoryTsmi;
        private System.Windows.Forms.ToolStripMenuItem viewScansTsmi;
        private System.Windows.Forms.ToolStripMenuItem addToPurchaseOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Enabled only when every selected row is a quantity tool.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteInventoryRecord;
        private System.Windows.Forms.ToolStripMenuItem changeOwnerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem addToCountTicketTsmi;
        private System.Windows.Forms.ToolStripMenuItem changeStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeDepartmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeTransferReturnDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeItemClassToolStripMenuItem;
        /// <summary>
        /// Wired in the constructor to the controller's meter history, not through Control_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem viewMeterHistoryTsmi;
        /// <summary>
        /// Its value goes into each criteria's IsExpanded; changing it by hand runs
        /// SetExpandedViewEnabled.
        /// </summary>
        protected System.Windows.Forms.CheckBox cbxExpandedView;
        /// <summary>
        /// Read by _BuildCriteria_Base into IncludeKitContents; toggling it fetches again unless a
        /// kit is being browsed.
        /// </summary>
        protected System.Windows.Forms.CheckBox cbExplodeKits;

        #endregion
    }
}
