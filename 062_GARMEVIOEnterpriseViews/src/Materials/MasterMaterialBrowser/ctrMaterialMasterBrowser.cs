/*
 * Browses material master models in a Windows Forms smart part, with a category tree on the left
 * and an UltraGrid of models on the right. BindMe builds the toolbar and loads the category and
 * manufacturer lists, then builds the tree from them. Selecting a tree leaf parses the node's key,
 * queries MasterBrowserFill and binds its table to the grid. Actions from the toolbar, the context
 * menu and double-clicks read master ids from the selected rows and pass them to
 * MaterialMasterBrowserWorkItem. When IsPopUp is set, the control acts as a picker: it hands the
 * selected ids to the work item and closes its pane instead of opening editors.
 */
using System;
using Microsoft.Practices.CompositeUI;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using Microsoft.Practices.CompositeUI.EventBroker;
using GARMEVIO.Enterprise.Business;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Library.Logging;
using Infragistics.Win.UltraWinTree;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Views.Tools;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Business.ImageCache;

namespace GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser
{
    [SmartPart]
    public partial class ctrMaterialMasterBrowser : BrowserBaseCtrl
    {
        /// <summary>
        /// Holds the query object whose Data.MasterBrowserView is both the grid's data source and
        /// the BrowserAreaDataSource the base class reads.
        /// </summary>
        private MasterBrowserFill _browserFill;
        /// <summary>
        /// An empty MasterBrowserView taken from a fresh dataset. Binding it blanks the grid but
        /// keeps the column schema the designer layout expects.
        /// </summary>
        private DataTable _blankView;
        private IListItem _manufacturers;
        private IListItem _toolCategories;
        /// <summary>
        /// Set for the whole of Delete so that the grid's BeforeRowsDeleted handler does not start
        /// a second Delete.
        /// </summary>
        private bool _deleteInProgress = false;
        /// <summary>
        /// True only while RefreshBrowserArea runs. It tells IfRefreshingClearBrowserBeforeFill to
        /// blank the grid before the query.
        /// </summary>
        private bool _refreshing = false;
        private MaterialMasterBrowserWorkItem _workItem;
        /// <summary>
        /// Injected by the CompositeUI container. Handlers that call _workItem assume the injection
        /// has already happened.
        /// </summary>
        [ServiceDependency]
        public MaterialMasterBrowserWorkItem WorkItem { set { _workItem = value; } }

        /// <summary>
        /// Picker mode: the context menu is removed, edit and delete tools are hidden, and create
        /// or double-click hand ids back and close the pane.
        /// </summary>
        public bool IsPopUp { get; set; }

        /// <summary>
        /// The constructor wires the tree to the base class's refresh tracking with a callback that
        /// runs RefreshBrowserArea. The toolbar and tree are filled later, in BindMe.
        /// </summary>
        public ctrMaterialMasterBrowser()
        {
            InitializeComponent();
            _browserFill = new MasterBrowserFill();
            _blankView = new dsMasterBrowserFill().MasterBrowserView;
            TrackSelectedTreeNodeForRefresh(kittree, () => { RefreshBrowserArea(); });
            this.Load += CtrMaterialMasterBrowser_Load;
        }

        /// <summary>
        /// On load, applies an ascending sort on category and then description, on top of the
        /// designer's ascending sort on category.
        /// </summary>
        void CtrMaterialMasterBrowser_Load(object sender, EventArgs e)
        {
            var sortColumns = new Dictionary<string, SortIndicator>()
                {
                    {"category", SortIndicator.Ascending},
                    {"description", SortIndicator.Ascending},
                };

            browserArea.Sort(sortColumns);
        }

        protected override UltraGrid BrowserArea
        {
            get { return browserArea; }
        }

        /// <summary>
        /// Returns null only when _browserFill is missing; otherwise returns the table from the
        /// last GetMastersView call.
        /// </summary>
        protected override object BrowserAreaDataSource
        {
            get
            {
                if (_browserFill == null) return null;
                return _browserFill.Data.MasterBrowserView;
            }
        }

        /// <summary>
        /// Publishes only the first selected master id, and only when this is not a picker and a
        /// subscriber exists. With an empty selection nothing is published.
        /// </summary>
        protected override void HandleAfterSelectChangeEvent()
        {
            Guid[] selectedIDs = GetSelectedMasterIds();

            if (selectedIDs.Length == 0)
            {
                return;
            }
            else if (SelectedMaterialMasterChangeEvent != null && !IsPopUp)
            {
                Guid masterId = selectedIDs[0];
                SelectedMaterialMasterChangeEvent(this, new DataEventArgs<Guid>(masterId));
            }
        }

