/*
 * A tool-model browser: a category tree on the left decides which model rows load into the grid on
 * the right, and the grid selection drives the context menu and toolbar actions. BindMe fills the
 * tool category and manufacturer lists and only then builds the tree, because BuildInitialTree and
 * the lazy manufacturer expansion read those lists. Selecting a node reads its MasterNodeTag and
 * reloads the grid through the shared MasterBrowserFill. Most actions turn the selected rows into
 * masterId values and pass them to the injected MasterBrowserWorkItem, to Masters or to
 * StockService. In pop-up mode, OK, double-click and the create-master toolbar key return the
 * selected ids through OnAddItems and close the pane instead of opening editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.ImageCache;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Reporting;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Tools.MasterBrowser
{
    [SmartPart]
    public partial class ctrMasterBrowser : BrowserBaseCtrl
    {
        /// <summary>
        /// Reused for every fill; the grid is bound to the default view of its
        /// Data.MasterBrowserView, so its Data holds the rows on screen.
        /// </summary>
        private MasterBrowserFill _myFill;
        /// <summary>
        /// An empty view with the same table shape, taken from its own dataset instance, bound
        /// whenever the grid must show no rows.
        /// </summary>
        private DataView _blankView;
        /// <summary>
        /// Used by ExpandeNode to add manufacturer nodes under each Manufacturers stub. Filled in
        /// BindMe and replaced in ListChangeEvent_Custom.
        /// </summary>
        private IListItem _myManufacturer;
        /// <summary>
        /// Read by BuildInitialTree to create one tree node per category. Set in BindMe or
        /// ListChangeEvent_Custom, which must happen before the tree is built.
        /// </summary>
        private IListItem _myToolCategories;
        private MasterBrowserWorkItem _myWorkItem;
        /// <summary>
        /// True while DeleteToolMaster runs, so the BeforeRowsDeleted handler does not start a
        /// second delete when the method removes grid rows itself.
        /// </summary>
        private bool _deleteInProgress = false;
        /// <summary>
        /// True only for the span of RefreshBrowserArea; it makes FillBrowserArea blank the grid
        /// before reloading.
        /// </summary>
        private bool _refreshing = false;
        /// <summary>
        /// Starts false, so the constructor collapses the OK/Cancel panel; the IsPopUp setter can
        /// show it again.
        /// </summary>
        private bool _isPopUp;

        public ctrMasterBrowser()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the brand colours replace the designer's header
            // gradient rather than being replaced by it.
            RecolorControls();

            TabOrderManager tom = new TabOrderManager(this);
            tom.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            
            // _isPopUp is still false here, so the button panel starts collapsed.
            splitContainerMainButtons.Panel2Collapsed = !_isPopUp;

            browserArea.InitializeRow += browserArea_InitializeRow;
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);

            _myFill = new MasterBrowserFill();
            // A separate dataset instance, so the blank view never shares rows with _myFill.Data.
            _blankView = new dsMasterBrowserFill().MasterBrowserView.DefaultView;

            // Gives the tree and RefreshBrowserArea to the base class; FillBrowserArea keeps the
            // tracked node current through ClearRefreshNode and SetRefreshNode.
            TrackSelectedTreeNodeForRefresh(kittree, RefreshBrowserArea);

            Load += CtrMasterBrowser_Load;
        }

        /// <summary>
        /// On each load, the grid is sorted by category and then description, overriding the
        /// designer's ascending sort on masterNumber.
        /// </summary>
        private void CtrMasterBrowser_Load(object sender, EventArgs e)
        {
            // always start with sort by category and description
            browserArea.Sort(new Dictionary<string, SortIndicator>() { { "category", SortIndicator.Ascending }, { "description", SortIndicator.Ascending }});
        }

        /// <summary>
        /// Called for every row the grid initializes. Rows with a non-null imageUrl get their photo
        /// cell background set through an ImageCache callback; rows without a URL keep an empty
        /// image cell.
        /// </summary>
        void browserArea_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            DataRowView rowView = (DataRowView)e.Row.ListObject;
            dsMasterBrowserFill.MasterBrowserViewRow dr = (dsMasterBrowserFill.MasterBrowserViewRow)rowView.Row;

            if (!dr.IsimageUrlNull())
            {
                var location = dr.imageUrl;
                ImageCache.Instance.SetImageProperty(i => e.Row.Cells["photo"].Appearance.ImageBackground = i, location, false);
            }
        }

        /// <summary>
        /// Published globally with the first selected row's masterId by
        /// HandleAfterSelectChangeEvent, and only when the control is not a pop-up.
        /// </summary>
        [EventPublication("topic://Core/SelectedToolMasterChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Guid>> SelectedMasterChangeEvent;

        /// <summary>
        /// Any publisher of this topic reloads the grid through the base RefreshBrowser; the bool
        /// payload is not read.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("MasterBrowserRefreshRequestEvent", Thread = Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void MasterBrowserRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            RefreshBrowser();
        }

        /// <summary>
        /// The integer from the event goes unchanged to the base SelectRowFromCurrentSelectedRow.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("topic://Core/RequestNextToolMasterEvent", Thread = Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void RequestNextMasterEvent(object sender, DataEventArgs<int> e)
        {
            SelectRowFromCurrentSelectedRow(e.Data);
        }

        /// <summary>
        /// Acts only when the sender is a ctrMasterBrowser and this instance is a pop-up. The
        /// parent of the control carried in the event is cast to Form and closed.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("topic://Shell/PaneCloseRequest", Thread = Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void PaneCloseRequest(object sender, DataEventArgs<Control> e)
        {
            // If I'm the sender, and I'm a pop-up, then close the form!
            if (sender is ctrMasterBrowser && _isPopUp)
                ((Form)e.Data.Parent).Close();
        }

        /// <summary>
        /// Only category-master and manufacturer list changes matter; other list types fall to
        /// default and are ignored. Each handled case re-fetches one list and rebuilds the whole
        /// tree, which drops any expanded manufacturer nodes.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("topic://TWSCShell/ListChangeEvent", Thread = Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void ListChangeEvent_Custom(object sender, DataEventArgs<ListType> e)
        {
            switch (e.Data)
            {
                case ListType.CategoriesMasters:
                    _myToolCategories = ListItemFactory.GetListItem(ListType.CategoriesTools);
                    // BuildInitialTree fills the list again before the tree is built.
                    _myToolCategories.Fill(null, true, ListOptions.Active, true);
                    BuildInitialTree();
                    break;
                case ListType.Manufacturers:
                    _myManufacturer = ListItemFactory.GetListItem(ListType.Manufacturers);
                    _myManufacturer.Fill(null, true, ListOptions.Active, true);
                    BuildInitialTree();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Both values match the 750 x 500 size the designer gives this control.
        /// </summary>
        public const int PreferredPopupWidth = 750;
        public const int PreferredPopupHeight = 500;

        /// <summary>
        /// Raised by StockMe through OnToolBrowserRefreshRequestEvent with null data, and only when
        /// at least one model was published.
        /// </summary>
        [EventPublication("ToolBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<List<Asset>>> ToolBrowserRefreshRequestEvent;

        /// <summary>
        /// A stockpoint change empties the grid and rebuilds the tree from the current lists. The
        /// grid stays empty until the user selects a node in the new tree.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("topic://Core/CurrentStockpointChangeEvent", Thread = Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void OnStockpointChange(object sender, DataEventArgs<Guid> e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // UnBindBrowser empties the grid and hides the result count label until another
            // node is selected.
            UnBindBrowser();
            BuildInitialTree();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Injected by the composite UI container; write-only, and every work-item action depends
        /// on it being set.
        /// </summary>
        [ServiceDependency]
        public MasterBrowserWorkItem MyWorkItem
        {
            set
            {
                _myWorkItem = value;
            }
        }

        #region Private Form Events

        /// <summary>
        /// Any node selection, including one made from code, reloads the grid.
        /// </summary>
        private void kittree_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            FillBrowserArea();
        }

        /// <summary>
        /// Sets the flag only around FillBrowserArea, so IfRefreshingClearBrowserBeforeFill blanks
        /// the grid during toolbar or tracked refreshes but not during a plain node click.
        /// </summary>
        private void RefreshBrowserArea()
        {
            _refreshing = true;
            FillBrowserArea();
            _refreshing = false;
        }

        /// <summary>
        /// Works on the first selected node only and expands it. It stops without loading when
        /// nothing is selected, when the node has no tag, or when the tag is not Selectable.
        /// ClearRefreshNode runs first, so after an early stop no node is tracked for refresh.
        /// SetRefreshNode runs only after a successful fill.
        /// </summary>
        protected override void FillBrowserArea()
        {
            ClearRefreshNode();

            if (kittree.SelectedNodes.Count <= 0)
                return;

            UltraTreeNode node = kittree.SelectedNodes[0];
            node.Expanded = true;
            if (node.Tag == null)
                return;

            MasterNodeTag tag = (MasterNodeTag)node.Tag;

            if (!tag.Selectable)
                return;

            FillBrowserArea(tag.ManufacturerId, tag.CategoryId);

            SetRefreshNode(node);
        }
        /// <summary>
        /// BindMe reads _isPopUp to choose between the full toolbar and an empty one, so this must
        /// be set before BindMe runs. Setting it also shows or hides the OK/Cancel panel.
        /// </summary>
        public bool IsPopUp
        {
            get 
            { 
                return _isPopUp; 
            }
            set
            {
                _isPopUp = value;
                splitContainerMainButtons.Panel2Collapsed = !_isPopUp;
            }
        }

        /// <summary>
        /// The getter groups the grid's row selection type into multi-select and single-select. An
        /// unlisted value is reported through Errors.Submit and counted as multi-select. The setter
        /// writes Extended or Single, not the designer's ExtendedAutoDrag, yet ExtendedAutoDrag
        /// still reads back as true.
        /// </summary>
        public bool AllowMultipleSelection
        {
            get
            {
                int isExtendedRow = -1;
                switch (browserArea.DisplayLayout.Override.SelectTypeRow)
                {
                    case SelectType.Default:
                    case SelectType.Extended:
                    case SelectType.ExtendedAutoDrag:
                        isExtendedRow = 1;
                        break;
                    case SelectType.None:
                    case SelectType.Single:
                    case SelectType.SingleAutoDrag:
                        isExtendedRow = 0;
                        break;
                    default:
                        Errors.Submit("Unknown value for 'browserArea.DisplayLayout.Override.SelectTypeRow'.");
                        isExtendedRow = 1;
                        break;
                }

                return isExtendedRow == 1;
            }
            set
            {
                if (value)
                    browserArea.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                else
                    browserArea.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            }
        }

        /// <summary>
        /// The catch-all turns an empty selection, or any failure while reading the row, into a
        /// null Guid?. Callers that use .Value check the selected row count first.
        /// </summary>
        private Guid? SelectedMasterId
        {
            get
            {
                try
                {
                    return SelectedRows[0].masterId;
                }
                catch
                {
                    return new Guid?();
                }
            }
        }

        /// <summary>
        /// Each access builds a new list by casting each selected grid row's list object to its
        /// typed data row. Callers that index it inside a loop therefore rebuild it on every pass.
        /// </summary>
        private List<dsMasterBrowserFill.MasterBrowserViewRow> SelectedRows
        {
            get
            {
                var selectedRows = new List<dsMasterBrowserFill.MasterBrowserViewRow>();

                for (var i = 0; i < browserArea.Selected.Rows.Count; i++)
                {
                    var rowView = (DataRowView)browserArea.Selected.Rows[i].ListObject;
                    selectedRows.Add((dsMasterBrowserFill.MasterBrowserViewRow)rowView.Row);
                }

                return selectedRows;
            }
        }

        /// <summary>
        /// With the default brand palette, the designer's orange header gradient stays. Otherwise
        /// the header's two gradient colours and text colour come from the user's palette.
        /// </summary>
        private void RecolorControls()
        {
            var twUser = TWUser.Instance;
            if (twUser.BrandPalette.IsDefault()) return;

            browserArea.DisplayLayout.Override.HeaderAppearance.BackColor = twUser.BrandPalette.GradientStart;
            browserArea.DisplayLayout.Override.HeaderAppearance.BackColor2 = twUser.BrandPalette.GradientEnd;
            browserArea.DisplayLayout.Override.HeaderAppearance.ForeColor = twUser.BrandPalette.ForeColor;
        }

        #endregion

        #region Must Implement

        protected override UltraGrid BrowserArea
        {
            get { return browserArea; }
        }

        /// <summary>
        /// Returns null to the base class; this control binds the grid directly in FillBrowserArea
        /// and UnBindBrowser.
        /// </summary>
        protected override object BrowserAreaDataSource
        {
            get { return null; }
        }

        #endregion

        /// <summary>
        /// Pop-ups never publish. Otherwise the first selected row's masterId is broadcast when at
        /// least one subscriber is attached.
        /// </summary>
        protected override void HandleAfterSelectChangeEvent()
        {
            if (!IsPopUp && SelectedMasterChangeEvent != null)
                SelectedMasterChangeEvent(this, new DataEventArgs<Guid>(SelectedRows[0].masterId));
        }

        #region Private Data

        /// <summary>
        /// Returns without any message when nothing is selected or the user lacks the P_And_R
        /// entitlement. Otherwise copies of the selected rows go to the work item as scan-box data.
        /// </summary>
        private void AddToPurchaseOrder()
        {
            if (browserArea.Selected.Rows.Count <= 0)
                return;

            if (!IsEntitledTo("P_And_R"))
                return;

            Cursor.Current = Cursors.WaitCursor;

            _myWorkItem.AddToPurchaseOrder(_ToScanBoxView(GetSelectedRows()));

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// DataTable.Merge copies the model rows into the ScanBoxView table, matching columns by
        /// name.
        /// </summary>
        private static dsScanBoxView _ToScanBoxView(dsMasterBrowserFill masterData)
        {
            var data = new dsScanBoxView();
            data.ScanBoxView.Merge(masterData.MasterBrowserView);

            return data;
        }

        /// <summary>
        /// Progress goes 20, 40, 60, 90 and 100, and is then reset to 0 so the bar clears. Lists
        /// are filled before BuildInitialTree because tree building reads them.
        /// </summary>
        public override void BindMe()
        {
            using (new WaitCursorChanger(this))
            {
                FireProgressChange(20);
                FireStatusChange("Loading Categories...");

                // just load once the lists we need
                _myToolCategories = ListItemFactory.GetListItem(ListType.CategoriesTools);
                _myToolCategories.Fill(null, true, ListOptions.Active, true);

                FireProgressChange(40);
                FireStatusChange("Loading Manufacturers...");

                _myManufacturer = ListItemFactory.GetListItem(ListType.Manufacturers);
                _myManufacturer.Fill(null, true, ListOptions.Active, true);

                FireProgressChange(60);
                FireStatusChange("Building Tree...");

                BuildInitialTree();

                FireProgressChange(90);
                FireStatusChange("Securing Form...");

                // The context menu items carry sec_ tags in the designer, which Control_Click
                // later uses to pick an action.
                MyUser.SecureForm(contextMenuStrip1);

                // Non-pop-ups get the factory toolbar plus a Print drop-down. Pop-ups get an empty
                // Main toolbar. Both then get the refresh button.
                if (!_isPopUp)
                {
                    ToolBarFactory toolbarFactory = new ToolBarFactory();
                    ultraToolbarsManager1.Toolbars.AddRange(
                        new[] { toolbarFactory.GetToolMasterBrowser(ultraToolbarsManager1, IsPopUp) });

                    var printTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Print") { SharedProps = { Caption = "Print" } };
                    var printAllTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintAll") { SharedProps = { Caption = "Print All" } };
                    var printSelectedTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSelected") { SharedProps = { Caption = "Print Selected" } };

                    ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { printTool, printAllTool, printSelectedTool }); //Add the tool to the Tools collection.
                    // Toolbars[0] is the factory toolbar added just above when BindMe runs on a
                    // fresh manager. The tool must already be in the manager's Tools collection
                    // before it can be placed by key.
                    ultraToolbarsManager1.Toolbars[0].Tools.AddTool(printTool.Key); //Add the tool to the desired Toolbar

                    // The PrintAll and PrintSelected keys match the cases in
                    // ultraToolbarsManager1_ToolClick that call Print(true) and Print(false).
                    printTool.Tools.AddToolRange(new[] { printAllTool.Key, printSelectedTool.Key });
                }
                else
                    ultraToolbarsManager1.Toolbars.AddToolbar("Main");

                ultraToolbarsManager1.AddRefreshButton();

                FireProgressChange(100);
                FireStatusChange("");
                FireProgressChange(0);
                base.BindMe();
            }
        }

        /// <summary>
        /// Each single-row action is enabled when at least one row is selected. Merge Unique Tool
        /// Models needs two or more. The web-view create item is forced visible before its enabled
        /// state is set.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TWUser.Instance.EnableControl(CopyMaster, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(CreateToolFromMaster, browserArea.Selected.Rows.Count > 0);
            CreateToolFromMasterWebView.Visible = true;
            TWUser.Instance.EnableControl(CreateToolFromMasterWebView, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(DeleteMaster, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(ChangeCategory, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(ViewDetail, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(addAsAccessoryToolStripMenuItem, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(addToPurchaseOrderToolStripMenuItem, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(itemAddToPickTicket, browserArea.Selected.Rows.Count > 0);
            TWUser.Instance.EnableControl(mergeUniqueToolModelsMenuItem, browserArea.Selected.Rows.Count > 1);
            // The && short-circuit keeps SelectedRows[0] from being read when no row is selected.
            // The item shows only for exactly one model whose itemType starts with "Q".
            mergeDuplicateQtyInventoryMenuItem.Visible = (browserArea.Selected.Rows.Count == 1 && SelectedRows[0].itemType.StartsWith("Q"));
        }

        #region Category Tree Methods

        /// <summary>
        /// The tree takes this shape: Categories &gt; All Categories (an All Model Records leaf and
        /// a Manufacturers stub), then one node per active category. For a category described as
        /// Drills, that node holds All Drills and a Manufacturers stub.
        /// </summary>
        private void BuildInitialTree()
        {
            // An empty tree marks the first build, which also attaches BeforeExpand. Later builds
            // only clear the nodes, so the handler is attached once.
            if (kittree.Nodes.Count > 0)
            {
                kittree.Nodes.Clear();
            }
            else
            {
                // Handle only once!
                kittree.BeforeExpand += kittree_BeforeExpand;
            }

            UltraTreeNode root = new UltraTreeNode();
            root.Text = "Categories";
            root.Tag = new MasterNodeTag((Guid?)null, (Guid?)null, false, true);

            kittree.Nodes.Add(root);
            // This is the same node as root, fetched back from the tree after it is added.
            UltraTreeNode rootIcons = kittree.Nodes[0];

            //Add the 'All' node for the master category
            UltraTreeNode allNode = new UltraTreeNode("All Categories");
            allNode.Nodes.Add("All Model Records").Tag = new MasterNodeTag((Guid?)null, (Guid?)null, true, false);

            //Add the 'Manufacturers' sub node stub
            AddManufNodeStub(allNode, null);

            rootIcons.Nodes.Add(allNode);

            //Now add tool categories
            _myToolCategories.Fill(null, true, ListOptions.Active, true);
            var toolCats = (dsMasterCategories.MasterCategoriesDataTable)_myToolCategories.DataTable;

            foreach (dsMasterCategories.MasterCategoriesRow cat in toolCats)
            {
                // A fresh GUID key keeps each category node's key unique even when two categories
                // share a description.
                UltraTreeNode item = new UltraTreeNode(Guid.NewGuid().ToString(), cat.description);
                item.Tag = new MasterNodeTag(cat.masterCategoryId, (Guid?)null, false, true);

                item.Nodes.Add(string.Empty, "All " + cat.description).Tag = new MasterNodeTag(cat.masterCategoryId, (Guid?)null, true, false);

                //Add the 'Manufacturers' sub node stub
                AddManufNodeStub(item, cat.masterCategoryId);

                rootIcons.Nodes.Add(item);
            }

            //make root expanded
            kittree.Nodes[0].Expanded = true;
        }

        /// <summary>
        /// Adds a Manufacturers node under n. Its tag carries ListType.Manufacturers and, when
        /// given, the category id; under All Categories the category id is left unset. The empty
        /// child exists only so the node shows an expander.
        /// </summary>
        private void AddManufNodeStub(UltraTreeNode n, Guid? categoryId)
        {
            UltraTreeNode item = n.Nodes.Add(Guid.NewGuid().ToString(), "Manufacturers");
            
            MasterNodeTag tag = new MasterNodeTag(ListType.Manufacturers);

            if (categoryId.HasValue)
                tag.CategoryId = categoryId.Value;

            item.Tag = tag;
            item.Nodes.Add(); //to make it expandable
        }

        /// <summary>
        /// More than one child means the node already has real children. For example, a category
        /// node holds its All leaf and its stub, so it returns here. An unpopulated stub has just
        /// its placeholder. A stub filled with exactly one manufacturer passes this check again and
        /// is rebuilt with the same single child.
        /// </summary>
        private void kittree_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            if (e.TreeNode.Nodes.Count > 1)
                return;

            if (e.TreeNode.Tag == null || !((MasterNodeTag)e.TreeNode.Tag).Expandable)
                return;

            ExpandeNode(e.TreeNode);
        }

        /// <summary>
        /// Only nodes whose tag names Manufacturers as the sub-node type change. The placeholder is
        /// removed, and one node per row of the already-filled manufacturer list is added. Each new
        /// node is tagged with the stub's category id and that manufacturer's id.
        /// </summary>
        private void ExpandeNode(UltraTreeNode node)
        {
            MasterNodeTag curTag = (MasterNodeTag)node.Tag;

            if (curTag.SubNodeType == ListType.Manufacturers)
            {
                node.Nodes.Clear(); //remove dummy sub node

                //Now fill it with its items
                var manufList = (dsManufacturer.ManufacturersDataTable)_myManufacturer.DataTable;
                foreach (dsManufacturer.ManufacturersRow manuf in manufList)
                {
                    UltraTreeNode item = new UltraTreeNode(Guid.NewGuid().ToString(), manuf.name);
                    item.Tag = new MasterNodeTag(curTag.CategoryId, manuf.manufacturerId, true, false);
                    node.Nodes.Add(item);
                }
            }
        }

        /// <summary>
        /// Manufacturer id comes first here, but GetMastersView takes the category first. After
        /// binding, the selection and active row are cleared, so no row from the previous result
        /// stays selected, and the count label shows the new row count.
        /// </summary>
        private void FillBrowserArea(Guid? manufacturerId, Guid? categoryId)
        {
            IfRefreshingClearBrowserBeforeFill();
            
            _myFill.GetMastersView(AssetKind.Tool, categoryId, manufacturerId);
            browserArea.DataSource = _myFill.Data.MasterBrowserView.DefaultView;
            browserArea.Selected.Rows.Clear();
            browserArea.ActiveRow = null;
            lbSearchResults.Count = _myFill.Data.MasterBrowserView.Rows.Count;
            lbSearchResults.Visible = true;
        }

        /// <summary>
        /// During a refresh, the grid is detached to the empty view and the count set to 0 before
        /// GetMastersView reloads the data.
        /// </summary>
        private void IfRefreshingClearBrowserBeforeFill()
        {
            if (_refreshing)
            {
                browserArea.DataSource = _blankView;
                lbSearchResults.Count = 0;
            }
        }

        /// <summary>
        /// Unlike the refresh path, this also hides the count label; FillBrowserArea shows it
        /// again.
        /// </summary>
        private void UnBindBrowser()
        {
            browserArea.DataSource = _blankView;
            lbSearchResults.Count = 0;
            lbSearchResults.Visible = false;
        }

        #endregion Category Tree Methods

        /// <summary>
        /// ImportRow copies each selected row into a new dataset, so later changes to the result do
        /// not touch the grid's rows. Rows keep their selection order.
        /// </summary>
        private dsMasterBrowserFill GetSelectedRows()
        {
            var data = new dsMasterBrowserFill();
            for (var i = 0; i < browserArea.Selected.Rows.Count; i++)
            {
                data.MasterBrowserView.ImportRow(SelectedRows[i]);
            }

            return data;
        }

        /// <summary>
        /// Ids follow selection order; with nothing selected the array is empty.
        /// </summary>
        private Guid[] GetSelectedMasterIds()
        {
            var result = new Guid[browserArea.Selected.Rows.Count];
            for (var i = 0; i < browserArea.Selected.Rows.Count; i++)
            {
                result[i] = SelectedRows[i].masterId;
            }

            return result;
        }

        /// <summary>
        /// MasterCommon.Stock writes its summary text and the number of published models into the
        /// two ref variables. The tool browser is asked to refresh only when published is above 0,
        /// but the summary is shown in every case.
        /// </summary>
        private void StockMe()
        {
            if (browserArea.Selected.Rows.Count <= 0)
            {
                MessageBox.Show("You must select at least one model.");
                return;
            }

            List<Guid> toolMasters = new List<Guid>();
            dsMasterBrowserFill masterData = GetSelectedRows();

            foreach (dsMasterBrowserFill.MasterBrowserViewRow currentModel in masterData.MasterBrowserView)
            {
                toolMasters.Add(currentModel.masterId);
            }

            string result = "";
            int published = 0;
            using (new WaitCursorChanger(this))
            {
                MasterCommon.Stock(toolMasters, ref result, ref published);
            }

            if (published > 0)
                OnToolBrowserRefreshRequestEvent(null);
            
            MessageBox.Show(result, "Results");
        }

        /// <summary>
        /// Only the first selected model whose itemType starts with "Q" is used. Selecting T, Q1
        /// and Q2 opens the web view for Q1. With no such model the user gets a message and nothing
        /// is opened.
        /// </summary>
        private void StockMeWebView()
        {
            if (browserArea.Selected.Rows.Count <= 0)
            {
                MessageBox.Show("You must select at least one model.");
                return;
            }

            Guid? qtyMasterId = null;
            dsMasterBrowserFill masterData = GetSelectedRows();

            foreach (dsMasterBrowserFill.MasterBrowserViewRow currentModel in masterData.MasterBrowserView)
            {
                if (currentModel.itemType.StartsWith("Q"))
                {
                    qtyMasterId = currentModel.masterId;
                    break;
                }
            }

            if (qtyMasterId != null)
            {
                _myWorkItem.AddInventoryWebView(qtyMasterId.Value);
            }
            else
            {
                MessageBox.Show("Adding inventory is not necessary for uniquely tracked assets.", "Add Inventory Record");
            }
        }

        /// <summary>
        /// With several rows selected, only the first one's detail opens.
        /// </summary>
        public override void EditSelected()
        {
            if (browserArea.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                _myWorkItem.WorkWithMasterDetail(SelectedMasterId.Value);

                Cursor.Current = Cursors.Default;
            }
        }

        private void CreateNewMaster()
        {
            Cursor.Current = Cursors.WaitCursor;

            _myWorkItem.NewToolMaster();

            Cursor.Current = Cursors.Default;
        }
        private void CreateNewMasterWebView()
        {
            Cursor.Current = Cursors.WaitCursor;

            _myWorkItem.NewToolMasterWebView();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Acts only when exactly one row is selected. Otherwise the cursor just flips to wait and
        /// back.
        /// </summary>
        private void CopyToolMaster()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (browserArea.Selected.Rows.Count == 1) _myWorkItem.CopyToolMaster(SelectedMasterId.Value);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Needs exactly one selected row. For a quantity-tracked model (itemType starting with
        /// "Q"), a new tool is created only when GetItemsByMaster returns no rows, since one Item
        /// per such model is allowed. Unique models always get a new tool.
        /// </summary>
        private void CreateNewToolFromMaster()
        {
            if (browserArea.Selected.Rows.Count == 1)
            {
                var rowView = (DataRowView)browserArea.Selected.Rows[0].ListObject;
                var row = (dsMasterBrowserFill.MasterBrowserViewRow)rowView.Row;

                if (row.itemType.StartsWith("Q"))
                {
                    Items itemFill = new Items();
                    itemFill.GetItemsByMaster(SelectedMasterId.Value);
                    if (itemFill.DataTable.Rows.Count == 0)
                        _myWorkItem.NewToolFromMaster(SelectedMasterId.Value);
                    else
                        MessageBox.Show("There is already an Item created for this quantity tracked model record");
                }
                else
                    _myWorkItem.NewToolFromMaster(SelectedMasterId.Value);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same single-row and one-Item-per-quantity-model rules as CreateNewToolFromMaster,
        /// written with early returns, opening the web view instead.
        /// </summary>
        private void CreateNewToolFromMasterWebView()
        {
            var rows = browserArea.Selected.Rows;
            if (rows.Count != 1) return;

            var rowView = (DataRowView)rows[0].ListObject;
            var row = (dsMasterBrowserFill.MasterBrowserViewRow)rowView.Row;

            if (row.itemType.StartsWith("Q"))
            {
                Items itemFill = new Items();
                itemFill.GetItemsByMaster(SelectedMasterId.Value);
                if (itemFill.DataTable.Rows.Count > 0)
                {
                    MessageBox.Show("There is already an Item created for this quantity tracked model record");
                    return;
                }
            }

            _myWorkItem.NewToolFromMasterWebView(SelectedMasterId.Value);
        }

        /// <summary>
        /// Each selected model is confirmed on its own, with No as the default button. Models with
        /// dependencies get a stronger warning. On Yes the model is deleted through Masters at once
        /// and its grid row queued. Declined rows are skipped.
        /// </summary>
        private void DeleteToolMaster()
        {
            if (browserArea.Selected.Rows.Count <= 0)
                return;

            _deleteInProgress = true;

            List<UltraGridRow> rowsToDelete = new List<UltraGridRow>();
            Masters masters = new Masters();

            foreach (UltraGridRow r in browserArea.Selected.Rows)
            {
                // Reads the cell by the key "MasterId", while the designer declares the column as
                // "masterId".
                Guid masterId = new Guid(r.Cells["MasterId"].Value.ToString());

                if (masters.HasDependencies(masterId))
                {
                    DialogResult dr = MessageBox.Show("This Model has active records associated with it. Are you sure you want to delete it?", "Delete Active Model?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes)
                        continue;
                }
                else
                {
                    DialogResult dr = MessageBox.Show(
                        string.Format("Are you sure you want to delete model: '{0}'?", r.Cells["description"].Value),
                        "Delete...",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes)
                        continue;
                }

                masters.Delete(masterId);

                rowsToDelete.Add(r);
            }

            // Grid rows are removed after the loop, so the loop never deletes from the
            // Selected.Rows collection it is walking. _deleteInProgress stops BeforeRowsDeleted
            // from restarting the delete.
            foreach (UltraGridRow resultsRow in rowsToDelete)
            {
                resultsRow.Delete(false);
            }

            // When a recycle bin work item is registered, it is refreshed so deleted models appear
            // there.
            if (WorkItemRegistry.Instance.RecycleBinWI != null)
                WorkItemRegistry.Instance.RecycleBinWI.Refresh();

            RefreshBrowser();
            _deleteInProgress = false;
        }

        /// <summary>
        /// Sends every selected id; with nothing selected an empty array is passed on.
        /// </summary>
        private void AddToPickTicket()
        {
            _myWorkItem.AddToPickTicketAsToPick(GetSelectedMasterIds());
        }

        private void AddAccessory()
        {
            if (browserArea.Selected.Rows.Count > 0)
                _myWorkItem.AddAccessory(GetSelectedMasterIds());
            else MessageBox.Show("You must select a model.");
        }

        /// <summary>
        /// The delegate is copied to a local before the null check, so an unsubscribe between the
        /// check and the call cannot leave a null to invoke.
        /// </summary>
        protected virtual void OnToolBrowserRefreshRequestEvent(DataEventArgs<List<Asset>> e)
        {
            EventHandler<DataEventArgs<List<Asset>>> handler = ToolBrowserRefreshRequestEvent;
            if (handler != null) handler(this, e);
        }

        private void MasterBrowserAreaAfterSelectChangeEvent(object sender, AfterSelectChangeEventArgs e)
        {
            BrowserAreaAfterSelectChangeEvent(sender, e);
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// On OK, all selected models move to the chosen category in one Masters call, and then the
        /// grid reloads. Cancelling changes nothing.
        /// </summary>
        private void ChangeCategory_Click(object sender, EventArgs e)
        {
            ctrCategorySelect select = new ctrCategorySelect();
            if (select.ShowDialog("Change Category", true) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                Masters masters = new Masters();
                masters.ChangeCategory(GetSelectedMasterIds(), select.CategoryId);
                RefreshBrowser();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Keys are trimmed before matching, and unknown keys do nothing. In a pop-up the
        /// create-master key returns the selection and closes instead of creating. Both CreateTool
        /// keys lead to CreateNewToolFromMaster.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key.Trim())
            {
                case "sec_00_10_01_CreateToolMaster":
                    if (IsPopUp)
                    {
                        _myWorkItem.OnAddItems(GetSelectedMasterIds());
                        CloseMyPane(this);
                    }
                    else
                        CreateNewMaster();
                    break;
                case "sec_00_10_01_CreateToolMasterWebView":
                    CreateNewMasterWebView();
                    break;
                case "sec_00_10_01_CopyToolMaster":
                    CopyToolMaster();
                    break;
                case "sec_00_10_02_EditToolMaster":
                    EditSelected();
                    break;
                case "sec_00_10_03_DeleteToolMaster":
                    DeleteToolMaster();
                    break;
                case "sec_00_15_01_CreateTool":
                    CreateNewToolFromMaster();
                    break;
                case "sec_00_15_01_StockTool":
                    StockMe();
                    break;
                case "sec_00_15_01_StockToolWebView":
                    StockMeWebView();
                    break;
                case "Export":
                    ExportData();
                    break;
                case "PrintSelected":
                    Print(false);
                    break;
                case "PrintAll":
                    Print(true);
                    break;
                case "sec_00_15_01_CreateToolFromMaster":
                    CreateNewToolFromMaster();
                    break;
                case "sec_00_15_01_CreateToolFromMasterWebView":
                    CreateNewToolFromMasterWebView();
                    break;
                case "Refresh":
                    RefreshBrowserArea();
                    break;
 
            }
        }
        
        /// <summary>
        /// The report view gets this control's ToString() text, the chosen ids and the work item.
        /// </summary>
        private void Print(bool includeAllRows)
        {
            ctrBrowserReports reports = new ctrBrowserReports();
            reports.Init(ToString(), GetSelectedIds(includeAllRows), _myWorkItem);
            reports.Show();
        }

        /// <summary>
        /// Walks the grid's top-level rows in display order. The condition reduces to
        /// includeAllRows or row.Selected, so Print(true) takes every row and Print(false) only the
        /// selected ones.
        /// </summary>
        private Guid[] GetSelectedIds(bool includeAllRows)
        {
            List<Guid> selectedGuids = new List<Guid>();
            foreach (UltraGridRow row in browserArea.Rows)
            {
                if (includeAllRows || (!includeAllRows && row.Selected))
                {
                    DataRowView rowView = (DataRowView)row.ListObject;
                    dsMasterBrowserFill.MasterBrowserViewRow dr = (dsMasterBrowserFill.MasterBrowserViewRow)rowView.Row;
                    selectedGuids.Add(dr.masterId);
                }
            }

            return selectedGuids.ToArray();
        }

        /// <summary>
        /// Converts the grid's contents to a table and then writes it out as CSV.
        /// </summary>
        private void ExportData()
        {
            var table = DataExport.ConvertUltraGridToDataTable(browserArea, false);
            DataExport.ExportToCsv(table);
        }

        #endregion

        /// <summary>
        /// Outside a pop-up, a double-click opens the detail editor. In a pop-up it works like OK:
        /// the selected ids go back and the pane closes.
        /// </summary>
        private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (!IsPopUp)
                EditSelected();
            else
            {
                _myWorkItem.OnAddItems(GetSelectedMasterIds());
                CloseMyPane(this);
            }
        }

        /// <summary>
        /// Only right clicks on a grid cell outside pop-ups open the menu. Clicking inside an
        /// existing selection keeps the multi-row selection and makes that row active. Clicking an
        /// unselected row replaces the selection with that row alone, so the menu's enabled state
        /// matches what it will act on.
        /// </summary>
        private void browserArea_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!IsPopUp)
                {
                    var grid = (UltraGrid)sender;

                    Infragistics.Win.UIElement uiel = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                    UltraGridCell cell = uiel.GetContext(typeof(UltraGridCell)) as UltraGridCell;

                    if (cell != null)
                    {
                        if (cell.Row.Selected)
                        {
                            grid.ActiveRow = cell.Row;
                            contextMenuStrip1.Show(grid, new Point(e.X, e.Y));
                        }
                        else
                        {
                            grid.Selected.Rows.Clear();
                            grid.ActiveRow = cell.Row;
                            cell.Row.Selected = true;
                            contextMenuStrip1.Show(grid, new Point(e.X, e.Y));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// At most 10 models, and each must have itemType "T", compared case-insensitively. Any
        /// quantity-tracked model cancels the whole merge. The menu only enables this with two or
        /// more rows selected.
        /// </summary>
        private void btn_04_95_04_MergeUniqueToolModels_Click(object sender, EventArgs e)
        {
            var selections = GetSelectedRows();

            if (selections.MasterBrowserView.Rows.Count > 10)
            {
                MessageBox.Show("Unable to merge more than " + 10 + " models at a time.\n\n" +
                    "Please restrict your selection to " + 10 + " models or less.",
                    "Unable to merge Unique Tool Models...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            foreach (dsMasterBrowserFill.MasterBrowserViewRow selection in selections.MasterBrowserView.Rows)
                if (!String.Equals(selection.itemType, "T", StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show("Unable to merge Quantity Tracked Tool Models.\n\n" +
                    "Please restrict your selection to only Unique Tool Models.", 
                    "Unable to merge Unique Tool Models...", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                    return;
                }

            var mergeForm = new ctrMasterMerger(selections);
            mergeForm.ShowDialog("Merge Unique Tool Models...", true);
        }

        /// <summary>
        /// Works on exactly one selected model. With no merge candidates the user is told and
        /// nothing happens. With more than one, the user picks the surviving item and confirms its
        /// number and barcode. With exactly one, no picker is shown and selectedItem stays null, so
        /// the merge starts with a null item id. A final Yes/No gates the call.
        /// </summary>
        private void MergeDuplicateInventoryRecords(object sender, EventArgs e)
        {
            if (browserArea.Selected.Rows.Count != 1)
                return;
            
            var selection = SelectedRows[0];
            var mergeItems = StockService.ListQuantityItemsToMerge(selection.masterId);

            QuantityMergeItem selectedItem = null;

            if (mergeItems.Count == 0)
            {
                MessageBox.Show(this, selection.model + " has no duplicate inventory records to merge.", "Inventory Merge");
                return;
            }

            if (mergeItems.Count > 1)
            {
                var mergeForm = new ctrQuantityItemsMerger(selection, mergeItems);
                if (mergeForm.ShowDialog("Inventory Merge", true) == System.Windows.Forms.DialogResult.OK)
                {
                    selectedItem = mergeForm.SelectedItem;

                    DialogResult newResult = MessageBox.Show(this, selectedItem.ItemNumber + " / " + selectedItem.Barcode
                        + " will be the remaining number and barcode after merging.", "Inventory Merge", MessageBoxButtons.OKCancel);

                    if (newResult == System.Windows.Forms.DialogResult.Cancel)
                        return;
                }
                else
                    return;
            }

            DialogResult result = MessageBox.Show(this, "Merge inventory records for " + selection.model + "." + Environment.NewLine + Environment.NewLine
                    + "Any open billing streams on merged items will be closed by this process."
                    + Environment.NewLine + Environment.NewLine + "Please allow several minutes for the results to appear in the Tool Browser"
                    + " and the Model Record's Tool List." + Environment.NewLine + Environment.NewLine
                    + "Continue with Merge?",
                "Inventory Merge",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.No)
                return;

            StockService.BeginMergeQuantityItems(selection.masterId, selectedItem?.ItemId);
        }

        /// <summary>
        /// Every delete the grid starts itself is cancelled. When no delete is already running, it
        /// goes to DeleteToolMaster, which prompts and deletes through Masters.
        /// </summary>
        private void browserArea_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;

            if (!_deleteInProgress)
                DeleteToolMaster();
        }

        /// <summary>
        /// Sends the selected ids, possibly none, back through the work item and closes the pane.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _myWorkItem.OnAddItems(GetSelectedMasterIds());
            CloseMyPane(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseMyPane(this);
        }

        /// <summary>
        /// The case labels match the endings of the context menu items' designer tags. Change
        /// Category and both merge items have their own handlers, so they never reach this switch.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            switch (CoreUtility.StripTag(sender))
            {
                case "AddToPickTicket":
                    AddToPickTicket();
                    break;
                case "AddToPurchaseOrder":
                    AddToPurchaseOrder();
                    break;
                case "CopyMaster":
                    CopyToolMaster();
                    break;
                case "CreateNewTool":
                    CreateNewToolFromMaster();
                    break;
                case "CreateNewToolWebView":
                    CreateNewToolFromMasterWebView();
                    break;
                case "DeleteMaster":
                    DeleteToolMaster();
                    break;
                case "ViewDetail":
                    EditSelected();
                    break;
                case "AddAccessory":
                    AddAccessory();
                    break;
            }
        }
    }
}
