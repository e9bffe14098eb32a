/*
 * Shows and edits one tool record in a detail pane. _Load reads a master row and an item row,
 * builds an Asset around an InventoryKey and fills the controls. Save validates the input, records
 * status and owner changes as inventory transactions, copies control values into the item row and
 * key, writes the item, addendum and inventory, and then refreshes the browser. The controls
 * behind the secondary tabs are built only when a tab is first selected, and only those already
 * built take part in validation. The _ignoreChangeEvents flag stays set while code fills controls,
 * so those changes neither mark the form dirty nor start the status, owner or responsible-party
 * logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.LostAndFound;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Business.Utilities;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Views.Item.State;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.Retirement;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Share.StateManagers;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Users.Client;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Views.AdjustInventory;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Item {
    /// <summary>
    /// Detail control for a single tool. State moves from CreatingNew to Editing once a save
    /// completes, and every load goes through _Load.
    /// </summary>
    [SmartPart]
    public class ctrTool : TWStatefulControl, IItemDetail, IDetail {
        #region Declarations and Constructor

        /// <summary>
        /// Wraps errorProvider1. It is reset at the start of each IsValid and ClearDisplay, and it
        /// is shared with the sub-controls, so AllTestsPassed gathers the failures of the main
        /// fields and of every built sub-control.
        /// </summary>
        private readonly Validator _validator;

        /// <summary>
        /// Created in UpdateDisplay for the loaded ItemRow.ItemId and written back in Save_Item, so
        /// a save writes to the addendum of the item that was last displayed.
        /// </summary>
        private GARMEVIO.Enterprise.Business.ItemAddendum _itemAddendum;

        /// <summary>
        /// Filled with all descriptions in BindMe.
        /// </summary>
        public GARMEVIO.Enterprise.Business.Description myDescriptions;
        /// <summary>
        /// Filled with all masters of the user's organization in BindMe.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Master.Masters myModels;

        /// <summary>
        /// Set to true while code writes into controls (_Load, StatusChanged). The dirty handlers
        /// and the status, owner and responsible-party handlers return early while it is set.
        /// </summary>
        private bool _ignoreChangeEvents = false;
        /// <summary>
        /// Set by RequestNextPrevious. While it is true, _Load keeps the current tab instead of
        /// selecting the first one. It is cleared near the end of _Load, after the display has been
        /// rebuilt.
        /// </summary>
        private bool _requestingNextOrPrevious = false;

        /// <summary>
        /// Read once at construction. Every CleanForm call (CleanUp, Cancel, _Load) receives it.
        /// </summary>
        private readonly bool hasPermissionToEdit = GARMEVIO.Enterprise.Business.TWUser.Instance.Permitted("sec_00_15_02");

        /// <summary>
        /// Injected through the service dependency. It supplies RefreshBrowser after adjustments,
        /// status changes and saves, and EditTransfer for the return date button.
        /// </summary>
        [Microsoft.Practices.CompositeUI.ServiceDependency]
        public ToolWorkItem ParentWorkItem {
            get { return _parentWorkItem; }
            set { _parentWorkItem = value; }
        }
        private ToolWorkItem _parentWorkItem = null;
        /// <summary>
        /// Private setter: _Load sets it to the requested state, and Save sets it to Editing once
        /// the record is stored.
        /// </summary>
        public DetailState State { get; private set; }

        /// <summary>
        /// Exposes the same work item through the interface. ctrMasterSummary.LoadMaster receives
        /// it.
        /// </summary>
        public IItemDetailWorkItem WorkItem {
            get { return _parentWorkItem; }
        }

        /// <summary>
        /// Key from the last Edit call, or the saved Asset key after Save. RefreshItem reuses it
        /// for tools that are not uniquely tracked.
        /// </summary>
        private InventoryKey _inventoryKey;
        /// <summary>
        /// Read-only flag from the last load, so RefreshItem reloads in the same mode.
        /// </summary>
        private bool _readonly;


        /// <summary>
        /// Sub-controls stay null until their tab is first selected and are then kept for the life
        /// of this control across record loads. IsValid skips any that are still null.
        /// </summary>
        GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterRelationships _repairParts;
        GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterRelationships _components;
        GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterRelationships _accessories;
        GARMEVIO.Enterprise.Views.Service.ctrServicePlan _servicePlan;
        ctrOpenWorkOrders _serviceSchedule;
        ctrServiceHistory _serviceHistory;
        ctrPurchaseAndCostInfo _purchaseAndCostInfo;
        ctrLeaseInfo _leaseInfo;

        /// <summary>
        /// InitializeComponent must run first, because every later step touches the controls it
        /// creates, such as label28, errorProvider1, the list boxes and the number controls.
        /// </summary>
        public ctrTool() {
            InitializeComponent();
            RecolorControls();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            _validator = new Validator(this.errorProvider1);
            this.stateManager = StateManagerFactory.GetDetailStateManager(this);
            // These lambdas fire on every selection change, including changes made by code. Each
            // handler therefore checks the state and _ignoreChangeEvents itself.
            this.clpStatus.SelectedIndexChanged += (sender, e) => this.StatusChanged();
            this.clpResponsibleParty.SelectedIndexChanged += (sender, e) => this.ResponsiblePartyChanged();
            this.clpOwner.SelectedIndexChanged += (sender, e) => this.OwnerChanged();
            this.btnAdjust.Click += (sender, e) => this.AdjustInventory();
            // The state list is bound here. The addendum stores the selected index as StateId, not
            // a value, so the order of this list decides what each stored number means.
            cbxState.DataSource = E.Lookup.States;
            // Hooked here rather than in InitializeComponent. The changing event lets
            // Tabs_SelectedTabChanging cancel the Service tab before it opens.
            this.tabs.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.Tabs_SelectedTabChanging);
            // Read once. The flag decides which of the two number controls is shown (both sit at
            // the same location), and Load_Item, LatchInputs and IsValid follow the same choice.
            _useNextNumber = Ioc.Resolve<IFlagsAdapter>().GetFlag("UseNextNumber", false);
            if (_useNextNumber) {
                nextNumberControl.Visible = true;
                tbxToolNumber.Visible = false;
            }
            else {
                nextNumberControl.Visible = false;
                tbxToolNumber.Visible = true;
            }
        }

        /// <summary>
        /// Acts only while a new quantity tool is being created and the root-owner flag is off. In
        /// that case the chosen owner is copied to assigned-to and manager. When the flag is on,
        /// _Load disables clpOwner and the owner is the root stockpoint.
        /// </summary>
        private void OwnerChanged() {
            if (this._ignoreChangeEvents)
                return;

            if (this.State == DetailState.CreatingNew && this.Asset.Info.ItemType == E.ItemType.QuantityTool
                && !Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false)) {
                this.clpAssignedTo.SelectedValue = this.clpOwner.SelectedValue;
                this.clpManager.SelectedValue = this.clpOwner.SelectedValue;
            }
        }

        /// <summary>
        /// Cached copy of the next-number flag read in the constructor.
        /// </summary>
        private bool _useNextNumber = false;
        /// <summary>
        /// Set by ResponsiblePartyChanged. Save sends the change through SetResponsibleParty and
        /// then clears the flag.
        /// </summary>
        private bool _isResponsiblePartyChanged = false;

        /// <summary>
        /// Opens the shared inventory adjustment dialog for this key. On OK it refreshes this
        /// tool's browser row and reloads the record, so the quantity box shows the adjusted
        /// amount.
        /// </summary>
        private void AdjustInventory()
        {
            var wi = CAB.ShellWorkItem.Instance.GetSingleton<AdjustInventoryWI>();
            if (wi.ShowDialog(this.Asset.Key) == DialogResult.OK)
            {
                var assets = new List<Asset> { this.Asset };
                this._parentWorkItem.RefreshBrowser(assets);
                // Edit goes through _Load, which first asks the state manager to release the form.
                // If CleanForm returns false, the reload is skipped.
                this.Edit(this.Asset.Key, false);
            }
        }

        #endregion

        #region Publishers

        // Request Next and Previous Tools


        [EventPublication("topic://Core/RequestNextToolEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<int>> RequestNextToolEvent;


        #endregion

        #region Listeners

        /// <summary>
        /// Refreshes the master information if a user assigns a tool a master configuration
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("MasterRefreshRequestEvent", Thread = Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
        public void MasterRefreshRequestEvent(object sender, DataEventArgs<bool> e) {
            // Ignores the event data and reloads the summary for the master already loaded, on the
            // UI thread as the subscription requests.
            this.ctrMasterSummary.LoadMaster(this.MasterRow.masterId, this.WorkItem);
        }

        #endregion

        #region Form Wide Event Handlers

        /// <summary>
        /// Shared handler for the tool number, barcode, serial, meter, license and notes boxes. It
        /// marks the form dirty only for user edits, not while _Load fills the boxes.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e) {
            if (this._ignoreChangeEvents == false)
                this.isDirty = true;
        }

        /// <summary>
        /// Also wired to the date pickers' ValueChanged and to the department and class
        /// SelectedValueChanged events, with the same guard.
        /// </summary>
        private void DropDown_SelectedIndexChanged(object sender, EventArgs e) {
            if (this._ignoreChangeEvents == false)
                this.isDirty = true;
        }

        /// <summary>
        /// Dispatches by tool key. The keys must match those of the toolbar built in ctrTool_Load.
        /// A null tool or an unknown key does nothing, and Print returns with no action.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender,
                                                                     Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            if (e.Tool == null)
                return;

            switch (e.Tool.Key) {
                case "sec_00_15_02_EditTool":
                    // The save closes only when Keep Window Open is unchecked. With it unchecked,
                    // Save(true) calls CloseMe, which then closes the pane.
                    this.Save(this.cbKeepWindowOpen.Checked == false);
                    return;
                case "Cancel":
                    this.Cancel();
                    return;
                case "sec_00_41_04_RetireTool":
                    this.Retire();
                    return;
                case "Print":
                    return;
                case "Previous":
                    this.RequestNextPrevious(-1);
                    return;
                case "Next":
                    this.RequestNextPrevious(1);
                    return;
                case "Attachments":
                    this.ViewAttachments();
                    return;
                case "sec_00_15_03_DeleteItem":
                    DeleteTool();
                    return;
                case "Refresh":
                    RefreshItem();
                    break;
            }
        }

        /// <summary>
        /// The confirmation defaults to No (Button2). A record that was never stored is not deleted
        /// from storage; clearing IsDirty lets CloseMe go ahead without a pending-change state.
        /// Both paths end in CloseMe.
        /// </summary>
        private void DeleteTool() {

            if (MessageBox.Show("Are you sure you want to delete this tool?  Y/N", "Continue?", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            if (this.State == DetailState.CreatingNew) {
                //dont need to delete anything, just cancel
                this.IsDirty = false;
            }
            else {
                using (new WaitCursorChanger(this)) {
                    Items item = new Items();
                    item.Delete(Asset.Key);
                }
            }

            CloseMe();
        }


        /// <summary>
        /// Responsible for handing Tool Status Changes
        /// </summary>
        private void StatusChanged() {
            if (this.State == DetailState.CreatingNew)
                return;

            // Also stops re-entry: the flag is set below, so resetting clpStatus on cancel does
            // not bring the code back here.
            if (this._ignoreChangeEvents || this.Asset.Info.IsUniquelyTracked)
                return;

            if (!this.clpStatus.IsDirty)
                return;

            this._ignoreChangeEvents = true;

            // tbxQty is read-only and always filled by _Load, either with the browser quantity or
            // with "0", so Parse receives digits. The dialog is limited to that quantity at the
            // assigned entity.
            var statusSelection = new ctrQuantityStatus(Asset.Key.EntityId, Int32.Parse(this.tbxQty.Text));
            if (statusSelection.ShowDialog("Quantity", true) == DialogResult.OK) {
                using (new WaitCursorChanger(this)) {
                    var invTrans = new InventoryTransaction();
                    // Records the status change for the chosen quantity. For example, moving 3 of
                    // 10 units to a new status sends quantity 3.
                    invTrans.ChangeStatus(this.Asset.Key, statusSelection.Quantity, this.clpStatus.SelectedValue);
                    this.Asset.Key.StatusCodeId = this.clpStatus.SelectedValue;

                    var assets = new List<Asset> { this.Asset };
                    this._parentWorkItem.RefreshBrowser(assets);
                    // Reloading refreshes the quantity and status from storage. _Load clears the
                    // ignore flag itself, and the step below clears it again for the cancel path.
                    this.Edit(this.Asset.Key, false);
                }
            }
            else {
                // On cancel the selection goes back to the stored status, so the list never shows
                // a status that was not recorded.
                this.clpStatus.SelectedValue = this.Asset.Key.StatusCodeId;
            }

            this._ignoreChangeEvents = false;
        }

        /// <summary>
        /// Only records that a change happened, for uniquely tracked tools being edited. Save
        /// performs the write.
        /// </summary>
        private void ResponsiblePartyChanged() {
            if (this.State == DetailState.CreatingNew)
                return;


            if (this._ignoreChangeEvents || !this.Asset.Info.IsUniquelyTracked)
                return;

            if (!this.clpResponsibleParty.IsDirty)
                return;

            this._isResponsiblePartyChanged = true;
        }

        /// <summary>
        /// Prevents selecting the service tab if the user isn't entitled to S&C functions
        /// </summary>
        private void Tabs_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e) {
            if (e.Tab.Key == "Service")
                e.Cancel = IsEntitledTo("S_And_C") == false;
        }

        /// <summary>
        /// Builds each secondary tab's control on its first selection and docks it into that tab
        /// page. Later selections reuse the instance, so its state survives record changes. The
        /// ToolInfo tab is always present and needs nothing.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
            switch (e.Tab.Key) {
                case "ToolInfo":
                    break;

                case "RepairParts":
                    if (_repairParts == null) {
                        this._repairParts = new GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterRelationships(this, GARMEVIO.Enterprise.Business.Master.MasterRelationshipType.RepairParts, false);
                        this._repairParts.GetAll();
                        this._repairParts.Dock = DockStyle.Fill;
                        this.tabs.Tabs["RepairParts"].TabPage.Controls.Add(_repairParts);
                    }
                    break;

                case "Components":
                    if (_components == null) {
                        this._components = new GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterRelationships(this, GARMEVIO.Enterprise.Business.Master.MasterRelationshipType.Components, false);
                        this._components.GetAll();
                        this._components.Dock = DockStyle.Fill;
                        this.tabs.Tabs["Components"].TabPage.Controls.Add(_components);
                    }
                    break;

                case "Accessories":
                    if (_accessories == null) {
                        this._accessories = new GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterRelationships(this, GARMEVIO.Enterprise.Business.Master.MasterRelationshipType.Accessories, false);
                        this._accessories.GetAll();
                        this._accessories.Dock = DockStyle.Fill;
                        this.tabs.Tabs["Accessories"].TabPage.Controls.Add(_accessories);
                    }
                    break;

                case "PurchaseAndCostInfo":
                    if (_purchaseAndCostInfo == null) {
                        this._purchaseAndCostInfo = new GARMEVIO.Enterprise.Views.Item.SubControls.ctrPurchaseAndCostInfo(this);
                        this._purchaseAndCostInfo.Dock = DockStyle.Fill;
                        this._purchaseAndCostInfo.DisplayAs = E.AssetKind.Tool;
                        this.tabs.Tabs["PurchaseAndCostInfo"].TabPage.Controls.Add(_purchaseAndCostInfo);
                    }
                    break;

                // The Service tab hosts its own tab control, so the control to build depends on
                // which inner tab is selected.
                case "Service":
                    this.ShowServiceTab(this.utcService.SelectedTab.Key);
                    break;

                case "LeaseRental":
                    if (_leaseInfo == null) {
                        this._leaseInfo = new ctrLeaseInfo(this);
                        this._leaseInfo.Dock = DockStyle.Fill;
                        this.tabs.Tabs["LeaseRental"].TabPage.Controls.Add(_leaseInfo);
                    }
                    break;
            }

            // Runs after every tab switch, so the purchase and cost control renders only while its
            // tab is the one showing. It does nothing until that control exists.
            this.SetIsVisibleIfEqual(_purchaseAndCostInfo, e.Tab.Key, "PurchaseAndCostInfo");
        }

        /// <summary>
        /// Sets IsVisible to whether the two keys match and asks the control to render. A null
        /// control is ignored.
        /// </summary>
        private void SetIsVisibleIfEqual(DetailSubControl c, string keyActual, string keyExpected) {
            if (c == null)
                return;
            c.IsVisible = (keyActual == keyExpected);
            c.Render();
        }

        /// <summary>
        /// Inner tab changes build controls only while the outer Service tab is showing. When
        /// Service is opened later, ultraTabControl1_SelectedTabChanged builds the inner tab that
        /// is selected then.
        /// </summary>
        private void utcService_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
            if (this.tabs.SelectedTab == null || this.tabs.SelectedTab.Key != "Service")
                return;
            this.ShowServiceTab(e.Tab.Key);
        }


        #endregion

        #region Form-Wide Methods

        /// <summary>
        /// Adds the tool detail toolbar and a refresh button. ApplyState and Save enable or disable
        /// that button.
        /// </summary>
        private void ctrTool_Load(object sender, EventArgs e) {
            UpdateProgress(2, "Loading Toolbar...");
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                new ToolBarFactory().GetToolDetail()
            });
            this.ultraToolbarsManager1.AddRefreshButton(true);
        }

        /// <summary>
        /// Opens the transfer editor for the current key. ApplyState disables this button while a
        /// new record is being created.
        /// </summary>
        private void btnEditReturnDate_Click(object sender, EventArgs e)
        {
            this.ParentWorkItem.EditTransfer(this.Asset.Key);
        }

        /// <summary>
        /// Applies the brand color to the top strip and the master summary only when the user's
        /// palette is not the default; otherwise the colors set in InitializeComponent stay.
        /// </summary>
        private void RecolorControls() {
            var brandColors = TWUser.Instance.BrandPalette;

            if (brandColors.IsDefault() == false) {

                this.label28.BackColor = brandColors.Base;
                this.ctrMasterSummary.ToolColor = brandColors.Base;
            }
        }

        /// <summary>
        /// Builds the control for one inner service tab on first use. The service plan is created
        /// at instance level and loads its display once when built. Unknown keys are ignored.
        /// </summary>
        private void ShowServiceTab(string key) {
            switch (key) {
                case "ServicePlan":
                    if (_servicePlan == null) {
                        _servicePlan = new Views.Service.ctrServicePlan(this, GARMEVIO.Enterprise.Views.Service.ctrServicePlan.DisplayMode.InstanceLevel);
                        _servicePlan.Dock = DockStyle.Fill;
                        _servicePlan.LoadDisplay();
                        this.utcService.Tabs[key].TabPage.Controls.Add(_servicePlan);
                    }
                    break;

                case "ServiceSchedule":
                    if (_serviceSchedule == null) {
                        _serviceSchedule = new ctrOpenWorkOrders(this);
                        _serviceSchedule.Dock = DockStyle.Fill;
                        this.utcService.Tabs[key].TabPage.Controls.Add(_serviceSchedule);
                    }
                    break;

                case "ServiceHistory":
                    if (_serviceHistory == null) {
                        _serviceHistory = new ctrServiceHistory(this);
                        _serviceHistory.Dock = DockStyle.Fill;
                        this.utcService.Tabs[key].TabPage.Controls.Add(_serviceHistory);
                    }
                    break;

            }
        }

        /// <summary>
        /// Returns whether the state manager released the form; callers keep the form open when it
        /// returns false.
        /// </summary>
        public bool CleanUp() {
            return this.stateManager.CleanForm(hasPermissionToEdit);
        }

        /// <summary>
        /// Closes only if CleanForm returns true; otherwise the form stays as it is.
        /// </summary>
        private void Cancel() {
            if (this.stateManager.CleanForm(hasPermissionToEdit))
                CloseMe();
        }

        /// <summary>
        /// Adjusts the layout to the tracking kind and the state. Quantity-tracked tools hide
        /// department, class, unit of measure and the unique panel. Service is disabled for new
        /// records, and the service plan tab opens only for edited tools that are not
        /// quantity-tracked.
        /// </summary>
        private void ApplyState() {
            var isEditing = this.State == DetailState.Editing;
            var isCreatingNew = this.State == DetailState.CreatingNew;
            var isQuantityTracked = this.Asset.Info.IsQuantityTracked;

            TWUser.Instance.EnableControl(this.btnEditReturnDate, !isCreatingNew);

            this.lblDepartment.Visible = !isQuantityTracked;
            this.cbxDepartment.Visible = !isQuantityTracked;
            this.lblClass.Visible = !isQuantityTracked;
            this.cbxClass.Visible = !isQuantityTracked;
            this.clpUom.Visible = !isQuantityTracked;
            this.pnlUnique.Visible = !isQuantityTracked;
            this.utcService.Enabled = !isCreatingNew;
            // Both operands are plain bools, so & gives the same result as && here.
            this.utcService.Tabs["ServicePlan"].Enabled = !isQuantityTracked & isEditing;
            this.ultraToolbarsManager1.SetRefreshButtonEnabled(isEditing);

            // A new quantity-tracked tool is always placed at the user's current stockpoint,
            // whatever the display shows.
            if (isQuantityTracked & isCreatingNew) {
                this.Asset.Key.EntityId = TWUser.Instance.CurrentStockpointId;
            }

            // Looks up the assigned entity. When that entity is a stockpoint, the responsible
            // party cannot be chosen; otherwise it is enabled again.
            if (GARMEVIO.Enterprise.Business.Lists.Entities.GetDirectById(this.Asset.Key.EntityId).stockpoint)
            {
                this.clpResponsibleParty.Enabled = false;
            }
            else
            {
                this.clpResponsibleParty.Enabled = true;
            }

        }

        /// <summary>
        /// This method conditionally initiate a reload for the current page, or close the 
        /// the detail portion of the application if a new instance isn't to be loaded.
        /// </summary>
        public void CloseMe() {
            if (cbKeepWindowOpen.Checked)
                CreateNew(MasterRow.masterId);
            else
                CloseMyPane(this);
        }

        /// <summary>
        /// This method will synchornise control with the current WorkItem then load the 
        /// details for the desired Item
        /// </summary>
        /// <param name="key">ItemGroup BO Id that will created a displayed</param>
        /// <param name="readOnly">MUST BE POST LOAD</param>
        public void Edit(InventoryKey key, bool readOnly) {
            _Load(DetailState.Editing, key, Guid.Empty, readOnly);
        }

        /// <summary>
        /// This method will synchornise control with the current WorkItem then load the 
        /// details for the desired Item
        /// </summary>
        /// <param name="masterId">Master BO Id that required Items will then be created from</param>
        public void CreateNew(Guid masterId) {
            _Load(DetailState.CreatingNew, null, masterId);
        }

        /// <summary>
        /// Used to return the dsScanBoxView dataset, used in various services throughout the core application
        /// </summary>
        /// <returns></returns>
        private dsScanBoxView GetCurrentRecord() {
            ScanBoxView sbvBO = new ScanBoxView();
            sbvBO.ReturnScanBoxViewById(null, ItemRow.ItemId, null);
            return sbvBO.Data;
        }

        /// <summary>
        /// Uniquely tracked tools ask the browser view for the item's current key, so the reload
        /// uses the key as the view now reports it. Other tools reload with the stored key and the
        /// same read-only mode.
        /// </summary>
        private void RefreshItem()
        {
            InventoryKey refreshKey;

            if (this.Asset.Info.IsUniquelyTracked)
                refreshKey = new ToolBrowserView().GetCurrentKey(this.Asset.Key.ItemId);
            else
                refreshKey = this._inventoryKey;

            this.Edit(refreshKey, this._readonly);
        }


        /// <summary>
        /// Shows a wait cursor while the retirement view loads, then opens the retirement dialog.
        /// On OK the detail closes or moves to a new record through CloseMe. The cursor is reset in
        /// both cases.
        /// </summary>
        private void Retire()
        {
            Cursor.Current = Cursors.WaitCursor; //loading retirement could take a while

            //Launch retirement screen
            GARMEVIO.Enterprise.Business.LostAndFound.Retirement ret = new GARMEVIO.Enterprise.Business.LostAndFound.Retirement();
            ret.LoadRetireToolsView(this.GetCurrentRecord());

            ctrRetireTools retForm = new Views.Retirement.ctrRetireTools();
            retForm.Setup(ret, false); //the false indicates that the tool is not already in retirement
            if (retForm.ShowDialog("Retire Tools", true) == DialogResult.OK)
                CloseMe();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Does nothing if the control is hidden or the state manager will not release the form.
        /// Otherwise it clears the loaded objects and the display, loads the master, item and asset
        /// for the new state, fills the controls while change events are ignored, and finally
        /// applies state and the read-only or owner lock.
        /// </summary>
        private void _Load(DetailState newState, InventoryKey key, Guid masterId, bool ReadOnly = false) {
            if (this.IsVisible == false)
                return;

            if (this.stateManager.CleanForm(hasPermissionToEdit) == false)
                return;

            Cursor.Current = Cursors.WaitCursor;

            // Clear Business Objects
            this.MasterRow = null;
            this.ItemRow = null;
            this.Asset = null;

            // Next and Previous keep the tab the user was on; any other load returns to Tool
            // Information.
            if (_requestingNextOrPrevious == false)
                this.tabs.Tabs[0].Selected = true;

            _ignoreChangeEvents = true;
            this.State = newState;

            ClearDisplay();

            // When a key is given, the master found for the key's item replaces the masterId
            // argument, which is why Edit can pass Guid.Empty.
            if (key != null) {
                Masters mBO = new Masters();
                mBO.GetMasterByItemId(key.ItemId);
                masterId = mBO.DataTable[0].masterId;
                this._inventoryKey = key;
            }

            // Stored for RefreshItem before the state branches run.
            this._readonly = ReadOnly;

            if (this.State == DetailState.Editing) {
                Asset = AssetFactory.Create(key);

                Load_Master(masterId);
                Load_Item(key.ItemId);
                // Load_Item leaves ItemRow null when the item is missing, after it has already
                // called CloseMe. The load stops here without filling the controls, but first
                // clears the ignore flag and resets the cursor.
                if (this.ItemRow == null || this.ItemRow.ItemId != key.ItemId) {
                    _ignoreChangeEvents = false;
                    Cursor.Current = Cursors.Default;
                    return;
                }
                Load_Misc(Asset);

                try {
                    // Any failure while reading the quantity shows 0. The adjust button works only
                    // for quantity-tracked tools.
                    this.tbxQty.Text = new ToolBrowserView().GetQuantity(this.Asset).ToString();
                    this.btnAdjust.Enabled = this.Asset.Info.IsQuantityTracked;
                }
                catch {
                    this.tbxQty.Text = "0";
                }
                //Personal Issue
                this.cbxPersonalIssue.Checked = key.PersonalIssue;
                //Kit Number
                this.tbxKitNumber.Text = key.KitId == null ? string.Empty : new Items().GetItemNumber(key.KitId.Value);
            }
            else if (this.State == DetailState.CreatingNew) {
                Load_Master(masterId);
                Load_Item(null);
                this.tbxQty.Text = "0";
                this.btnAdjust.Enabled = false;

                // The tracking kind comes from the master's item type, since no stored asset
                // exists yet.
                var assetInfo = new Models.Common.AssetInfo(this.MasterRow.itemTypeId);

                // A new quantity tool with OwnerIsRootForQuantityTools on is owned by the root
                // stockpoint. Every other case is owned by the current stockpoint. The entity is
                // always the current stockpoint.
                var ownerId = assetInfo.ItemType == E.ItemType.QuantityTool
                                  && Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false)
                                  ? TWUser.Instance.RootStockpointId
                                  : TWUser.Instance.CurrentStockpointId;

                key = new InventoryKey(
                    TWUser.Instance.CurrentStockpointId,
                    this.ItemRow.ItemId,
                    false,
                    null,
                    null,
                    ownerId);

                // The Asset pairs the new key with info holding only the item type. The rest of
                // the load and Save read it through Asset.
                Asset = new Asset(key, new AssetInfo(assetInfo.ItemType));
            }
            else {
                Debug.Fail("No case to handle loading tool.");
            }

            // UpdateDisplay must come first because it fills the controls that ApplyState then
            // shows or hides. Both still run under the ignore flag.
            UpdateDisplay();
            ApplyState();

            _ignoreChangeEvents = false;

            // Raised after the flag is cleared, once the display matches the new master.
            OnMasterChangeEvent(EventArgs.Empty);
            _requestingNextOrPrevious = false;

            // A read-only load disables all controls. Otherwise the owner is locked only for
            // quantity tools under the root-owner flag, matching the check in UpdateItemOwner.
            if (ReadOnly) {
                // Set Controls Read only

                DisableControls(Controls, false, false, false, false, false, false, false);
            }
            else if (Asset.Info.ItemType == E.ItemType.QuantityTool
                                  && Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false))
            {
                this.clpOwner.Enabled = false;
            }
            else
            {
                this.clpOwner.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The bindings are set to DataSourceUpdateMode.Never, so control values reach ItemRow only
        /// through this explicit update. Unit of measure, number and barcode are copied by hand.
        /// </summary>
        private void LatchInputs() {
            TWUserControl.UpdateBindings(this.pageToolInfo.Controls, new BindingSource[] { this.itemsBindingSource });
            var items = new Models.GenDataSets.Client.DSItem.ItemsDataTable();
            Binder.Map(this.clpUom, ItemRow, items.MeterUomIdColumn);
            if (_useNextNumber == true) {
                ItemRow.ItemNumber = this.nextNumberControl.Text;
                // Saves the next number here, before Save_Item writes the row.
                this.nextNumberControl.SaveNumber();
            }
            else {
                ItemRow.ItemNumber = this.tbxToolNumber.Text;
            }
            ItemRow.BarCode = this.tbxBarcode.Text;
            
            // .Value needs a selection. IsValid checks assigned-to and owner before Save gets
            // here, while status may stay null.
            Asset.Key.EntityId = this.clpAssignedTo.SelectedValue.Value;
            Asset.Key.OwnerId = this.clpOwner.SelectedValue.Value;
            Asset.Key.StatusCodeId = this.clpStatus.SelectedValue;
        }
        /// <summary>
        /// Takes the first row returned for the master id.
        /// </summary>
        private void Load_Master(Guid masterId) {
            Masters mBO = new Masters();
            mBO.GetMaster(masterId);
            MasterRow = mBO.DataTable[0];
        }
        /// <summary>
        /// A null id builds a new row with a fresh Guid, next numbers, the user's organization and
        /// the loaded master as product, so MasterRow must be loaded first. Otherwise it reads the
        /// stored row and closes the pane when none exists.
        /// </summary>
        private void Load_Item(Guid? itemId) {
            Items iBO = new Items();
            if (!itemId.HasValue) {
                ItemRow = iBO.DataTable.NewItemsRow();
                ItemRow.ItemId = Guid.NewGuid();
                if (_useNextNumber == true) {
                    // The next-number control shows the number itself. LatchInputs copies it into
                    // the row at save time.
                    this.nextNumberControl.GetNextNumberForNewRecord();
                }
                else {
                    ItemRow.ItemNumber = Ioc.Resolve<INumbers>().GetNextNumber(E.NumberType.ItemNumber).ToString();
                }
                ItemRow.BarCode = Ioc.Resolve<INumbers>().GetNextNumber(E.NumberType.Barcode).ToString();
                ItemRow.OrganizationId = TWUser.Instance.OrgId;
                ItemRow.Enclosure = false;
                ItemRow.ProductId = MasterRow.masterId;
            }
            else {
                iBO.GetItemsByItem(itemId.Value);
                if (iBO.DataTable.Count < 1) {
                    MessageBox.Show("Item not found", "Missing Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CloseMe();
                    return;
                }
                ItemRow = iBO.DataTable[0];
                // Filled even when the text box is in use, so switching controls still shows the
                // stored number.
                this.nextNumberControl.Text = ItemRow.ItemNumber;
                if (!ItemRow.IsmeterUomIdNull())
                {
                    clpUom.SelectedValue = ItemRow.MeterUomId;
                }
                else
                {
                    clpUom.SelectedValue = null;
                }
                // The responsible party label and list are shown only when this check returns true
                // for the item. This method never hides them again.
                if (iBO.CheckResponsibleParty(ItemRow.ItemId))
                {
                    this.lblResponsibleParty.Visible = true;
                    clpResponsibleParty.Visible = true;
                    clpResponsibleParty.SelectedValue = iBO.GetResponsibleParty(ItemRow.ItemId);
                }
            }
        }

        /// <summary>
        /// Only the return date is loaded here. Edits go through the transfer editor.
        /// </summary>
        private void Load_Misc(Asset a) {
            this.uccReturnDate.Value = new StockUtil().GetReturnDate(a);
        }

        /// <summary>
        /// Fills the controls from MasterRow, ItemRow, the addendum and the Asset key. The manager
        /// shown is the stockpoint of the assigned entity.
        /// </summary>
        private void UpdateDisplay() {
            this.ctrMasterSummary.LoadMaster(MasterRow.masterId, this.WorkItem);

            this._itemAddendum = new ItemAddendum(ItemRow.ItemId);
            this.tbxLicensePlate.Text = this._itemAddendum.Data.LicensePlate;
            this.tbxFuelCard.Text = this._itemAddendum.Data.FuelCard;
            
            // Expiration and state are written only when stored, so the blanks left by
            // ClearDisplay remain otherwise.
            if (this._itemAddendum.Data.Experation != null)
                this.uccLicenseExpiration.Value = this._itemAddendum.Data.Experation.Value;
            if (this._itemAddendum.Data.StateId != null)
                this.cbxState.SelectedIndex = this._itemAddendum.Data.StateId.Value;


            // Pointing the binding source at the row pushes its fields into the bound boxes
            // (number, barcode, serial, meter, notes).
            this.itemsBindingSource.DataSource = ItemRow;

            if (this.State == DetailState.CreatingNew && this.Asset.Info.IsQuantityTracked)
                Asset.Key.EntityId = TWUser.Instance.CurrentStockpointId;

            this.clpAssignedTo.SelectedValue = Asset.Key.EntityId;
            this.clpOwner.SelectedValue = Asset.Key.OwnerId;

            var stockPoints = (Business.Lists.Entities)ListItemFactory.GetListItem(E.ListType.Entities);
            this.clpManager.SelectedValue = stockPoints.GetStockpointRow(Asset.Key.EntityId).stockpointId;
            
            this.clpStatus.SelectedValue = Asset.Key.StatusCodeId;

            // For uniquely tracked tools an unsaved unique item is created when none exists. On a
            // new record a missing class falls back to the master's default class; when editing, a
            // missing class stays blank.
            if (this.Asset.Info.IsUniquelyTracked) {
                var uniqueItems = new UniqueItemService();
                var item = uniqueItems.Get(Asset) ?? uniqueItems.New(Asset);

                this.cbxDepartment.SelectedValue = item.DepartmentId;
                this.cbxClass.SelectedValue = (this.State == DetailState.CreatingNew)
                    ? item.ClassId ?? this.MasterRow.defaultClassId
                    : item.ClassId;
            }

        }

        #endregion

        #region Control-Specific event handlers and Methods

        /// <summary>
        /// Loads the description and master lists with progress updates. The final 100 then 0
        /// update clears the progress display.
        /// </summary>
        public override void BindMe() {
            base.BindMe();

            this.SuspendLayout();
            Cursor.Current = Cursors.WaitCursor;

            UpdateProgress(15, "Loading Descriptions...");
            this.myDescriptions = new Description();
            this.myDescriptions.GetAllDescriptions(true);

            UpdateProgress(20, "Loading Models...");
            this.myModels = new GARMEVIO.Enterprise.Business.Master.Masters();
            this.myModels.GetAllMasters(TWUser.Instance.OrgId);


            UpdateProgress(60, "Securing Form...");

            UpdateProgress(100, "");
            UpdateProgress(0, "");

            this.ResumeLayout();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clear form of all information
        /// </summary>
        public void ClearDisplay() {
            _validator.Reset();
            this.ctrMasterSummary.ClearDisplay();
            this.tbxToolNumber.Text = "";
            this.nextNumberControl.Clear();
            this.cbxDepartment.SelectedValue = null;
            this.tbxBarcode.Text = "";
            this.cbxClass.SelectedValue = null;
            this.clpAssignedTo.SelectedValue = null;
            this.clpOwner.SelectedValue = null;
            this.clpStatus.SelectedIndex = -1;
            this.uccReturnDate.Value = null;
            this.tbxMeter.Text = "";
            this.clpUom.SelectedIndex = -1;
            this.tbxLicensePlate.Text = "";
            this.tbxNotes.Text = string.Empty;
            this.tbxSerialNumber.Text = "";
            this.uccLicenseExpiration.Value = null;
            this.cbxState.SelectedIndex = -1;
            this.clpResponsibleParty.SelectedValue = null;
        }

        /// <summary>
        /// This method will save and latch all necessary controls, use parameter if you do not want the control
        /// to be closed upon save
        /// </summary>
        ///  <param name="closeWhenComplete">false if not close</param>
        public void Save(bool closeWhenComplete) {
            if (!IsValid())
                return;

            Cursor.Current = Cursors.WaitCursor;


            if (this.State == DetailState.Editing)
            {
                UpdateItemStatus();
                UpdateItemOwner();
            }
            LatchInputs();


            UpdateProgress(30, "Saving...");

            // Raise event that line in the datagrid should be updated
            OnSavingDetailEvent(EventArgs.Empty);


            // Writes the responsible party only when the user changed it on a uniquely tracked
            // tool.
            if (this._isResponsiblePartyChanged) {
                var items = new Items();
                items.SetResponsibleParty(this.ItemRow.ItemId,clpResponsibleParty.SelectedValue,TWUser.Instance.EntityId);
                this._isResponsiblePartyChanged = false;
            }
            // The item is written before the inventory, so a new record's initial fill follows the
            // item row.
            Save_Item();
            Save_Inventory();

            UpdateProgress(60, "Saving Details...");
            // Raise event to update main database
            OnSaveDetailEvent(EventArgs.Empty);

            //finish it up
            if (closeWhenComplete == true) {
                CloseMe();
            }

            isDirty = false;

            UpdateProgress(0, "");

            // Records the kind of tool created, judged by the master's item type.
            if (this.State == DetailState.CreatingNew)
            {
                var assetInfo = new Models.Common.AssetInfo(this.MasterRow.itemType);
                if (assetInfo.IsUniquelyTracked)
                {
                    GARMEVIO.Enterprise.Business.TWAnalytics.Instance.Track("Created Unique Tool");
                }
                else
                {
                    GARMEVIO.Enterprise.Business.TWAnalytics.Instance.Track("Created Quantity Tool");
                }

            }
            //Refresh browser after save
            var assets = new List<Asset> { this.Asset };
            this._parentWorkItem.RefreshBrowser(assets);

            this._inventoryKey = this.Asset.Key;
            // The record is stored now, so a later save of this form fills it no second time.
            this.State = DetailState.Editing;

            this.ultraToolbarsManager1.SetRefreshButtonEnabled(true);

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Records an owner change only when an owner is selected and differs from the key. Under
        /// the root-owner flag a quantity tool's owner cannot change, so that branch makes no
        /// transaction.
        /// </summary>
        private void UpdateItemOwner()
        {
            if (this.MasterRow == null)
            {
                Debug.Fail("Master row is null.");
                return;
            }

            if (this.clpOwner.SelectedValue.HasValue && this.Asset.Key.OwnerId != this.clpOwner.SelectedValue)
            {
                if (this.Asset.Info.ItemType == E.ItemType.QuantityTool
                    && Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false))
                {
                    Debug.Fail(
                        "Owner reassignment for quantity tools is not allowed when OwnerIsRootForQuantityTools is true.");
                }
                else
                {
                    var it = new InventoryTransaction();
                    // The whole quantity shown moves. For example, tbxQty "5" with a new owner
                    // sends ChangeOwner(key, 5, newOwner), and the key is then updated to match.
                    it.ChangeOwner(this.Asset.Key, int.Parse(this.tbxQty.Text), this.clpOwner.SelectedValue.Value);
                    this.Asset.Key.OwnerId = this.clpOwner.SelectedValue.Value;
                }
            }

        }
        /// <summary>
        /// Records a status change at save time, only for masters whose itemType is "T", with
        /// quantity 1. Other tools change status at once through StatusChanged.
        /// </summary>
        private void UpdateItemStatus() {
            if (this.MasterRow == null) {
                Debug.Fail("Master row is null.");
                return;
            }

            if (this.MasterRow.itemType != "T")
                return;

            if (Asset.Key.StatusCodeId != this.clpStatus.SelectedValue) {
                var it = new InventoryTransaction();
                it.ChangeStatus(this.Asset.Key, 1, this.clpStatus.SelectedValue);
                this.Asset.Key.StatusCodeId = this.clpStatus.SelectedValue;
            }
        }
        /// <summary>
        /// Reads the stored row first to compare meter readings, merges the edited row into that
        /// table with Upsert (which inserts when none was found), writes it, and then updates the
        /// last numbers used and the addendum.
        /// </summary>
        private void Save_Item() {
            Items iBO = new Items();

            // Get current Item record to check for Meter Reading change
            iBO.GetItemsByItem(ItemRow.ItemId);
            String itemTrackingNumber = String.Empty;
            if (iBO.DataTable.Rows.Count > 0 && !iBO.DataTable[0].IsmeterLevelNull())
                itemTrackingNumber = iBO.DataTable[0].MeterLevel;

            Views.Share.TWUserControl.SetAccessFields(ItemRow);
            iBO.DataTable.LoadDataRow(ItemRow.ItemArray, LoadOption.Upsert);

            // A meter transaction is added only when the reading changed. For example, a stored
            // "100" and a new "120" inserts 120; an unchanged reading adds nothing.
            if (!ItemRow.IsmeterLevelNull())
                if (itemTrackingNumber != ItemRow.MeterLevel)
                    iBO.InsertMeterTransaction(ItemRow.MeterLevel);

            iBO.Update();

            if (!ItemRow.IsitemNumberNull())
            {
                Ioc.Resolve<INumbers>().UpdateLastNumberUsed(E.NumberType.ItemNumber, ItemRow.ItemNumber);
            }

            if (!ItemRow.IsbarCodeNull())
            {
                Ioc.Resolve<INumbers>().UpdateLastNumberUsed(E.NumberType.Barcode, ItemRow.BarCode);
            }


            DateTime? date = null;
            // The picker's Value may be an empty string (it starts as ""), so it is cast to
            // DateTime only after the string check. Otherwise the expiration is cleared.
            if (this.uccLicenseExpiration.Value != null)
                if (this.uccLicenseExpiration.Value.ToString() != string.Empty)
                    date = (DateTime)this.uccLicenseExpiration.Value;

            this._itemAddendum.Data.Experation = date;

            this._itemAddendum.Data.LicensePlate = this.tbxLicensePlate.Text;
#region Fuel card saving
            this._itemAddendum.Data.FuelCard = this.tbxFuelCard.Text;
#endregion
            // With no state selected (index -1), the StateId already stored is kept rather than
            // cleared.
            if (this.cbxState.SelectedIndex != -1)
                this._itemAddendum.Data.StateId = this.cbxState.SelectedIndex;

            this._itemAddendum.Update();

        }

        /// <summary>
        /// A new record gets its initial inventory fill. Only uniquely tracked tools then save
        /// class and department on their unique item, creating one when none exists.
        /// </summary>
        private void Save_Inventory() {
            // Create/Fill inventory record
            if (this.State == DetailState.CreatingNew)
                new InventoryTransaction().CreateInitialFill(this.Asset);

            if (this.Asset.Info.IsUniquelyTracked == false)
                return;

            var uniqueItems = new UniqueItemService();

            var item = uniqueItems.Get(Asset) ?? uniqueItems.New(Asset);
            item.ClassId = this.cbxClass.SelectedValue;
            item.DepartmentId = this.cbxDepartment.SelectedValue;

            uniqueItems.Save(item);
        }
        #region Next and Previous Methods

        /// <summary>
        /// This request will raise an event to request the next or previous 
        /// tool if a list of tools is open.
        /// </summary>
        /// <param name="indexDelta">tools index in relation to current index</param>
        private void RequestNextPrevious(int indexDelta) {
            _requestingNextOrPrevious = true;
            if (this.RequestNextToolEvent != null)
                this.RequestNextToolEvent(this, new DataEventArgs<int>(indexDelta));
        }

        #endregion

        #region Modal Dialog Launchers

        /// <summary>
        /// Opens the attachments dialog for the loaded item as a modal window.
        /// </summary>
        public override void ViewAttachments() {
            GARMEVIO.Enterprise.Views.Attachments.ctrAttachments c = new GARMEVIO.Enterprise.Views.Attachments.ctrAttachments();
            c.Init(ItemRow.ItemId, false);
            c.ShowDialog();
        }

        #endregion
        #region Validation

        /// <summary>
        /// Checks the number, the assigned-to and owner selections, and a meter entry when one is
        /// present, then each built sub-control. It selects the first tab holding an error and
        /// returns the validator's overall result.
        /// </summary>
        private bool IsValid() 
        {
            this._validator.Reset();

            if (this._useNextNumber == true)
            {
                this._validator.IsString(this.nextNumberControl);
                this._validator.IsTrue(this.nextNumberControl, this.nextNumberControl.IsValid);
            }
            else
            {
                this._validator.IsString(this.tbxToolNumber);
            }
            //ensure an entity is selected, no need to verify status as the control always will
            //have a default item.
            this._validator.IsValueSelected(this.clpAssignedTo);
            this._validator.IsValueSelected(this.clpOwner);


            if (tbxMeter.Text != "")
                this._validator.IsInt(this.tbxMeter);

            // Main field errors always point to ToolInfo, ahead of any sub-control.
            string keyOfFirstInvalid = null;
            if (!this._validator.AllTestsPassed)
                keyOfFirstInvalid = "ToolInfo";

            this.IsValid(this._repairParts, "RepairParts", ref keyOfFirstInvalid);
            this.IsValid(this._components, "Components", ref keyOfFirstInvalid);
            this.IsValid(this._accessories, "Accessories", ref keyOfFirstInvalid);
            this.IsValid(this._serviceSchedule, "ServiceSchedule", ref keyOfFirstInvalid);
            this.IsValid(this._serviceHistory, "ServiceHistory", ref keyOfFirstInvalid);
            this.IsValid(this._purchaseAndCostInfo, "PurchaseAndCostInfo", ref keyOfFirstInvalid);
            this.IsValid(this._leaseInfo, "LeaseRental", ref keyOfFirstInvalid);

            // Service schedule and history live inside the Service tab. For example, a history
            // failure selects the inner ServiceHistory tab and then the outer Service tab.
            if (keyOfFirstInvalid == "ServiceSchedule" || keyOfFirstInvalid == "ServiceHistory") {
                this.utcService.Tabs[keyOfFirstInvalid].Selected = true;
                keyOfFirstInvalid = "Service";
            }

            if (keyOfFirstInvalid != null)
                this.tabs.Tabs[keyOfFirstInvalid].Selected = true;

            return this._validator.AllTestsPassed;
        }

        /// <summary>
        /// Because the validator keeps failures from earlier checks, a failure is credited to this
        /// sub-control only when everything passed before it ran and something fails after. Null
        /// sub-controls are skipped.
        /// </summary>
        private void IsValid(IDetailSubControl subControl, string thisKey, ref string keyOfFirstInvalid)
        {
            if (subControl == null)
                return;
            bool priorTestsPassed = this._validator.AllTestsPassed;
            subControl.Validate(this._validator);
            bool currentTestsPassed = this._validator.AllTestsPassed;
            if (priorTestsPassed && !currentTestsPassed)
            {
                {
                    // Only the first failing key is kept, in the order of the calls in IsValid.
                    if (keyOfFirstInvalid == null)
                        keyOfFirstInvalid = thisKey;
                }
            }
        }
        #endregion

        /// <summary>
        /// Only "serviceplans" is handled, in any letter case. The plan control is built first, so
        /// it exists when an event is selected. secondaryId must parse as a Guid, or no event is
        /// selected.
        /// </summary>
        public void ShowTab(string tabName, string secondaryId = null) {
            switch (tabName.ToLower()) {
                case "serviceplans":
                    this.ShowServiceTab("ServicePlan");
                    // Setting the tabs raises their changed handlers, which find the plan control
                    // already built and do not create another.
                    this.tabs.SelectedTab = this.tabs.Tabs["Service"];
                    this.utcService.SelectedTab = this.utcService.Tabs["ServicePlan"];
                    Guid planManagementSecondaryId;
                    if (!string.IsNullOrWhiteSpace(secondaryId) && Guid.TryParse(secondaryId, out planManagementSecondaryId))
                        this._servicePlan.SelectServiceEvent(planManagementSecondaryId);
                    break;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Holds the binding source, toolbar manager and error provider; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label lblNotes;
        public System.Windows.Forms.TextBox tbxNotes;
        public System.Windows.Forms.Label lblMeter;
        public System.Windows.Forms.Label lblAssignedTo;
        public System.Windows.Forms.Label lblClass;
        public System.Windows.Forms.TextBox tbxToolNumber;
        public GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxClass;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.Label lblResponsibleParty;
        public System.Windows.Forms.Label lblSerialNumber;
        public System.Windows.Forms.TextBox tbxSerialNumber;
        public GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cbxDepartment;
        public System.Windows.Forms.Label lblToolNumber;
        public System.Windows.Forms.TextBox tbxMeter;
        public System.Windows.Forms.Label lblDepartment;
        public System.Windows.Forms.Label lblBarCode;
        /// <summary>
        /// Typed against the dataset's Items table in InitializeComponent; UpdateDisplay replaces
        /// its source with the loaded ItemRow.
        /// </summary>
        public System.Windows.Forms.BindingSource itemsBindingSource;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        public Infragistics.Win.UltraWinTabControl.UltraTabPageControl pageToolInfo;
        public System.Windows.Forms.Panel ctrTool_Fill_Panel;
        public GARMEVIO.Enterprise.Views.Share.ctrBarcodeTextBox tbxBarcode;
        public System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// The outer tabs' keys, set in InitializeComponent, are the strings compared in the tab
        /// handlers, IsValid and ShowTab, so renaming one means changing it in all of them.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl tabs;
        /// <summary>
        /// Hidden in InitializeComponent. CloseMe and the save command still read its Checked
        /// value.
        /// </summary>
        public System.Windows.Forms.CheckBox cbKeepWindowOpen;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTool_Toolbars_Dock_Area_Left;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTool_Toolbars_Dock_Area_Right;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTool_Toolbars_Dock_Area_Top;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrTool_Toolbars_Dock_Area_Bottom;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label lblReturnDate;
        private System.Windows.Forms.Panel pnlToolRecord;
        public System.Windows.Forms.TextBox tbxLicensePlate;
        public System.Windows.Forms.Label lblLicense;
        public Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccLicenseExpiration;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.GroupBox grpUniqueInfo;
        private GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterSummary ctrMasterSummary;
        public System.Windows.Forms.Label lblLicenseExpiration;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Inner tabs with the keys ServicePlan, ServiceSchedule and ServiceHistory, which
        /// ShowServiceTab and IsValid use.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcService;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        public Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccReturnDate;
        private System.Windows.Forms.Button btnEditReturnDate;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpStatus;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpResponsibleParty;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpUom;
        private System.Windows.Forms.Label lbQty;
        /// <summary>
        /// Read-only: _Load fills it, and StatusChanged and UpdateItemOwner parse it as the
        /// quantity.
        /// </summary>
        public System.Windows.Forms.TextBox tbxQty;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label label3;
        /// <summary>
        /// Has no blank option; the list of assigned-to entities next to it has one but is disabled
        /// in InitializeComponent.
        /// </summary>
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpOwner;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpAssignedTo;
        private System.Windows.Forms.CheckBox cbxPersonalIssue;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbxKitNumber;
        private System.Windows.Forms.Button btnAdjust;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox tbxFuelCard;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxState;
        private System.Windows.Forms.Panel pnlUnique;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panelNotes;
        public System.Windows.Forms.Label label5;
        /// <summary>
        /// Disabled and for display only: UpdateDisplay sets it to the stockpoint of the assigned
        /// entity, and OwnerChanged may copy the owner into it.
        /// </summary>
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox clpManager;
        /// <summary>
        /// Created for item numbers and placed at the same point as tbxToolNumber. The constructor
        /// shows one of the two depending on UseNextNumber.
        /// </summary>
        private GARMEVIO.Enterprise.Views.Share.ctrNextNumber nextNumberControl;

        /// <summary>
        /// Disposes the components container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the dirty-tracking handlers. Every data binding uses
        /// DataSourceUpdateMode.Never, which is why LatchInputs must push the values into the row.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pageToolInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlToolRecord = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlUnique = new System.Windows.Forms.Panel();
            this.grpUniqueInfo = new System.Windows.Forms.GroupBox();
            this.tbxSerialNumber = new System.Windows.Forms.TextBox();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cbxDepartment = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cbxClass = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clpUom = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblMeter = new System.Windows.Forms.Label();
            this.tbxMeter = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxFuelCard = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxState = new System.Windows.Forms.ComboBox();
            this.tbxLicensePlate = new System.Windows.Forms.TextBox();
            this.lblLicenseExpiration = new System.Windows.Forms.Label();
            this.uccLicenseExpiration = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblLicense = new System.Windows.Forms.Label();
            this.panelNotes = new System.Windows.Forms.Panel();
            this.lblNotes = new System.Windows.Forms.Label();
            this.tbxNotes = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.clpManager = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnAdjust = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.clpOwner = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.clpAssignedTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cbxPersonalIssue = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxKitNumber = new System.Windows.Forms.TextBox();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblResponsibleParty = new System.Windows.Forms.Label();
            this.lbQty = new System.Windows.Forms.Label();
            this.tbxQty = new System.Windows.Forms.TextBox();
            this.uccReturnDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.clpStatus = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.clpResponsibleParty = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblReturnDate = new System.Windows.Forms.Label();
            this.btnEditReturnDate = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcService = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblToolNumber = new System.Windows.Forms.Label();
            this.tbxBarcode = new GARMEVIO.Enterprise.Views.Share.ctrBarcodeTextBox();
            this.lblBarCode = new System.Windows.Forms.Label();
            this.tbxToolNumber = new System.Windows.Forms.TextBox();
            this.cbKeepWindowOpen = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ctrTool_Fill_Panel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ctrMasterSummary = new GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterSummary();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrTool_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTool_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTool_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTool_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.nextNumberControl = new GARMEVIO.Enterprise.Views.Share.ctrNextNumber(GARMEVIO.Lists.Contracts.NumberType.ItemNumber);
            this.pageToolInfo.SuspendLayout();
            this.pnlToolRecord.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnlUnique.SuspendLayout();
            this.grpUniqueInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uccLicenseExpiration)).BeginInit();
            this.panelNotes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uccReturnDate)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcService)).BeginInit();
            this.utcService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.ctrTool_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(768, 326);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(768, 326);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(768, 326);
            // 
            // pageToolInfo
            // 
            this.pageToolInfo.Controls.Add(this.pnlToolRecord);
            this.pageToolInfo.Controls.Add(this.label28);
            this.pageToolInfo.Location = new System.Drawing.Point(1, 23);
            this.pageToolInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pageToolInfo.Name = "pageToolInfo";
            this.pageToolInfo.Size = new System.Drawing.Size(796, 394);
            // 
            // pnlToolRecord
            // 
            this.pnlToolRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlToolRecord.Controls.Add(this.flowLayoutPanel2);
            this.pnlToolRecord.Controls.Add(this.groupBox1);
            this.pnlToolRecord.Location = new System.Drawing.Point(1, 13);
            this.pnlToolRecord.Name = "pnlToolRecord";
            this.pnlToolRecord.Size = new System.Drawing.Size(794, 427);
            this.pnlToolRecord.TabIndex = 52;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.pnlUnique);
            this.flowLayoutPanel2.Controls.Add(this.panelNotes);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 101);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(795, 309);
            this.flowLayoutPanel2.TabIndex = 70;
            // 
            // pnlUnique
            // 
            this.pnlUnique.Controls.Add(this.grpUniqueInfo);
            this.pnlUnique.Controls.Add(this.groupBox3);
            this.pnlUnique.Controls.Add(this.groupBox2);
            this.pnlUnique.Location = new System.Drawing.Point(3, 3);
            this.pnlUnique.Name = "pnlUnique";
            this.pnlUnique.Size = new System.Drawing.Size(796, 187);
            this.pnlUnique.TabIndex = 69;
            // 
            // grpUniqueInfo
            // 
            this.grpUniqueInfo.Controls.Add(this.tbxSerialNumber);
            this.grpUniqueInfo.Controls.Add(this.lblSerialNumber);
            this.grpUniqueInfo.Controls.Add(this.lblClass);
            this.grpUniqueInfo.Controls.Add(this.lblDepartment);
            this.grpUniqueInfo.Controls.Add(this.cbxDepartment);
            this.grpUniqueInfo.Controls.Add(this.cbxClass);
            this.grpUniqueInfo.Location = new System.Drawing.Point(9, 3);
            this.grpUniqueInfo.Name = "grpUniqueInfo";
            this.grpUniqueInfo.Size = new System.Drawing.Size(773, 59);
            this.grpUniqueInfo.TabIndex = 58;
            this.grpUniqueInfo.TabStop = false;
            this.grpUniqueInfo.Text = "Unique Tool Information";
            // 
            // tbxSerialNumber
            // 
            this.tbxSerialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.itemsBindingSource, "serialNumber", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tbxSerialNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxSerialNumber.Location = new System.Drawing.Point(84, 25);
            this.tbxSerialNumber.MaxLength = 50;
            this.tbxSerialNumber.Name = "tbxSerialNumber";
            this.tbxSerialNumber.Size = new System.Drawing.Size(200, 21);
            this.tbxSerialNumber.TabIndex = 30;
            this.tbxSerialNumber.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataMember = "Items";
            this.itemsBindingSource.DataSource = typeof(GARMEVIO.Enterprise.Models.GenDataSets.Client.DSItem);
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(5, 29);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(73, 13);
            this.lblSerialNumber.TabIndex = 21;
            this.lblSerialNumber.Text = "Serial Number";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.BackColor = System.Drawing.Color.Transparent;
            this.lblClass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.Location = new System.Drawing.Point(597, 29);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(32, 13);
            this.lblClass.TabIndex = 23;
            this.lblClass.Text = "Class";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.BackColor = System.Drawing.Color.Transparent;
            this.lblDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartment.Location = new System.Drawing.Point(312, 29);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(64, 13);
            this.lblDepartment.TabIndex = 17;
            this.lblDepartment.Text = "Department";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxDepartment
            // 
            this.cbxDepartment.AddBlankOption = true;
            this.cbxDepartment.AddNewOption = false;
            this.cbxDepartment.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Departments;
            this.cbxDepartment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDepartment.FormattingEnabled = true;
            this.cbxDepartment.Location = new System.Drawing.Point(382, 25);
            this.cbxDepartment.Name = "cbxDepartment";
            this.cbxDepartment.Size = new System.Drawing.Size(142, 23);
            this.cbxDepartment.TabIndex = 24;
            this.cbxDepartment.SelectedValueChanged += new System.EventHandler(this.DropDown_SelectedIndexChanged);
            // 
            // cbxClass
            // 
            this.cbxClass.AddBlankOption = true;
            this.cbxClass.AddNewOption = false;
            this.cbxClass.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.ItemClasses;
            this.cbxClass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxClass.FormattingEnabled = true;
            this.cbxClass.Location = new System.Drawing.Point(635, 25);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Size = new System.Drawing.Size(120, 23);
            this.cbxClass.TabIndex = 25;
            this.cbxClass.SelectedValueChanged += new System.EventHandler(this.DropDown_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clpUom);
            this.groupBox3.Controls.Add(this.lblMeter);
            this.groupBox3.Controls.Add(this.tbxMeter);
            this.groupBox3.Location = new System.Drawing.Point(9, 138);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(773, 46);
            this.groupBox3.TabIndex = 68;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Meter / Odometer";
            // 
            // clpUom
            // 
            this.clpUom.AddBlankOption = true;
            this.clpUom.AddNewOption = false;
            this.clpUom.BackColor = System.Drawing.Color.White;
            this.clpUom.FormattingEnabled = true;
            this.clpUom.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.UnitsOfMeasure;
            this.clpUom.Location = new System.Drawing.Point(212, 17);
            this.clpUom.Name = "clpUom";
            this.clpUom.SelectedValue = null;
            this.clpUom.Size = new System.Drawing.Size(82, 21);
            this.clpUom.TabIndex = 55;
            // 
            // lblMeter
            // 
            this.lblMeter.AutoSize = true;
            this.lblMeter.BackColor = System.Drawing.Color.Transparent;
            this.lblMeter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeter.Location = new System.Drawing.Point(47, 20);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Size = new System.Drawing.Size(35, 13);
            this.lblMeter.TabIndex = 30;
            this.lblMeter.Text = "Meter";
            // 
            // tbxMeter
            // 
            this.tbxMeter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.itemsBindingSource, "meterLevel", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tbxMeter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxMeter.Location = new System.Drawing.Point(88, 17);
            this.tbxMeter.MaxLength = 50;
            this.tbxMeter.Name = "tbxMeter";
            this.tbxMeter.Size = new System.Drawing.Size(118, 21);
            this.tbxMeter.TabIndex = 31;
            this.tbxMeter.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbxFuelCard);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cbxState);
            this.groupBox2.Controls.Add(this.tbxLicensePlate);
            this.groupBox2.Controls.Add(this.lblLicenseExpiration);
            this.groupBox2.Controls.Add(this.uccLicenseExpiration);
            this.groupBox2.Controls.Add(this.lblLicense);
            this.groupBox2.Location = new System.Drawing.Point(9, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(773, 64);
            this.groupBox2.TabIndex = 67;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Vehicle Information";
            // 
            // tbxFuelCard
            // 
            this.tbxFuelCard.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxFuelCard.Location = new System.Drawing.Point(84, 37);
            this.tbxFuelCard.MaxLength = 50;
            this.tbxFuelCard.Name = "tbxFuelCard";
            this.tbxFuelCard.Size = new System.Drawing.Size(142, 21);
            this.tbxFuelCard.TabIndex = 57;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Fuel Card";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(251, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "State";
            // 
            // cbxState
            // 
            this.cbxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxState.FormattingEnabled = true;
            this.cbxState.Location = new System.Drawing.Point(290, 13);
            this.cbxState.Name = "cbxState";
            this.cbxState.Size = new System.Drawing.Size(143, 21);
            this.cbxState.TabIndex = 55;
            // 
            // tbxLicensePlate
            // 
            this.tbxLicensePlate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLicensePlate.Location = new System.Drawing.Point(84, 13);
            this.tbxLicensePlate.MaxLength = 50;
            this.tbxLicensePlate.Name = "tbxLicensePlate";
            this.tbxLicensePlate.Size = new System.Drawing.Size(142, 21);
            this.tbxLicensePlate.TabIndex = 33;
            this.tbxLicensePlate.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // lblLicenseExpiration
            // 
            this.lblLicenseExpiration.AutoSize = true;
            this.lblLicenseExpiration.BackColor = System.Drawing.Color.Transparent;
            this.lblLicenseExpiration.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseExpiration.Location = new System.Drawing.Point(452, 17);
            this.lblLicenseExpiration.Name = "lblLicenseExpiration";
            this.lblLicenseExpiration.Size = new System.Drawing.Size(55, 13);
            this.lblLicenseExpiration.TabIndex = 54;
            this.lblLicenseExpiration.Text = "Expiration";
            // 
            // uccLicenseExpiration
            // 
            this.uccLicenseExpiration.DateButtons.Add(dateButton1);
            this.uccLicenseExpiration.Location = new System.Drawing.Point(513, 13);
            this.uccLicenseExpiration.Name = "uccLicenseExpiration";
            this.uccLicenseExpiration.NonAutoSizeHeight = 21;
            this.uccLicenseExpiration.NullDateLabel = "";
            this.uccLicenseExpiration.Size = new System.Drawing.Size(120, 21);
            this.uccLicenseExpiration.TabIndex = 34;
            this.uccLicenseExpiration.Value = "";
            this.uccLicenseExpiration.ValueChanged += new System.EventHandler(this.DropDown_SelectedIndexChanged);
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.Location = new System.Drawing.Point(16, 17);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(62, 13);
            this.lblLicense.TabIndex = 54;
            this.lblLicense.Text = "License Tag";
            // 
            // panelNotes
            // 
            this.panelNotes.Controls.Add(this.lblNotes);
            this.panelNotes.Controls.Add(this.tbxNotes);
            this.panelNotes.Location = new System.Drawing.Point(3, 196);
            this.panelNotes.Name = "panelNotes";
            this.panelNotes.Size = new System.Drawing.Size(791, 64);
            this.panelNotes.TabIndex = 70;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblNotes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(9, 2);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(39, 13);
            this.lblNotes.TabIndex = 38;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxNotes
            // 
            this.tbxNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.itemsBindingSource, "notes", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tbxNotes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxNotes.Location = new System.Drawing.Point(12, 18);
            this.tbxNotes.MaxLength = 500;
            this.tbxNotes.Multiline = true;
            this.tbxNotes.Name = "tbxNotes";
            this.tbxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxNotes.Size = new System.Drawing.Size(773, 40);
            this.tbxNotes.TabIndex = 35;
            this.tbxNotes.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.clpManager);
            this.groupBox1.Controls.Add(this.btnAdjust);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.clpOwner);
            this.groupBox1.Controls.Add(this.clpAssignedTo);
            this.groupBox1.Controls.Add(this.cbxPersonalIssue);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxKitNumber);
            this.groupBox1.Controls.Add(this.lblAssignedTo);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.lblResponsibleParty);
            this.groupBox1.Controls.Add(this.lbQty);
            this.groupBox1.Controls.Add(this.tbxQty);
            this.groupBox1.Controls.Add(this.uccReturnDate);
            this.groupBox1.Controls.Add(this.clpStatus);
            this.groupBox1.Controls.Add(this.clpResponsibleParty);
            this.groupBox1.Controls.Add(this.lblReturnDate);
            this.groupBox1.Controls.Add(this.btnEditReturnDate);
            this.groupBox1.Location = new System.Drawing.Point(12, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(769, 99);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Assignment Information";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(26, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 75;
            this.label5.Text = "Manager";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clpManager
            // 
            this.clpManager.AddBlankOption = false;
            this.clpManager.AddNewOption = false;
            this.clpManager.BackColor = System.Drawing.Color.White;
            this.clpManager.Enabled = false;
            this.clpManager.FormattingEnabled = true;
            this.clpManager.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpManager.Location = new System.Drawing.Point(80, 74);
            this.clpManager.Name = "clpManager";
            this.clpManager.SelectedValue = null;
            this.clpManager.Size = new System.Drawing.Size(200, 21);
            this.clpManager.TabIndex = 74;
            // 
            // btnAdjust
            // 
            this.btnAdjust.Location = new System.Drawing.Point(429, 16);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(37, 23);
            this.btnAdjust.TabIndex = 73;
            this.btnAdjust.Text = "Adj.";
            this.btnAdjust.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(36, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 72;
            this.label3.Text = "Owner";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clpOwner
            // 
            this.clpOwner.AddBlankOption = false;
            this.clpOwner.AddNewOption = false;
            this.clpOwner.BackColor = System.Drawing.Color.White;
            this.clpOwner.FormattingEnabled = true;
            this.clpOwner.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpOwner.Location = new System.Drawing.Point(80, 48);
            this.clpOwner.Name = "clpOwner";
            this.clpOwner.SelectedValue = null;
            this.clpOwner.Size = new System.Drawing.Size(200, 21);
            this.clpOwner.TabIndex = 71;
            // 
            // clpAssignedTo
            // 
            this.clpAssignedTo.AddBlankOption = true;
            this.clpAssignedTo.AddNewOption = false;
            this.clpAssignedTo.BackColor = System.Drawing.Color.White;
            this.clpAssignedTo.Enabled = false;
            this.clpAssignedTo.FormattingEnabled = true;
            this.clpAssignedTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StockLocations;
            this.clpAssignedTo.Location = new System.Drawing.Point(80, 19);
            this.clpAssignedTo.Name = "clpAsignedTo";
            this.clpAssignedTo.SelectedValue = null;
            this.clpAssignedTo.Size = new System.Drawing.Size(200, 21);
            this.clpAssignedTo.TabIndex = 70;
            // 
            // cbxPersonalIssue
            // 
            this.cbxPersonalIssue.AutoCheck = false;
            this.cbxPersonalIssue.AutoSize = true;
            this.cbxPersonalIssue.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxPersonalIssue.Enabled = false;
            this.cbxPersonalIssue.Location = new System.Drawing.Point(678, 19);
            this.cbxPersonalIssue.Name = "cbxPersonalIssue";
            this.cbxPersonalIssue.Size = new System.Drawing.Size(77, 30);
            this.cbxPersonalIssue.TabIndex = 68;
            this.cbxPersonalIssue.Text = "Personal\r\nIssue Item";
            this.cbxPersonalIssue.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(511, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "Kit ID";
            // 
            // tbxKitNumber
            // 
            this.tbxKitNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxKitNumber.Location = new System.Drawing.Point(550, 48);
            this.tbxKitNumber.MaxLength = 50;
            this.tbxKitNumber.Name = "tbxKitNumber";
            this.tbxKitNumber.ReadOnly = true;
            this.tbxKitNumber.Size = new System.Drawing.Size(120, 21);
            this.tbxKitNumber.TabIndex = 66;
            // 
            // lblAssignedTo
            // 
            this.lblAssignedTo.AutoSize = true;
            this.lblAssignedTo.BackColor = System.Drawing.Color.Transparent;
            this.lblAssignedTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignedTo.Location = new System.Drawing.Point(10, 23);
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.Size = new System.Drawing.Size(65, 13);
            this.lblAssignedTo.TabIndex = 27;
            this.lblAssignedTo.Text = "Assigned To";
            this.lblAssignedTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(297, 53);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 18;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblResponsibleParty
            // 
            this.lblResponsibleParty.AutoSize = true;
            this.lblResponsibleParty.BackColor = System.Drawing.Color.Transparent;
            this.lblResponsibleParty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibleParty.Location = new System.Drawing.Point(450, 77);
            this.lblResponsibleParty.Name = "lblResponsibleParty";
            this.lblResponsibleParty.Size = new System.Drawing.Size(38, 13);
            this.lblResponsibleParty.TabIndex = 18;
            this.lblResponsibleParty.Text = "Responsible Party";
            this.lblResponsibleParty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbQty
            // 
            this.lbQty.AutoSize = true;
            this.lbQty.Location = new System.Drawing.Point(310, 23);
            this.lbQty.Name = "lbQty";
            this.lbQty.Size = new System.Drawing.Size(25, 13);
            this.lbQty.TabIndex = 64;
            this.lbQty.Text = "Qty";
            // 
            // tbxQty
            // 
            this.tbxQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxQty.Location = new System.Drawing.Point(337, 16);
            this.tbxQty.MaximumSize = new System.Drawing.Size(200, 21);
            this.tbxQty.MaxLength = 50;
            this.tbxQty.Name = "tbxQty";
            this.tbxQty.ReadOnly = true;
            this.tbxQty.Size = new System.Drawing.Size(89, 21);
            this.tbxQty.TabIndex = 63;
            // 
            // uccReturnDate
            // 
            this.uccReturnDate.DateButtons.Add(dateButton2);
            this.uccReturnDate.Enabled = false;
            this.uccReturnDate.Location = new System.Drawing.Point(550, 16);
            this.uccReturnDate.Name = "uccReturnDate";
            this.uccReturnDate.NonAutoSizeHeight = 21;
            this.uccReturnDate.NullDateLabel = "";
            this.uccReturnDate.Size = new System.Drawing.Size(81, 21);
            this.uccReturnDate.TabIndex = 28;
            this.uccReturnDate.Value = "";
            this.uccReturnDate.ValueChanged += new System.EventHandler(this.DropDown_SelectedIndexChanged);
            // 
            // clpStatus
            // 
            this.clpStatus.AddBlankOption = true;
            this.clpStatus.AddNewOption = false;
            this.clpStatus.BackColor = System.Drawing.Color.White;
            this.clpStatus.FormattingEnabled = true;
            this.clpStatus.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StatusCodes;
            this.clpStatus.Location = new System.Drawing.Point(336, 48);
            this.clpStatus.Name = "clpStatus";
            this.clpStatus.SelectedValue = null;
            this.clpStatus.Size = new System.Drawing.Size(130, 21);
            this.clpStatus.TabIndex = 62;
            // 
            // clpResponsibleParty
            // 
            this.clpResponsibleParty.AddBlankOption = true;
            this.clpResponsibleParty.AddNewOption = false;
            this.clpResponsibleParty.BackColor = System.Drawing.Color.White;
            this.clpResponsibleParty.FormattingEnabled = true;
            this.clpResponsibleParty.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.clpResponsibleParty.Location = new System.Drawing.Point(550, 77);
            this.clpResponsibleParty.Name = "clpResponsibleParty";
            this.clpResponsibleParty.SelectedValue = null;
            this.clpResponsibleParty.Size = new System.Drawing.Size(120, 21);
            this.clpResponsibleParty.TabIndex = 62;
            // 
            // lblReturnDate
            // 
            this.lblReturnDate.AutoSize = true;
            this.lblReturnDate.BackColor = System.Drawing.Color.Transparent;
            this.lblReturnDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReturnDate.Location = new System.Drawing.Point(478, 22);
            this.lblReturnDate.Name = "lblReturnDate";
            this.lblReturnDate.Size = new System.Drawing.Size(66, 13);
            this.lblReturnDate.TabIndex = 28;
            this.lblReturnDate.Text = "Return Date";
            this.lblReturnDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEditReturnDate
            // 
            this.btnEditReturnDate.Location = new System.Drawing.Point(637, 16);
            this.btnEditReturnDate.Name = "btnEditReturnDate";
            this.btnEditReturnDate.Size = new System.Drawing.Size(33, 23);
            this.btnEditReturnDate.TabIndex = 61;
            this.btnEditReturnDate.Text = "Edit";
            this.btnEditReturnDate.UseVisualStyleBackColor = true;
            this.btnEditReturnDate.Click += new System.EventHandler(this.btnEditReturnDate_Click);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.label28.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(799, 10);
            this.label28.TabIndex = 51;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(796, 394);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(796, 394);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(796, 394);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.utcService);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(796, 394);
            // 
            // utcService
            // 
            this.utcService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.utcService.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcService.Controls.Add(this.ultraTabPageControl8);
            this.utcService.Controls.Add(this.ultraTabPageControl10);
            this.utcService.Controls.Add(this.ultraTabPageControl11);
            this.utcService.Location = new System.Drawing.Point(11, 13);
            this.utcService.Name = "utcService";
            this.utcService.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcService.Size = new System.Drawing.Size(772, 352);
            this.utcService.TabIndex = 0;
            ultraTab1.Key = "ServicePlan";
            ultraTab1.TabPage = this.ultraTabPageControl11;
            ultraTab1.Text = "Service Plan";
            ultraTab2.Key = "ServiceSchedule";
            ultraTab2.TabPage = this.ultraTabPageControl8;
            ultraTab2.Text = "Open Work Orders";
            ultraTab3.Key = "ServiceHistory";
            ultraTab3.TabPage = this.ultraTabPageControl10;
            ultraTab3.Text = "Service History";
            this.utcService.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utcService.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcService_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(768, 326);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(796, 394);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(796, 394);
            // 
            // lblToolNumber
            // 
            this.lblToolNumber.AutoSize = true;
            this.lblToolNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblToolNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToolNumber.Location = new System.Drawing.Point(18, 160);
            this.lblToolNumber.Name = "lblToolNumber";
            this.lblToolNumber.Size = new System.Drawing.Size(103, 18);
            this.lblToolNumber.TabIndex = 16;
            this.lblToolNumber.Text = "Tool Number";
            this.lblToolNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxBarcode
            // 
            this.tbxBarcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.itemsBindingSource, "barCode", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tbxBarcode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxBarcode.Location = new System.Drawing.Point(360, 158);
            this.tbxBarcode.MaxLength = 50;
            this.tbxBarcode.Name = "tbxBarcode";
            this.tbxBarcode.Size = new System.Drawing.Size(120, 21);
            this.tbxBarcode.TabIndex = 23;
            this.tbxBarcode.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBarCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarCode.Location = new System.Drawing.Point(303, 163);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(51, 13);
            this.lblBarCode.TabIndex = 3;
            this.lblBarCode.Text = "Bar Code";
            this.lblBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxToolNumber
            // 
            this.tbxToolNumber.BackColor = System.Drawing.SystemColors.Window;
            this.tbxToolNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.itemsBindingSource, "itemNumber", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tbxToolNumber.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxToolNumber.Location = new System.Drawing.Point(131, 158);
            this.tbxToolNumber.MaxLength = 50;
            this.tbxToolNumber.Name = "tbxToolNumber";
            this.tbxToolNumber.Size = new System.Drawing.Size(118, 23);
            this.tbxToolNumber.TabIndex = 22;
            this.tbxToolNumber.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // nextNumberControl
            // 
            this.nextNumberControl.Location = new System.Drawing.Point(131, 158);
            this.nextNumberControl.Name = "nextNumberControl";
            // 
            // cbKeepWindowOpen
            // 
            this.cbKeepWindowOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKeepWindowOpen.AutoSize = true;
            this.cbKeepWindowOpen.Location = new System.Drawing.Point(682, 3);
            this.cbKeepWindowOpen.Name = "cbKeepWindowOpen";
            this.cbKeepWindowOpen.Size = new System.Drawing.Size(120, 17);
            this.cbKeepWindowOpen.TabIndex = 21;
            this.cbKeepWindowOpen.Text = "Keep Window Open";
            this.cbKeepWindowOpen.UseVisualStyleBackColor = false;
            this.cbKeepWindowOpen.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel1.TabIndex = 37;
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.tabs.Appearance = appearance1;
            this.tabs.BackColorInternal = System.Drawing.Color.White;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.tabs.ClientAreaAppearance = appearance2;
            this.tabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabs.Controls.Add(this.pageToolInfo);
            this.tabs.Controls.Add(this.ultraTabPageControl4);
            this.tabs.Controls.Add(this.ultraTabPageControl5);
            this.tabs.Controls.Add(this.ultraTabPageControl6);
            this.tabs.Controls.Add(this.ultraTabPageControl7);
            this.tabs.Controls.Add(this.ultraTabPageControl1);
            this.tabs.Controls.Add(this.ultraTabPageControl2);
            this.tabs.Location = new System.Drawing.Point(7, 201);
            this.tabs.Margin = new System.Windows.Forms.Padding(10);
            this.tabs.Name = "tabs";
            this.tabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabs.Size = new System.Drawing.Size(800, 420);
            this.tabs.TabIndex = 38;
            this.tabs.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            appearance3.BackColor2 = System.Drawing.Color.WhiteSmoke;
            ultraTab4.ActiveAppearance = appearance3;
            ultraTab4.Key = "ToolInfo";
            ultraTab4.TabPage = this.pageToolInfo;
            ultraTab4.Text = "Tool Information";
            ultraTab5.Key = "RepairParts";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Repair Parts";
            ultraTab6.Key = "Components";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Components";
            ultraTab7.Key = "Accessories";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Accessories";
            ultraTab8.Key = "Service";
            ultraTab8.TabPage = this.ultraTabPageControl1;
            ultraTab8.Text = "Service";
            ultraTab9.Key = "PurchaseAndCostInfo";
            ultraTab9.TabPage = this.ultraTabPageControl4;
            ultraTab9.Text = "Purchase && Cost Info";
            ultraTab10.Key = "LeaseRental";
            ultraTab10.TabPage = this.ultraTabPageControl2;
            ultraTab10.Text = "Lease/Rental";
            this.tabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10});
            this.tabs.Tag = "";
            this.tabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(796, 394);
            // 
            // ctrTool_Fill_Panel
            // 
            this.ctrTool_Fill_Panel.AutoScroll = true;
            this.ctrTool_Fill_Panel.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.ctrTool_Fill_Panel.AutoSize = true;
            this.ctrTool_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ctrTool_Fill_Panel.Controls.Add(this.GrpGradientFill);
            this.ctrTool_Fill_Panel.Controls.Add(this.panel2);
            this.ctrTool_Fill_Panel.Controls.Add(this.flowLayoutPanel1);
            this.ctrTool_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrTool_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrTool_Fill_Panel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrTool_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrTool_Fill_Panel.MinimumSize = new System.Drawing.Size(679, 385);
            this.ctrTool_Fill_Panel.Name = "ctrTool_Fill_Panel";
            this.ctrTool_Fill_Panel.Size = new System.Drawing.Size(815, 628);
            this.ctrTool_Fill_Panel.TabIndex = 0;
            // 
            // GrpGradientFill
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance4;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            this.GrpGradientFill.Controls.Add(this.tabs);
            this.GrpGradientFill.Controls.Add(this.ctrMasterSummary);
            this.GrpGradientFill.Controls.Add(this.lblToolNumber);
            this.GrpGradientFill.Controls.Add(this.tbxToolNumber);
            this.GrpGradientFill.Controls.Add(this.lblBarCode);
            this.GrpGradientFill.Controls.Add(this.tbxBarcode);
            this.GrpGradientFill.Controls.Add(this.nextNumberControl);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(815, 628);
            this.GrpGradientFill.TabIndex = 40;
            // 
            // ctrMasterSummary
            // 
            this.ctrMasterSummary.BackColor = System.Drawing.Color.LightGray;
            this.ctrMasterSummary.DisplayAs = GARMEVIO.Enterprise.Models.Common.E.AssetKind.Tool;
            this.ctrMasterSummary.Location = new System.Drawing.Point(7, 10);
            this.ctrMasterSummary.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.ctrMasterSummary.MaterialColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(101)))), ((int)(((byte)(0)))));
            this.ctrMasterSummary.MinimumSize = new System.Drawing.Size(0, 138);
            this.ctrMasterSummary.Name = "ctrMasterSummary";
            this.ctrMasterSummary.Size = new System.Drawing.Size(698, 138);
            this.ctrMasterSummary.TabIndex = 39;
            this.ctrMasterSummary.ToolColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.cbKeepWindowOpen);
            this.panel2.Location = new System.Drawing.Point(5, 27);
            this.panel2.Margin = new System.Windows.Forms.Padding(5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(805, 546);
            this.panel2.TabIndex = 39;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.SystemColors.ActiveCaption;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrTool_Toolbars_Dock_Area_Left
            // 
            this._ctrTool_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTool_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrTool_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrTool_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTool_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrTool_Toolbars_Dock_Area_Left.Name = "_ctrTool_Toolbars_Dock_Area_Left";
            this._ctrTool_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrTool_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTool_Toolbars_Dock_Area_Right
            // 
            this._ctrTool_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTool_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrTool_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrTool_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTool_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrTool_Toolbars_Dock_Area_Right.Name = "_ctrTool_Toolbars_Dock_Area_Right";
            this._ctrTool_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrTool_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTool_Toolbars_Dock_Area_Top
            // 
            this._ctrTool_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTool_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrTool_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrTool_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTool_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrTool_Toolbars_Dock_Area_Top.Name = "_ctrTool_Toolbars_Dock_Area_Top";
            this._ctrTool_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrTool_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrTool_Toolbars_Dock_Area_Bottom
            // 
            this._ctrTool_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTool_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrTool_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrTool_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrTool_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrTool_Toolbars_Dock_Area_Bottom.Name = "_ctrTool_Toolbars_Dock_Area_Bottom";
            this._ctrTool_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrTool_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ctrTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrTool_Fill_Panel);
            this.Controls.Add(this._ctrTool_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrTool_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrTool_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrTool_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrTool";
            this.Size = new System.Drawing.Size(815, 628);
            this.Load += new System.EventHandler(this.ctrTool_Load);
            this.pageToolInfo.ResumeLayout(false);
            this.pnlToolRecord.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnlUnique.ResumeLayout(false);
            this.grpUniqueInfo.ResumeLayout(false);
            this.grpUniqueInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uccLicenseExpiration)).EndInit();
            this.panelNotes.ResumeLayout(false);
            this.panelNotes.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uccReturnDate)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcService)).EndInit();
            this.utcService.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.ctrTool_Fill_Panel.ResumeLayout(false);
            this.ctrTool_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