        /// <summary>
        /// The flag is set around the fill so that a refresh first binds the blank view and zeroes
        /// the count, and then re-queries.
        /// </summary>
        private void RefreshBrowserArea()
        {
            _refreshing = true;
            FillBrowserArea();
            _refreshing = false;
        }

        /// <summary>
        /// Clears the base class's refresh node first. It is set again only when a leaf actually
        /// fills the grid, so refreshing from a non-leaf node does nothing stale.
        /// </summary>
        protected override void FillBrowserArea()
        {
            ClearRefreshNode();

            if (kittree.SelectedNodes.Count == 0)
            {
                return;
            }

            // Node keys are built by AddAssignmentsNodes as "<category key>*<suffix>". The suffix
            // is AllAssignments, Manufacturers or a manufacturer value. The root and the category
            // nodes have no '*'.
            UltraTreeNode selectedNode = kittree.SelectedNodes[0];
            string manufacturerId = "";
            string categoryId = "";
            // Example: "AllCategories*AllAssignments" gives index 13. The text before '*' is
            // "AllCategories" and the 14 characters after it are "AllAssignments".
            int index = selectedNode.Key.IndexOf("*");
            if (index != -1)  //if this is an AllAssignments node, it will have a '*' followed by an id.
            {
                manufacturerId = selectedNode.Key.Substring(0, index);
                categoryId = selectedNode.Key.Substring(index + 1, selectedNode.Key.Length - (manufacturerId.Length + 1));
            }
            // The grid fills only for the "All ..." leaf and for per-manufacturer leaves. The
            // root, the category nodes and the "Manufacturers" grouping node fall through to
            // UnBindBrowser, which blanks the grid and hides the count label.
            if (manufacturerId != "Categories" && categoryId != "" && categoryId != "Manufacturers")
            //only fill browser if this is an "AllAssignments" (allcategories, all manufacturers, or combination)
            {
                // Both sentinels map to the Guid.Empty string, which the two-argument overload
                // turns into a null filter. Any other text that reaches here must parse as a Guid,
                // or the Guid constructor there throws.
                if (manufacturerId == "AllCategories") manufacturerId = Guid.Empty.ToString();
                if (categoryId == "AllAssignments") categoryId = Guid.Empty.ToString();
                // The local named categoryId (the text after '*') goes into the overload's
                // manufacturerId parameter, and the other way round. As a result GetMastersView
                // receives the text before '*' as its second argument and the text after '*' as
                // its third. "AllCategories*AllAssignments" ends as (null, null).
                FillBrowserArea(categoryId, manufacturerId);
                SetRefreshNode(selectedNode);
            }
            else
            {
                UnBindBrowser();
            }
        }

        #region EBPs and EPs

        /// <summary>
        /// Reacts only when the sender is a ctrMaterialMasterBrowser and this instance is a picker.
        /// It closes the Form that is the parent of the control in e.Data.
        /// </summary>
        [EventSubscription("topic://Shell/PaneCloseRequest", Thread = ThreadOption.UserInterface)]
        public void OnPaneCloseRequest(object sender, DataEventArgs<Control> e)
        {
            if (sender is ctrMaterialMasterBrowser && IsPopUp)
            {
                ((Form)e.Data.Parent).Close();
            }
        }

