/*
 * Creates new kits and edits existing ones, holding kit header fields above a grid of the kit's
 * contents. Tools and materials enter the kit through the scan box, which BindMe creates, or
 * through the browsers opened from the toolbar, and both routes end in AddToKit. CreateNewKit or
 * EditKit must run before adding, removing, printing or saving, because they load _kitItem,
 * _masters and _kits and bind the grid to _kits.Contents.KitContentsView. Save validates the
 * header, creates or updates the kit's item and master records, then writes the contents with
 * _kits.Save. It then publishes browser refresh events and either closes the pane or reloads the
 * kit through EditKit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Share.StateManagers;
using GARMEVIO.Users.Contracts;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.KitDetail
{
    [SmartPart]
    public partial class ctrKitDetail : TWUserControl, IDetail
    {
        /// <summary>
        /// Evaluated once per instance and passed to the state manager each time the form is
        /// cleaned, in EditKit and CloseMe.
        /// </summary>
        private readonly bool hasPermissionToEdit = TWUser.Instance.Permitted("sec_00_65_02");
        /// <summary>
        /// Created in BindMe and hosted in pnlSearch; each scan it reports goes through
        /// myScanbox_ScanBoxMainEvent into AddToKit.
        /// </summary>
        private ctrScanBox _scanbox;
        /// <summary>
        /// For a new kit this is the fresh Guid from CreateNewKit, and the first Save writes it as
        /// the ItemId of the kit item row.
        /// </summary>
        private Guid _kitId;
        /// <summary>
        /// New kits take the current stockpoint, existing kits the entityId of their scan view row.
        /// It fills tbxAssignedTo and is the entity of the initial fill key.
        /// </summary>
        private Guid _assignmentId;
        private Items _kitItem;
        private Masters _masters;
        private Kits _kits;
        /// <summary>
        /// True from CreateNewKit until the first successful Save. It picks the create or update
        /// path in Save, blocks Refresh and changes how material rows open.
        /// </summary>
        private bool _isNewKit;
        /// <summary>
        /// Holds the kits left by double-clicking a nested kit row, so the Previous Kit link can
        /// walk back; CloseMe empties it.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Kits.KitIdStack _kitStack;
        private readonly IStateManager _stateManager;
        private readonly Validator _validator;
        /// <summary>
        /// Read once from the "UseNextNumber" flag (default false). It decides whether
        /// nextNumberControl or tbxKitNumber carries the kit number in every load, validate and
        /// save step.
        /// </summary>
        private bool _useNextNumber = false;

        public ctrKitDetail()
        {
            // Must run first, since recoloring, tab order and the visibility switches below all
            // touch designer-created controls.
            InitializeComponent();
            RecolorControls();
            var tabOrderManager = new TabOrderManager(this);
            tabOrderManager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Clears validation marks when the pane is asked to close, so errors do not linger
            // into the next kit shown.
            PaneCloseRequest += ctrKitDetail_PaneCloseRequest;

            _useNextNumber = Ioc.Resolve<IFlagsAdapter>().GetFlag("UseNextNumber", false);

            if (_useNextNumber)
            {
                nextNumberControl.Visible = true;
                tbxKitNumber.Visible = false;
            }
            else
            {
                nextNumberControl.Visible = false;
                tbxKitNumber.Visible = true;
            }

            _stateManager = StateManagerFactory.GetDetailStateManager(this);
            ultraGrid1.Focus();
            // IsValid resets this validator before each run, so only the current run's errors show
            // on errorProvider.
            _validator = new Validator(errorProvider);
            
        }

        private void ctrKitDetail_PaneCloseRequest(object sender, DataEventArgs<Control> e)
        {
            errorProvider.Clear();
        }

        /// <summary>
        /// The Previous and Next toolbar buttons publish -1 or +1 as the payload; the subscriber
        /// chooses which kit to open.
        /// </summary>
        [EventPublication("topic://Core/RequestNextKitEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<int>> RequestNextKitEvent;

        private void ctrKitDetail_Load(object sender, EventArgs e)
        {
            // Builds the toolbar and a grid context menu "removeOption" with a single button keyed
            // RemovePopupOption, which ToolClick sends to Remove just like RemoveLine.
            FireProgressChange(5);
            FireStatusChange("Loading Toolbar...");

            ToolBarFactory factory = new ToolBarFactory();
            ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { factory.GetKitDetail() });

            Infragistics.Win.UltraWinToolbars.PopupMenuTool removeMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("removeOption");
            Infragistics.Win.UltraWinToolbars.ButtonTool removeMenuButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemovePopupOption");
            ultraToolbarsManager1.Tools.Add(removeMenu);
            ultraToolbarsManager1.Tools.Add(removeMenuButton);
            removeMenu.Tools.Add(removeMenuButton);
            removeMenuButton.SharedProps.Caption = "Remove Line";

            ultraToolbarsManager1.SetContextMenuUltra(ultraGrid1, "removeOption");            

            ultraToolbarsManager1.AddRefreshButton(true);

            // EditKit reads this stack's Count and CloseMe clears it, so both depend on the Load
            // event having run first.
            _kitStack = new Business.Kits.KitIdStack();
        }

        private void myScanbox_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {
            // The scanned row is copied into a fresh dataset so a single scan goes through
            // AddToKit exactly like a batch from the browsers. The input is then cleared and
            // focused for the next scan.
            dsScanBoxView dsbox = new dsScanBoxView();
            dsbox.ScanBoxView.LoadDataRow(e.ScanBoxRow.ItemArray, LoadOption.Upsert);
            AddToKit(dsbox);

            _scanbox.tbxInput.Text = "";
            _scanbox.Focus();
        }

        /// <summary>
        /// Grid rows are bound to DataRowView objects over KitContentsView; this unwraps one to its
        /// typed row and throws if the grid is bound to anything else.
        /// </summary>
        private dsKitContentsView.KitContentsViewRow GetBrowserRow(UltraGridRow row)
        {
            DataRowView journalRecord = (DataRowView)row.ListObject;
            return (dsKitContentsView.KitContentsViewRow)journalRecord.Row;
        }

        /// <summary>
        /// An itemId of DBNull also yields "" here, so such rows are grayed. Rows whose itemType
        /// AssetInfo reports as uniquely tracked get Qty disabled; other rows keep the column's
        /// edit-on-click.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells["itemId"].Value.ToString() == "")
            {
                e.Row.Appearance.ForeColor = Color.FromArgb(141, 141, 141);
            }

            var dbRow = GetBrowserRow(e.Row);

            AssetInfo assetInfo = new AssetInfo(dbRow.itemType);

            if (assetInfo.IsUniquelyTracked)
            {
                e.Row.Cells["quantity"].Activation = Activation.Disabled;
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The key is trimmed before matching, and keys not listed do nothing. With Keep Window
            // Open unchecked Save closes the pane; with it checked Save reloads the kit.
            switch (e.Tool.Key.Trim())
            {
                case "RemovePopupOption":
                case "RemoveLine":
                    Remove();
                    break;
                case "sec_00_65_01_AddKit":
                    Save(!cbKeepWindowOpen.Checked);
                    break;
                case "Cancel":
                    CloseMe();
                    break;

                case "Print":
                    Print();
                    break;

                case "Previous":
                    RequestNextPreviousKit(-1);
                    break;
                case "Next":
                    RequestNextPreviousKit(+1);
                    break;

                case "sec_00_65_01_AddMaterialToKit":
                    // The browser calls AddItems back with the master ids the user picked.
                    WorkItem.ShowMaterialBrowser(new AddItems(AddItems), true);
                    break;
                    
                case "sec_00_65_01_AddToolToKit":
                    WorkItem.ShowToolBrowser(new AddItems(AddItems), true);
                    break;

                // A new kit has nothing stored to reload, so Refresh leaves its unsaved grid
                // untouched.
                case "Refresh":                  
                    if (!_isNewKit)
                    {
                        EditKit(_kitId);
                    }
                    break;
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Kit rows ("K") open the nested kit in this same control after pushing the current
            // id; a kit row with a null kitId is ignored. Other rows open the material ("M") or
            // tool editor with an InventoryKey built from the row, where null status and kit
            // become null.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (e.Row != null)
            {
                var dataRowView = (DataRowView) e.Row.ListObject;
                var dr = (dsKitContentsView.KitContentsViewRow) dataRowView.Row;

                if (dr.itemType == "K")
                {
                    if (!dr.IskitIdNull())
                    {
                        _kitStack.Push(_kitId);
                        EditKit(dr.itemId);
                    }
                }
                else
                {
                    InventoryKey inventoryKey = new InventoryKey(dr.entityId, dr.itemId, dr.personalIssue,
                        dr.IsitemStatusIdNull() ? (Guid?) null : dr.itemStatusId,
                        dr.IskitIdNull() ? (Guid?) null : dr.kitId,dr.ownerId);

                    if (dr.itemType == "M")
                    {
                        if(_isNewKit)
                        {
                            // A new kit is not stored until Save, so the material is keyed without
                            // a kit id.
                            inventoryKey.KitId = null;
                        }
                        WorkItem.EditMaterial(inventoryKey);
                    }
                    else
                    {
                        WorkItem.EditTool(inventoryKey);
                    }
                }
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own deletion is cancelled and Remove is used instead, so the Delete key
            // and the toolbar both remove through _kits.
            e.Cancel = true;
            Remove();
        }

        private void btnPreviousKit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // EditKit shows this link only while the stack holds at least one id, and recomputes
            // that after each pop.
            EditKit(_kitStack.Pop());
        }

        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Any committed cell edit marks the kit dirty; only a successful Save clears the flag.
            IsDirty = true;
        }

        #region Public Functions

        private void RecolorControls()
        {
            // A default palette keeps the designer colors; otherwise the kit-number label and grid
            // are restyled.
            ColorPalette colors = TWUser.Instance.BrandPalette;
            if (!colors.IsDefault())
            {
                ultraLabel1.Appearance.BackColor = colors.GradientStart;
                ultraLabel1.Appearance.BackColor2 = colors.GradientEnd;
                ultraLabel1.Appearance.ForeColor = colors.ForeColor;
                ultraGrid1.RecolorDisplayLayout(colors);
            }
        }

        public void Activate()
        {
            ActivateMyPane(this);
        }

        private void Print()
        {
            // Builds one StockCore row per content row, copying status and kit id only when they
            // are not null. It collects each row's master id once, and shows the report only when
            // at least one exists, so an empty kit prints nothing.
            dsStockCore dsToPrint = new dsStockCore();
            List<Guid> masterIds = new List<Guid>();

            foreach (dsKitContentsView.KitContentsViewRow row in _kits.Contents.KitContentsView)
            {
                Guid? statusIdToUse = null;
                Guid? kitId = null;

                dsStockCore.StockCoreRow scRow = dsToPrint.StockCore.NewStockCoreRow();

                if (!row.IsitemStatusIdNull())
                {
                    statusIdToUse = row.itemStatusId;
                    scRow.statusCodeId = row.itemStatusId;
                }

                if (!row.IskitIdNull())
                {
                    kitId = row.kitId;
                    scRow.kitId = row.kitId;
                }

                scRow.itemId = row.itemId;
                scRow.personalIssue = row.personalIssue;
                scRow.ownerId = row.ownerId;
                scRow.entityId = row.entityId;
                scRow.quantity = row.quantity;
                
                // The master id is looked up from the same six-part key the row describes;
                // duplicates are skipped below with a linear Contains check.
                var mId = InventoryKeys.LazyLookupKey(new InventoryKey(row.entityId, row.itemId, row.personalIssue, statusIdToUse, kitId, row.ownerId));

                if (!masterIds.Contains(mId))
                {
                    masterIds.Add(mId);
                }

                dsToPrint.StockCore.AddStockCoreRow(scRow);
            }

            if (masterIds.Count > 0)
            {
                // The report receives the kit id and the user's visible stockpoints as explicit
                // arguments besides the master ids.
                var explicitArgValues = new Dictionary<string, object> {{"kitId", _kitId }, {"VisibleStockpoints", TWUser.Instance.VisibleStockpoints(true)}};

                ctrBrowserReports reports = new ctrBrowserReports(explicitArgValues);

                reports.Init(ToString(), masterIds.ToArray(), WorkItem, false, dsToPrint);
                reports.Show();
            }
        }

        public void AddToKit(dsScanBoxView scanBoxView)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Set before the loop, so even an empty dataset marks the kit dirty.
            IsDirty = true;
            foreach (dsScanBoxView.ScanBoxViewRow scanBoxRow in scanBoxView.ScanBoxView)
            {
                _kits.Add(scanBoxRow);
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each master id is resolved to a scan box row; an id with no row is skipped and only the
        /// first row of each lookup is kept.
        /// </summary>
        public void AddItems(Guid[] masterIds)
        {
            dsScanBoxView dsbox = new dsScanBoxView();

            foreach (Guid masterId in masterIds)
            {
                ScanBoxView scanBox = new ScanBoxView();
                scanBox.ReturnScanBoxViewById(masterId, null, null);

                if (scanBox.DataTable.Rows.Count > 0)
                {
                    dsbox.ScanBoxView.LoadDataRow(scanBox.DataTable[0].ItemArray, LoadOption.Upsert);
                }
            }

            AddToKit(dsbox);
        }

        /// <summary>
        /// Loads all descriptions, binds only the tool ones, and leaves nothing selected.
        /// Latch_Descriptions reads SelectedIndex -1 as text the user typed that is not in the
        /// list.
        /// </summary>
        private void BindDescriptions()
        {
            Description description = new Description();
            description.GetAllDescriptions(true);
            ddlDescriptions.DataSource = description.GetToolDescriptions();
            ddlDescriptions.DisplayMember = description.Data.Descriptions.descriptionColumn.ToString();
            ddlDescriptions.ValueMember = description.Data.Descriptions.descriptionIdColumn.ToString();
            ddlDescriptions.SelectedIndex = -1;
        }

        private void RequestNextPreviousKit(int indexDelta)
        {
            // With no subscriber, the Previous and Next buttons do nothing.
            if(RequestNextKitEvent!=null)
            {
                RequestNextKitEvent(this, new DataEventArgs<int>(indexDelta));
            }
        }

        /// <summary>
        /// Binds descriptions and creates the scan box, reporting progress to 100 and then
        /// resetting it to 0 with an empty status.
        /// </summary>
        public override void BindMe()
        {
            base.BindMe();
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            FireProgressChange(30);
            FireStatusChange("Loading Descriptions...");
            BindDescriptions();

            FireProgressChange(70);
            FireStatusChange("Creating Scanbox...");
            _scanbox = new ctrScanBox(E.AssetType.AllToolsAndMaterials, ChooserType.Assets);
            _scanbox.ScanBoxMainEvent += myScanbox_ScanBoxMainEvent;
            pnlSearch.Controls.Add(_scanbox);

            FireProgressChange(90);
            FireStatusChange("Securing Form...");

            FireProgressChange(100);
            FireStatusChange("");
            FireProgressChange(0);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the header controls and assigns the kit to the current stockpoint. It makes a new
        /// id, binds the grid to the contents _kits.Get returns for that id, and proposes a kit
        /// number. The number is only recorded as used when Save calls CreateNewKitItemAndMaster.
        /// </summary>
        public void CreateNewKit()
        {
            ClearControls(ultraGroupBox1.Controls);

            _isNewKit = true;

            _assignmentId = TWUser.Instance.CurrentStockpointId;
            GARMEVIO.Enterprise.Business.Lists.Entities stp = (GARMEVIO.Enterprise.Business.Lists.Entities)ListItemFactory.GetListItem(E.ListType.Entities);
            string stpDescription = stp.GetDescription(_assignmentId);
            tbxAssignedTo.Text = stpDescription;

            _kitId = Guid.NewGuid();

            _kitItem = new Items();
            _masters = new Masters();
            _kits = new Kits();
            _kits.Get(_kitId);

            if(_useNextNumber)
            {
                nextNumberControl.GetNextNumberForNewRecord();
            }
            else
            {
                tbxKitNumber.Text = Ioc.Resolve<INumbers>().GetNextNumber(E.NumberType.Kit).ToString();
            }

            ultraGrid1.DataSource = _kits.Contents.KitContentsView;
            // Clearing selection and active row means Remove has nothing to act on until the user
            // picks a row.
            ultraGrid1.Selected.Rows.Clear();
            ultraGrid1.ActiveRow = null;
        }

        /// <summary>
        /// Writes the master row (type "K", number, category, description) first, then the kit item
        /// row whose ProductId points at it. An initial fill transaction for the kit as an asset
        /// follows. ddlCategory.SelectedValue.Value throws when empty, which IsValid checks before
        /// Save gets here.
        /// </summary>
        private void CreateNewKitItemAndMaster(Guid descriptionId)
        {
            string kitId;
            if (_useNextNumber)
            {
                kitId = nextNumberControl.Text;
            }
            else
            {
                kitId = tbxKitNumber.Text;
                // The typed number is recorded as last used before any record is written, whereas
                // nextNumberControl.SaveNumber runs only after all writes.
                Ioc.Resolve<INumbers>().UpdateLastNumberUsed(E.NumberType.Kit, tbxKitNumber.Text);
            }

            Guid masterId = Guid.NewGuid();

            var masterRow = _masters.DataTable.NewMastersRow();
            masterRow.masterId = masterId;
            masterRow.masterNumber = kitId;
            masterRow.categoryId = ddlCategory.SelectedValue.Value;
            masterRow.organizationId = TWUser.Instance.OrgId;
            masterRow.itemType = "K";
            masterRow.SetAccessFields();
            masterRow.descriptionId = descriptionId;

            _masters.Data.Masters.Rows.Add(masterRow);
            _masters.Update();

            var kitRow = _kitItem.DataTable.NewItemsRow();
            kitRow.ItemId = _kitId;
            kitRow.ItemNumber = kitId;
            kitRow.Notes = tbNotes.Text;
            kitRow.SetAccessFields();
            kitRow.Enclosure = false;
            kitRow.NoBill = false;
            kitRow.OrganizationId = TWUser.Instance.OrgId;
            kitRow.ProductId = masterId;
            kitRow.BarCode = txtBarcode.Text.Trim();
            
            _kitItem.DataTable.Rows.Add(kitRow);
            _kitItem.Update();

            // Key parts: assigned entity, the kit's item id, not personal issue, no status, no
            // parent kit, owner the current stockpoint.
            var key = new InventoryKey(_assignmentId, _kitId, false, null, null, TWUser.Instance.CurrentStockpointId);
            Asset a = AssetFactory.Create(key);
            new InventoryTransaction().CreateInitialFill(a);

            if (_useNextNumber)
            {
                nextNumberControl.SaveNumber();
            }
        }

        /// <summary>
        /// Reached from Cancel, from Save with close set, and from OnClosing; it empties the
        /// navigation stack, cleans the form, closes the pane and dismisses the kit.
        /// </summary>
        public void CloseMe()
        {
            _kitStack.Clear();
            _stateManager.CleanForm(hasPermissionToEdit);
            CloseMyPane(this);
            WorkItemRegistry.Instance.KitDetailWI.DismissKit();
        }

        /// <summary>
        /// Reloads everything for kitId, replacing the data objects, header fields and grid
        /// binding. It indexes row 0 of the scan view, item and master lookups, so a kit id with no
        /// rows throws there.
        /// </summary>
        public void EditKit(Guid kitId)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            _stateManager.CleanForm(hasPermissionToEdit);

            _isNewKit = false;

            ScanBoxView scanView = new ScanBoxView();
            scanView.ReturnScanBoxViewById(null, kitId, null);
            _assignmentId = scanView.DataTable[0].entityId;

            _kitId = kitId;

            _kitItem = new Items();
            _kitItem.GetItemsByItem(kitId);
            _masters = new Masters();
            // The master is found through the item's productId, the link CreateNewKitItemAndMaster
            // sets.
            _masters.GetMaster(new Guid(_kitItem.DataTable[0]["productId"].ToString()));
            _kits = new Kits();
            _kits.Get(kitId);

            ddlDescriptions.SelectedValue = _masters.Data.Masters[0]["descriptionId"];
            ddlCategory.SelectedValue = new Guid(_masters.Data.Masters[0]["categoryId"].ToString());

            GARMEVIO.Enterprise.Business.Lists.Entities stp = (GARMEVIO.Enterprise.Business.Lists.Entities)ListItemFactory.GetListItem(E.ListType.Entities);
            string stpDescription = stp.GetDescription(_assignmentId);
            tbxAssignedTo.Text = stpDescription;

            tbNotes.Text = _kitItem.DataTable[0][_kitItem.DataTable.NotesColumn.ToString()].ToString();

            if(_useNextNumber)
            {
                nextNumberControl.Text = _kitItem.DataTable[0][_kitItem.DataTable.ItemNumberColumn.ToString()].ToString();
            }
            else
            {
                tbxKitNumber.Text = _kitItem.DataTable[0][_kitItem.DataTable.ItemNumberColumn.ToString()].ToString();
            }
            
            txtBarcode.Text = _kitItem.DataTable[0][_kitItem.DataTable.BarCodeColumn.ToString()].ToString();

            ultraGrid1.DataSource = _kits.Contents.KitContentsView;
            ultraGrid1.Selected.Rows.Clear();
            ultraGrid1.ActiveRow = null;
            btnPreviousKit.Visible = _kitStack.Count >= 1;

            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        private bool IsValid()
        {
            // Checks that a kit number is entered (and that nextNumberControl calls itself valid)
            // and that category and description are chosen.
            _validator.Reset();

            if(_useNextNumber)
            {
                _validator.IsString(nextNumberControl);
                _validator.IsTrue(nextNumberControl, nextNumberControl.IsValid);
            }
            else
            {
                _validator.IsString(tbxKitNumber);
            }
            
            _validator.IsValueSelected(ddlCategory);
            _validator.IsValueSelected(ddlDescriptions);

            return _validator.AllTestsPassed;
        }
              
        /// <summary>
        /// SelectedIndex -1 means the typed text is not a listed description. The text is saved as
        /// a new Tool description, the list is rebound so it appears, and its new id is returned.
        /// </summary>
        private Guid Latch_Descriptions()
        {
            if (ddlDescriptions.SelectedIndex == -1)
            {
                Description description = new Description();
                var newDescriptionId = description.CreateNew(ddlDescriptions.Text, E.DescriptionType.Tool);
                BindDescriptions();
                return newDescriptionId;                
            }
            else
            {
                return (Guid) ddlDescriptions.SelectedValue;
            }           
        }

        /// <summary>
        /// Save raises this with null data and the material event below with true, so open tool and
        /// material browsers refresh.
        /// </summary>
        [EventPublication("ToolBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<List<Asset>>> ToolBrowserRefreshRequestEvent;

        protected virtual void OnToolBrowserRefreshRequestEvent(DataEventArgs<List<Asset>> e)
        {
            var handler = ToolBrowserRefreshRequestEvent;
            if (handler != null) handler(this, e);
        }
        
        [EventPublication("topic://Core/MaterialBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MaterialBrowserRefreshRequestEvent;

        protected virtual void OnMaterialBrowserRefreshRequestEvent(DataEventArgs<bool> e)
        {
            var handler = MaterialBrowserRefreshRequestEvent;
            if (handler != null) handler(this, e);
        }
        
        /// <summary>
        /// Rejects an empty new kit, validates, then commits pending grid edits so Qty changes
        /// reach _kits. It resolves the description and creates or updates the kit records, then
        /// saves contents. Afterwards it closes or reloads the kit from storage via
        /// EditKit(_kits.KitId).
        /// </summary>
        public void Save(bool close)
        {
            // Only new kits must have rows; an existing kit may be saved with none.
            if (_isNewKit && ultraGrid1.Rows.Count == 0)
            {
                MessageBox.Show("At least one item must be added before the kit can be saved", "Kit Save Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!IsValid())
            {
                return;
            }

            ultraGrid1.UpdateData();

            Guid descriptionId = Latch_Descriptions();

            if (_isNewKit)
            {
                CreateNewKitItemAndMaster(descriptionId);
                TWAnalytics.Instance.Track("Created Kit", null);
                _isNewKit = false;
            }
            else
            {
                // Update path: the item row is edited in place, the master is reloaded by item id,
                // and description and modified fields are set. The category is overwritten only
                // when one is selected, otherwise the stored one stays.
                DSItem.ItemsRow item = _kitItem.DataTable[0];
                item.BeginEdit();

                if (_useNextNumber)
                {
                    item.ItemNumber = nextNumberControl.Text.Trim();
                }
                else
                {
                    item.ItemNumber = tbxKitNumber.Text.Trim();
                }
                
                item.Notes = tbNotes.Text.Trim();
                item.BarCode = txtBarcode.Text.Trim();
                item.EndEdit();
                _kitItem.Update();

                Masters master = new Masters();
                master.GetMasterByItemId(item.ItemId);
                master.DataTable[0].descriptionId = descriptionId;
                master.DataTable[0].modifiedBy = Models.UserInfo.Description;
                master.DataTable[0].modifiedById = Models.UserInfo.EntityId;
                master.DataTable[0].modifiedOn = DateTime.Now;

                if (!ddlCategory.SelectedValue.HasValue)
                    Debug.WriteLine("Error saving kit.  Category is null");

                if (ddlCategory.SelectedValue.HasValue)
                {
                    master.DataTable[0].categoryId = ddlCategory.SelectedValue.Value;
                }

                master.Update();
            }
            _kits.Save();
            IsDirty = false;
            OnToolBrowserRefreshRequestEvent(null);
            OnMaterialBrowserRefreshRequestEvent(new DataEventArgs<bool>(true));            

            if (close)
            {
                CloseMe();
            }
            else
            {
                EditKit(_kits.KitId);
            }
        }

        public void Remove()
        {
            if (ultraGrid1.Selected.Rows.Count > 0)
            {
                for (int index = ultraGrid1.Selected.Rows.Count; index > 0; index--)
                {
                    // Always takes index 0 of the current selection and makes one pass per row
                    // selected at the start. The loop relies on _kits.Remove dropping
                    // the row from the bound view so the next selected row moves to index 0. If
                    // removal does not shrink the selection, the same row is handled again.
                    UltraGridRow row = ultraGrid1.Selected.Rows[0];

                    var dataRowView = row.ListObject as DataRowView;
                    var dr = dataRowView.Row as dsKitContentsView.KitContentsViewRow;

                    _kits.Remove(dr);
                }
            }
        }

        /// <summary>
        /// Base closing runs first, then the same teardown as Cancel.
        /// </summary>
        public override void OnClosing(object sender, EventArgs e)
        {
            base.OnClosing(sender, e);

            CloseMe();
        }

        /// <summary>
        /// Injected through CompositeUI's ServiceDependency; used to open the tool and material
        /// browsers and editors.
        /// </summary>
        [ServiceDependency]
        public KitDetailWorkItem WorkItem { private get; set; }

        /// <summary>
        /// Set by cell edits and additions; only a successful Save resets it.
        /// </summary>
        public bool IsDirty { get; set; }

        #endregion

    }
}