        /// <summary>
        /// Reloads only the list that changed, with the same active and non-deleted filter that
        /// BindMe uses, and then rebuilds the whole tree. Any previous node selection is lost, and
        /// other list types are ignored.
        /// </summary>
        [EventSubscription("topic://TWSCShell/ListChangeEvent", Thread = ThreadOption.UserInterface)]
        public void ListChangeEvent_Custom(object sender, DataEventArgs<ListType> e)
        {
            switch (e.Data)
            {
                case ListType.Manufacturers:
                    _manufacturers = ListItemFactory.GetListItem(ListType.Manufacturers);
                    _manufacturers.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);
                    BuildInitialTree();
                    break;
                case ListType.CategoriesMaterials:
                    _toolCategories = ListItemFactory.GetListItem(ListType.CategoriesMaterials);
                    _toolCategories.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);
                    BuildInitialTree();
                    break;
            }
        }

        /// <summary>
        /// Passes the requested step in e.Data to the base class helper that moves the grid
        /// selection relative to the current row.
        /// </summary>
        [EventSubscription("topic://Core/RequestNextMaterialMasterEvent", Thread = ThreadOption.UserInterface)]
        public void RequestNextMaterialMasterEvent(object sender, DataEventArgs<int> e)
        {
            SelectRowFromCurrentSelectedRow(e.Data);
        }

        /// <summary>
        /// Raised from HandleAfterSelectChangeEvent with the first selected master id, across the
        /// global publication scope.
        /// </summary>
        [EventPublication("topic://Core/SelectedMaterialMasterChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Guid>> SelectedMaterialMasterChangeEvent;

        /// <summary>
        /// Raised through OnMaterialBrowserRefreshRequestEvent after StockMe adds at least one
        /// item.
        /// </summary>
        [EventPublication("topic://Core/MaterialBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MaterialBrowserRefreshRequestEvent;

        #endregion

        #region Event Handlers

        /// <summary>
        /// Rows whose masterId is null are skipped. The imageUrl cell is read here even though the
        /// designer band has no such column; NewColumnLoadStyle.Hide loads data columns missing
        /// from the layout as hidden.
        /// </summary>
        private void browserArea_InitializeRow_1(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells["masterId"].Value != null)
            {
                // ToString is called on the cell value, so the imageUrl column must have a
                // non-null value for every row that has a masterId. An empty or whitespace URL
                // means no image is set.
                string url = e.Row.Cells["imageUrl"].Value.ToString();
                if (!String.IsNullOrWhiteSpace(url))
                {
                    // The Uri constructor throws on a string that is not an absolute URI.
                    // ImageCache receives a setter lambda so it can place the image as the photo
                    // cell's background.
                    Uri imagePath = new Uri(url);
                    ImageCache.Instance.SetImageProperty((i) => e.Row.Cells["photo"].Appearance.ImageBackground = i, imagePath);
                }
            }
        }

        /// <summary>
        /// Shows a wait cursor during the query. The selected node is expanded so that its child
        /// nodes become visible as the user drills into the tree.
        /// </summary>
        private void kittree_AfterSelect(object sender, SelectEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (kittree.SelectedNodes.Count > 0)
            {
                kittree.SelectedNodes[0].Expanded = true;
            }
            if (kittree.SelectedNodes.Count > 0)
            {
                FillBrowserArea();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Dispatches on the tool key after trimming it. Keys with no matching case are ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key.Trim())
            {
                case "sec_00_30_01_Stockmaterial":
                    StockMe();
                    break;

                case "sec_00_30_01_StockmaterialWebView":
                    StockMeWebView();
                    break;

                // In picker mode every selected id goes to OnAddItems and the pane closes.
                // Otherwise a new, empty material is started.
                case "sec_00_30_01_CreateMaterial":
                    if (IsPopUp)
                    {
                        _workItem.OnAddItems(GetSelectedMasterIds());
                        CloseMyPane(this);
                    }
                    else
                    {
                        _workItem.NewMaterial();
                    }
                    break;

                case "sec_00_30_01_CreateMaterialWebView":
                    _workItem.NewMaterialWebView();
                    break;

                // Edits only the first selected master. With no selection nothing happens.
                case "sec_00_30_02_EditMaterial":
                    if (browserArea.Selected.Rows.Count > 0)
                    {
                        _workItem.EditMaterial(GetSelectedMasterIds()[0]);
                    }
                    break;

                case "Export":
                    ExportData();
                    break;

                case "PrintAll":
                    Print(true);
                    break;

                case "PrintSelected":
                    Print(false);
                    break;

                case "sec_00_30_03_DeleteMaterial":
                    Delete();
                    break;

                case "Refresh":
                    this.RefreshBrowserArea();
                    break;
            }
        }

        /// <summary>
        /// Double-clicking edits the first selected model in normal mode. In picker mode it returns
        /// all selected ids and closes the pane, like the CreateMaterial tool.
        /// </summary>
        private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (browserArea.Selected.Rows.Count > 0 && IsPopUp == false)
            {
                _workItem.EditMaterial(GetSelectedMasterIds()[0]);
            }
            else if (browserArea.Selected.Rows.Count > 0 && IsPopUp)
            {
                _workItem.OnAddItems(GetSelectedMasterIds());
                CloseMyPane(this);
            }
        }

        /// <summary>
        /// Requires at least one selected row. Otherwise GetSelectedMasterIds returns an empty
        /// array and indexing [0] throws.
        /// </summary>
        public override void EditSelected()
        {
            _workItem.EditMaterial(GetSelectedMasterIds()[0]);
        }

        /// <summary>
        /// Only right-clicks outside picker mode are handled. A hit test finds the cell under the
        /// pointer, and clicks that land on no cell show no menu.
        /// </summary>
        private void browserArea_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && !IsPopUp)
            {
                UltraGrid grid = (UltraGrid)sender;
                Infragistics.Win.UIElement aElement = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                UltraGridCell cell = aElement.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (cell != null)
                {
                    // A right-click on a row that is already selected keeps the current multi-row
                    // selection, so menu actions apply to all of it.
                    if (cell.Row.Selected)
                    {
                        grid.ActiveRow = cell.Row;
                        contextMenuStrip1.Show(grid, new Point(e.X, e.Y));
                    }
                    else
                    {
                        // A right-click on an unselected row replaces the selection with that
                        // single row before the menu opens.
                        grid.Selected.Rows.Clear();
                        grid.ActiveRow = cell.Row;
                        cell.Row.Selected = true;
                        contextMenuStrip1.Show(grid, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Every item is enabled only when at least one row is selected. The state is set through
        /// TWUser.EnableControl, not assigned directly.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TWUser.Instance.EnableControl(addToPicKTicketToolStripMenuItem, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(createMaterialFromThisModelToolStripMenuItem, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(addToPurchaseOrderToolStripMenuItem, browserArea.Selected.Rows.Count > 0);

            // The web-view item is made visible again each time the menu opens, before its enabled
            // state is set.
            createMaterialFromThisModelToolStripMenuItemWebView.Visible = true;

            TWUser.Instance.EnableControl(createMaterialFromThisModelToolStripMenuItemWebView, browserArea.Selected.Rows.Count > 0);
        }

        private void addToPicKTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _workItem.AddToPickTicket(GetSelectedMasterIds());
        }

        /// <summary>
        /// Runs only with exactly one selected row. A material is created from the model only when
        /// no material already references that master; otherwise the user is told to stock local
        /// inventory.
        /// </summary>
        private void createMaterialFromThisModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (browserArea.Selected.Rows.Count == 1)
            {
                Items items = new Items();
                items.GetItemsByMaster(GetSelectedMasterIds()[0]);

                if (items.DataTable.Rows.Count == 0)
                {
                    _workItem.CreateNewMaterialFromMaster(GetSelectedMasterIds()[0]);
                }
                else
                {
                    MessageBox.Show("There is already a material based on this model. You may need to stock your local inventory");
                }

            }
            else
            {
                MessageBox.Show("Select one model to create a material");
            }
        }

        /// <summary>
        /// Needs exactly one selected row. It reads masterId straight from the bound typed row and
        /// does not run the existing-material check used by the desktop variant.
        /// </summary>
        private void CreateMaterialFromThisModelToolStripMenuItem_Click_WebView(object sender, EventArgs e)
        {
            var selectedRows = browserArea.Selected.Rows;

            if (selectedRows.Count == 1)
            {
                var mbData = (selectedRows[0].ListObject as DataRowView).Row as dsMasterBrowserFill.MasterBrowserViewRow;
                _workItem.CreateNewMaterialFromMasterWebView(mbData.masterId);
            }
            else
            {
                MessageBox.Show("Select one model to create a material");
            }
        }

        /// <summary>
        /// The grid's own deletion is cancelled in every case, including the row.Delete(false)
        /// calls that Delete makes itself. _deleteInProgress stops those calls from re-entering
        /// Delete.
        /// </summary>
        private void browserArea_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            if (_deleteInProgress == false)
            {
                Delete();
            }
        }

        /// <summary>
        /// CoreUtility.StripTag reduces the sender's Tag to the bare key compared below. For the
        /// purchase-order menu item that key is "AddToPurchaseOrder".
        /// </summary>
        void Control_Click(object sender, EventArgs e)
        {
            string buttonKey = CoreUtility.StripTag(sender);
            switch (buttonKey)
            {
                case "AddToPurchaseOrder":
                    AddToPurchaseOrder();
                    break;
            }
        }

        /// <summary>
        /// Returns silently when nothing is selected or the user lacks the "P_And_R" entitlement.
        /// Otherwise it copies the selected rows and converts them to scan-box form for the work
        /// item.
        /// </summary>
        private void AddToPurchaseOrder()
        {
            if (browserArea.Selected.Rows.Count <= 0)
            {
                return;
            }

            if (IsEntitledTo("P_And_R") == false)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            _workItem.AddToPurchaseOrder(ToScanBoxView(GetSelectedRows()));
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// DataTable.Merge matches columns by name. With its default MissingSchemaAction.Add,
        /// columns that exist only in MasterBrowserView are added to ScanBoxView instead of
        /// dropped.
        /// </summary>
        static dsScanBoxView ToScanBoxView(dsMasterBrowserFill masterData)
        {
            var scbData = new dsScanBoxView();

            // Merge the data from the table dsMasterBrowserFill.MasterBrowserView
            // into table dsScanBoxView.ScanBoxView
            scbData.ScanBoxView.Merge(masterData.MasterBrowserView);

            return scbData;
        }

        /// <summary>
        /// Collects the masterId of every selected row and stocks them in one MasterCommon.Stock
        /// call under a wait cursor.
        /// </summary>
        private void StockMe()
        {

            if (browserArea.Selected.Rows.Count <= 0)
            {
                MessageBox.Show("You must select at least one model.");
                return;
            }

            var mIds = new List<Guid>();

            var masterData = GetSelectedRows();

            foreach (dsMasterBrowserFill.MasterBrowserViewRow row in masterData.MasterBrowserView)
            {
                mIds.Add(row.masterId);
            }

            string msg = "";
            int added = 0;

            using (new WaitCursorChanger(this ))
            {
                MasterCommon.Stock(mIds, ref msg, ref added);
            }
            
            // Stock returns a result message and a count through ref parameters. A refresh request
            // is published only when at least one item was added, but the message is shown in
            // every case.
            if (added > 0)
            {
                OnMaterialBrowserRefreshRequestEvent(new DataEventArgs<bool>(true));
            }
            MessageBox.Show(msg, "Results");
        }

        /// <summary>
        /// Only the first selected row is used, even when several are selected. An empty selection
        /// shows a message instead.
        /// </summary>
        private void StockMeWebView()
        {
            var selectedRows = browserArea.Selected.Rows;

            if (selectedRows.Count <= 0)
            {
                MessageBox.Show("You must select at least one model.");
                return;
            }

            var mbData = (selectedRows[0].ListObject as DataRowView).Row as dsMasterBrowserFill.MasterBrowserViewRow;

            _workItem.AddInventoryWebView(mbData.masterId);
        }

        #endregion

        #region Menu Utilities
        /// <summary>
        /// Passes this control's ToString() and either every top-level grid row or only the
        /// selected ones to a report window.
        /// </summary>
        private void Print(bool includeAllRows)
        {
            ctrBrowserReports br = new ctrBrowserReports();
            br.Init(this.ToString(), GetSelectedIds(includeAllRows), _workItem);
            br.Show();
        }

        /// <summary>
        /// Exports what the grid holds to CSV. The conversion goes through the grid, not through
        /// _browserFill's table.
        /// </summary>
        private void ExportData()
        {
            DataTable dt = DataExport.ConvertUltraGridToDataTable(browserArea, false);
            DataExport.ExportToCsv(dt, false);
        }
        #endregion

        /// <summary>
        /// The order of steps matters. The toolbar from ToolBarFactory must exist before the Print
        /// tools are added to Toolbars[0] and before DisableNonImplementedButtons searches it. Both
        /// lists must be filled before BuildInitialTree reads them.
        /// </summary>
        public override void BindMe()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Picker mode detaches the designer's context menu from the grid.
            if (IsPopUp)
            {
                browserArea.ContextMenuStrip = null;
            }

            FireProgressChange(10);
            FireStatusChange("Loading Toolbar...");

            ToolBarFactory tbf = new ToolBarFactory();
            ultraToolbarsManager1.Toolbars.AddRange(
                new UltraToolbar[]
                {
                    tbf.GetMaterialMasterBrowser(ultraToolbarsManager1, IsPopUp)
                }
                );

            PopupMenuTool toolPrint = new PopupMenuTool("Print");
            toolPrint.SharedProps.Caption = "Print";
            toolPrint.SharedProps.AppearancesSmall.Appearance.Image = GARMEVIO.Enterprise.Views.Share.Icons.toolBarIcons.print;

            ButtonTool toolPrintAll = new ButtonTool("PrintAll");
            toolPrintAll.SharedProps.Caption = "Print All";

            ButtonTool toolPrintSelected = new ButtonTool("PrintSelected");
            toolPrintSelected.SharedProps.Caption = "Print Selected";

            ultraToolbarsManager1.Tools.AddRange(
                new ToolBase[]
                {
                    toolPrint,
                    toolPrintAll,
                    toolPrintSelected
                }
                );

            // add the tools to the toolbar
            ultraToolbarsManager1.Toolbars[0].Tools.AddTool(toolPrint.Key);
            // The Print popup shows the PrintAll and PrintSelected buttons. Their clicks arrive in
            // ultraToolbarsManager1_ToolClick by key.
            toolPrint.Tools.AddToolRange(new[] { "PrintAll", "PrintSelected" });

            ultraToolbarsManager1.AddRefreshButton();

            FireProgressChange(20);
            FireStatusChange("Loading Categories...");
            // Categories and manufacturers are both limited to active, non-deleted entries.
            _toolCategories = ListItemFactory.GetListItem(ListType.CategoriesMaterials);
            _toolCategories.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);

            FireProgressChange(40);
            FireStatusChange("Loading Manufacturers...");
            _manufacturers = ListItemFactory.GetListItem(ListType.Manufacturers);
            _manufacturers.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);

            FireProgressChange(60);
            FireStatusChange("Building Tree...");
            BuildInitialTree();

            FireProgressChange(90);
            FireStatusChange("Securing Form...");
            // Copy is always hidden. In picker mode Edit and Delete are hidden as well.
            if (IsPopUp == false)
            {
                DisableNonImplementedButtons("sec_00_30_01_CopyMaterial");
            }
            else
            {
                DisableNonImplementedButtons("sec_00_30_01_CopyMaterial",
                                              "sec_00_30_02_EditMaterial",
                                              "sec_00_30_03_DeleteMaterial");
            }
            FireProgressChange(100);
            FireStatusChange("");
            // Progress is reset to 0 straight after reaching 100, so the progress display clears.
            FireProgressChange(0);

            // base.BindMe runs last, after the toolbar, the tree and the tool visibility are in
            // place.
            base.BindMe();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Walks the top-level grid rows in display order and maps each bound typed row to its
        /// masterId.
        /// </summary>
        private Guid[] GetSelectedIds(bool includeAllRows)
        {
            List<Guid> ids = new List<Guid>();
            foreach (UltraGridRow row in browserArea.Rows)
            {
                // The condition reduces to includeAllRows || row.Selected.
                if (includeAllRows ||
                     (!includeAllRows && row.Selected))
                {
                    dsMasterBrowserFill.MasterBrowserViewRow mbData =
                        (dsMasterBrowserFill.MasterBrowserViewRow)((DataRowView)row.ListObject).Row;
                    ids.Add(mbData.masterId);
                }
            }
            return ids.ToArray();
        }

        /// <summary>
        /// Hides, rather than disables, each named tool on the first toolbar. Keys that are not on
        /// that toolbar are skipped.
        /// </summary>
        private void DisableNonImplementedButtons(params String[] navConstants)
        {
            foreach (string key in navConstants)
            {
                if (ultraToolbarsManager1.Toolbars[0].Tools.Exists(key))
                {
                    ultraToolbarsManager1.Toolbars[0].Tools[key].InstanceProps.Visible =
                        Infragistics.Win.DefaultableBoolean.False;
                }
            }
        }

        /// <summary>
        /// A Guid.Empty string in either argument becomes a null filter. Any other value goes
        /// through the Guid constructor.
        /// </summary>
        private void FillBrowserArea(string manufacturerId, string categoryId)
        {
            IfRefreshingClearBrowserBeforeFill();

            // The second argument here is the parameter named categoryId, and the third is the one
            // named manufacturerId.
            _browserFill.GetMastersView(AssetKind.Materials,
                (categoryId != Guid.Empty.ToString() ? new Guid?(new Guid(categoryId)) : null),
                (manufacturerId != Guid.Empty.ToString() ? new Guid?(new Guid(manufacturerId)) : null));

            browserArea.DataSource = _browserFill.Data.MasterBrowserView;
            // After rebinding, the selection and the active row are cleared, so no row from the
            // earlier result stays selected. The count label then shows the new row count.
            browserArea.Selected.Rows.Clear();
            browserArea.ActiveRow = null;

            cclSearchResults.Count = _browserFill.Data.MasterBrowserView.Rows.Count;
            cclSearchResults.Visible = true;
        }

        /// <summary>
        /// Acts only on the refresh path. It binds the blank view and zeroes the count before the
        /// new query runs.
        /// </summary>
        private void IfRefreshingClearBrowserBeforeFill()
        {
            if (_refreshing)
            {
                browserArea.DataSource = _blankView;
                cclSearchResults.Count = 0;
            }
        }

        /// <summary>
        /// Used for tree nodes that do not select a result set. It blanks the grid and hides the
        /// count instead of showing zero.
        /// </summary>
        private void UnBindBrowser()
        {
            browserArea.DataSource = _blankView;
            cclSearchResults.Visible = false;
        }

        /// <summary>
        /// Returns a new dataset whose MasterBrowserView holds copies of the selected rows. An
        /// empty selection gives an empty table.
        /// </summary>
        private dsMasterBrowserFill GetSelectedRows()
        {
            dsMasterBrowserFill data = new dsMasterBrowserFill();

            if (browserArea.Selected.Rows.Count > 0)
            {
                for (int i = 0; i < browserArea.Selected.Rows.Count; i++)
                {
                    DataRowView rowView = (DataRowView)browserArea.Selected.Rows[i].ListObject;
                    dsMasterBrowserFill.MasterBrowserViewRow row = rowView.Row as dsMasterBrowserFill.MasterBrowserViewRow;
                    // ImportRow copies the row's values into the new table, so later changes to
                    // the copy do not touch the grid's data.
                    data.MasterBrowserView.ImportRow(row);
                }
            }
            return data;
        }

        /// <summary>
        /// Builds a new list of the selected typed rows, in selection order, on every access.
        /// </summary>
        private List<dsMasterBrowserFill.MasterBrowserViewRow> SelectedRows
        {
            get
            {
                List<dsMasterBrowserFill.MasterBrowserViewRow> rows = new List<dsMasterBrowserFill.MasterBrowserViewRow>();

                for (int i = 0; i < browserArea.Selected.Rows.Count; i++)
                {
                    DataRowView rowView = (DataRowView)browserArea.Selected.Rows[i].ListObject;
                    rows.Add(rowView.Row as dsMasterBrowserFill.MasterBrowserViewRow);
                }

                return rows;
            }
        }

        /// <summary>
        /// The returned array has one entry per selected row, in the same order as SelectedRows.
        /// With no selection it is empty.
        /// </summary>
        private Guid[] GetSelectedMasterIds()
        {
            Guid[] selectedIDs = new Guid[browserArea.Selected.Rows.Count];
            for (int i = 0; i < browserArea.Selected.Rows.Count; i++)
            {
                selectedIDs[i] = SelectedRows[i].masterId;
            }
            return selectedIDs;
        }

        /// <summary>
        /// Each selected row is confirmed on its own. The default button is No, and answering No
        /// skips only that row. Confirmed masters are deleted right away, before the next row is
        /// asked about.
        /// </summary>
        private void Delete()
        {
            if (browserArea.Selected.Rows.Count <= 0)
            {
                return;
            }
            _deleteInProgress = true;

            List<UltraGridRow> deletedRows = new List<UltraGridRow>();

            Masters masters = new Masters();

            // Rows are only collected during this loop and removed from the grid after it ends, so
            // the Selected collection being enumerated is not changed mid-loop.
            foreach (UltraGridRow row in browserArea.Selected.Rows)
            {
                Guid masterId = new Guid(row.Cells["MasterId"].Value.ToString());

                // Models that have dependent material records get a stronger warning. Other models
                // are confirmed by their description.
                if (masters.HasDependencies(masterId))
                {
                    DialogResult result =
                        MessageBox.Show(
                            "This model has active material records associated with it. Are you sure you want to delete it?",
                            "Delete Active Model?",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);

                    if (result != DialogResult.Yes)
                    {
                        continue;
                    }
                }
                else
                {
                    DialogResult result =
                        MessageBox.Show(string.Format("Are you sure you want to delete model: '{0}'?",
                                                      row.Cells["description"].Value),
                                        "Delete...",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                    {
                        continue;
                    }
                }

                masters.Delete(masterId);

                deletedRows.Add(row);
            }

            foreach (UltraGridRow row in deletedRows)
            {
                row.Delete(false);
            }

            // The recycle bin work item is refreshed only when one is registered.
            if (WorkItemRegistry.Instance.RecycleBinWI != null)
            {
                WorkItemRegistry.Instance.RecycleBinWI.Refresh();
            }

            // The base class refresh runs after the grid rows are removed. The flag is cleared
            // only after that.
            RefreshBrowser();

            _deleteInProgress = false;
        }

        #region Initial Population

        /// <summary>
        /// Builds the tree: a "Categories" root with an "All Categories" node first, then one node
        /// per category keyed by masterCategoryId. Each of these nodes gets the child nodes made by
        /// AddAssignmentsNodes.
        /// </summary>
        private void BuildInitialTree()
        {
            try
            {
                // A failure while clearing the old nodes is logged through the resolved ILog, and
                // the build continues.
                kittree.Nodes.Clear();
            }
            catch(Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }
            UltraTreeNode top = new UltraTreeNode();
            top.Text = "Categories";
            kittree.Nodes.Add(top);
            UltraTreeNode rootCategoryNode = kittree.Nodes[0];

            //account for 'all' here
            UltraTreeNode allCategoryNode = new UltraTreeNode("AllCategories", "All Categories");
            rootCategoryNode.Nodes.Add(allCategoryNode);
            AddAssignmentsNodes(allCategoryNode);
            // _toolCategories must already be filled, as done in BindMe or ListChangeEvent_Custom.
            DataView categoryView = new DataView(_toolCategories.DataTable);

            foreach (DataRowView viewRow in categoryView)
            {
                UltraTreeNode categoryNode = new UltraTreeNode(viewRow["masterCategoryId"].ToString(), viewRow["description"].ToString());
                rootCategoryNode.Nodes.Add(categoryNode);

                AddAssignmentsNodes(categoryNode);
            }

            // Ends with the root expanded and selected. The root's key has no '*', so it is not a
            // node that FillBrowserArea fills.
            kittree.Nodes[0].Expanded = true;
            kittree.Nodes[0].Selected = true;
        }

        /// <summary>
        /// Adds three kinds of child: an "All ..." leaf keyed "&lt;key&gt;*AllAssignments", a
        /// "Manufacturers" grouping node keyed "&lt;key&gt;*Manufacturers", and, under that
        /// grouping node, one leaf per manufacturer keyed "&lt;key&gt;*&lt;ValueMember value&gt;".
        /// For a category with key K and text T this gives "K*AllAssignments" with the caption "All
        /// T".
        /// </summary>
        private void AddAssignmentsNodes(UltraTreeNode categoryNode)
        {
            if (categoryNode.Key == "AllCategories")
            {
                UltraTreeNode allAssignmentsNode = new UltraTreeNode(
                    categoryNode.Key + "*" + "AllAssignments", "All Materials");
                categoryNode.Nodes.Add(allAssignmentsNode);
            }
            else
            {
                UltraTreeNode allAssignmentsNode = new UltraTreeNode(
                    categoryNode.Key + "*" + "AllAssignments", "All " + categoryNode.Text);
                categoryNode.Nodes.Add(allAssignmentsNode);
            }

            UltraTreeNode manufacturersNode = new UltraTreeNode(
                categoryNode.Key + "*" + "Manufacturers", "Manufacturers");

            categoryNode.Nodes.Add(manufacturersNode);

            // The full manufacturer list is repeated under every category, so n categories and m
            // manufacturers give (n + 1) × m manufacturer leaves.
            for (int j = 0; j < _manufacturers.DataTable.Rows.Count; j++)
            {
                UltraTreeNode assignmentNode = new UltraTreeNode(
                    categoryNode.Key + "*" +
                    _manufacturers.DataTable.Rows[j][_manufacturers.ValueMember],
                    _manufacturers.DataTable.Rows[j][_manufacturers.DisplayMember].ToString());
                manufacturersNode.Nodes.Add(assignmentNode);
            }

        }

        #endregion

        /// <summary>
        /// Raises the refresh request only when there is a subscriber.
        /// </summary>
        protected virtual void OnMaterialBrowserRefreshRequestEvent(DataEventArgs<bool> e)
        {
            if (MaterialBrowserRefreshRequestEvent != null)
                MaterialBrowserRefreshRequestEvent(this, e);
        }

        /// <summary>
        /// Forwards the designer-wired grid event to the base class handler.
        /// </summary>
        void MaterialMasterBrowserAreaAfterSelectChangeEvent(object sender, AfterSelectChangeEventArgs e)
        {
            BrowserAreaAfterSelectChangeEvent(sender, e);
        }
    }
}
