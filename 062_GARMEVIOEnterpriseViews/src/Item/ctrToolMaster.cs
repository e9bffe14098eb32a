/*
 * Edits one tool model record (a Masters row) inside a tabbed detail pane. CreateNew, EditMaster
 * and CopyMaster all go through LoadMaster. LoadMaster checks the form is clean, clears the
 * display, then builds or fetches MasterRow, binds it to mastersBindingSource and enables tabs and
 * tools to match. Child editors behind the tabs are built the first time their tab is selected and
 * kept afterwards. Save validates, copies control values into MasterRow, writes it through
 * Masters, raises the detail-save event and refreshes the browser. Three flags shared between
 * these paths decide whether edits mark the form dirty, whether loading resets the tab, and
 * whether a stored row is fetched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.ImageCache;
using GARMEVIO.Enterprise.Models.GenDataSets;
using GARMEVIO.Enterprise.Views.Service;
using GARMEVIO.Enterprise.Views.Share.StateManagers;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Item.State;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Item
{
    [SmartPart]
    public partial class ctrToolMaster : TWStatefulControl, IItemDetail, IDetail
    {
        /// <summary>
        /// Shown after masterFields reports that the entered data matches an existing model; Yes
        /// passes that model's id to CreateNewToolFromMaster.
        /// </summary>
        private const string ExistingToolModelCreateItemMsgStr = "The data you have entered exists as a model already in the system.\n  Would you like to create a new item based on this model?";
        private const string ExistingToolModelCreateItemTitleStr = "Create item?";

        /// <summary>
        /// Wraps errorProvider1; IsValid resets it before every validation so errors from an
        /// earlier save attempt do not carry over.
        /// </summary>
        private readonly Validator _validator;

        private ToolMasterWorkItem parentWorkItem;
        /// <summary>
        /// Filled by the CompositeUI container. The same object is also exposed as WorkItem through
        /// the IItemDetailWorkItem interface.
        /// </summary>
        [ServiceDependency]
        public ToolMasterWorkItem ParentWorkItem
        {
            get { return parentWorkItem; }
            set { parentWorkItem = value; }
        }
        /// <summary>
        /// Each tab editor stays null until its tab is first selected. After that it is kept and
        /// reused, so its constructor and GetAll/LoadDisplay run once per control instance.
        /// </summary>
        private ctrToolInstances _toolInstances;
        private ctrMasterRelationships _repairParts;
        private ctrMasterRelationships _components;
        private ctrMasterRelationships _accessories;
        private ctrServicePlan _servicePlan;
        private ctrCalibrations _calibrations;
        private ctrStockInfo _stockInfo;

        /// <summary>
        /// Set only in LoadMaster: CreatingNew for a new or copied row, Editing for an existing
        /// row. ApplyState reads it to enable tools and tabs.
        /// </summary>
        public DetailState State { get; private set; }

        public IItemDetailWorkItem WorkItem
        {
            get { return parentWorkItem; }
        }

        /// <summary>
        /// True while LoadMaster fills the bound controls, so the TextChanged/CheckedChanged events
        /// fired by binding do not mark the form dirty.
        /// </summary>
        private bool ignoreChangeEvents = false;
        /// <summary>
        /// Set by RequestNextPrevious and cleared at the end of LoadMaster. While it is set,
        /// loading keeps the tab the user is on instead of jumping back to the first tab.
        /// </summary>
        private bool requestingNextOrPrevious = false;
        /// <summary>
        /// True while the row has not been stored yet. Save_Master then skips fetching the stored
        /// copy, and LoadMaster likewise skips GetMaster.
        /// </summary>
        private bool newModel = false;
        /// <summary>
        /// Read once when the control is constructed and passed to every CleanForm call.
        /// </summary>
        private readonly bool hasPermissionToEdit = TWUser.Instance.Permitted("sec_00_10_02");

        /// <summary>
        /// InitializeComponent must run first: RecolorControls and the remaining steps touch
        /// controls that it creates.
        /// </summary>
        public ctrToolMaster()
        {
            InitializeComponent();
            RecolorControls();

            // Tab order manager is different from the tab property, this controls the tabbing order
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.DownFirst);
            // Restricts the category picker in the shared master fields to tool categories.
            masterFields.clpCategory.ListType = ListType.CategoriesTools;
            _validator = new Validator(errorProvider1);
            
            // Built after InitializeComponent, since the factory receives this fully constructed
            // control.
            stateManager = StateManagerFactory.GetDetailStateManager(this);

            masterFields.Owner = this; // Needed for multi-tab support
            // Attached in code rather than in the designer so the Service tab can be vetoed before
            // it is shown.
            pageRepairParts.SelectedTabChanging += PageRepairParts_SelectedTabChanging;
        }

        #region Events

        // This event will only be subscribed to by the browser window control
        [EventPublication("MasterRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MasterRefreshRequestEvent;

        /// <summary>
        /// Raised by RequestNextPrevious with -1 for Previous and +1 for Next.
        /// </summary>
        [EventPublication("topic://Core/RequestNextToolMasterEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<int>> RequestNextPreviousEvent;

        /// <summary>
        /// Blocks switching to the Service tab unless the user is entitled to "S_And_C"; every
        /// other tab switches freely.
        /// </summary>
        private void PageRepairParts_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab.Key == "Service")
                e.Cancel = !IsEntitledTo("S_And_C");
        }

        /// <summary>
        /// Handles the nested tabs inside the Service page and builds each editor on first
        /// selection, the same way the outer tab handler does.
        /// </summary>
        private void serviceTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            {
                case "Components":
                    if (this._components == null)
                    {
                        _components = new ctrMasterRelationships(this, MasterRelationshipType.Components, true);
                        _components.Dock = DockStyle.Fill;
                        _components.GetAll();
                        serviceTabs.Tabs[e.Tab.Key].TabPage.Controls.Add(_components);
                    }
                    break;
                case "RepairParts":
                    LoadRepairPartsComponent();
                    break;
                case "ServicePlan":
                    LoadServiceComponent();
                    break;
                case "CalibrationSpecs":
                    if (this._calibrations == null)
                    {
                        _calibrations = new ctrCalibrations(this);
                        _calibrations.Dock = DockStyle.Fill;
                        serviceTabs.Tabs[e.Tab.Key].TabPage.Controls.Add(_calibrations);
                    }
                    break;
            }
        }

        // Only the Browser window subscribes to this event
        [EventPublication("ToolBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<List<Asset>>> ToolBrowserRefreshRequestEvent;

        /// <summary>
        /// Runs on the UI thread and passes the changed list type down to masterFields, so its
        /// pickers can react.
        /// </summary>
        [EventSubscription("topic://TWSCShell/ListChangeEvent", Thread = ThreadOption.UserInterface)]
        public void ListChange(object sender, DataEventArgs<ListType> e)
        {
            ListChanged(e.Data);
        }
        #endregion

        /// <summary>
        /// Dispatches toolbar clicks by tool key. The save tool closes the pane unless Keep Window
        /// Open is checked. Refresh reloads the current row by its masterId, so it needs MasterRow
        /// to be set.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_00_10_02_EditToolMaster":
                    Save(!cbKeepWindowOpen.Checked);
                    break;
                case "Cancel":
                    Cancel();
                    break;
                case "Previous":
                    RequestNextPrevious(-1);
                    break;
                case "Next":
                    RequestNextPrevious(1);
                    break;
                case "Attachments":
                    ViewAttachments();
                    break;
                case "Refresh":
                    EditMaster(MasterRow.masterId);
                    break;
            }
        }

        /// <summary>
        /// Handles the outer tab control, which holds every top-level page. Cost Info is laid out
        /// in the designer, so nothing needs building for it.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Lazily load the tab components
            switch (e.Tab.Key)
            {
                case "ToolList":
                    if (_toolInstances == null)
                    {
                        _toolInstances = new ctrToolInstances(this);
                        _toolInstances.Dock = DockStyle.Fill;
                        _toolInstances.DisplayAs = AssetKind.Tool;
                        pageRepairParts.Tabs[e.Tab.Key].TabPage.Controls.Add(_toolInstances);
                    }
                    break;
                case "StockInfo":
                    if (_stockInfo == null)
                    {
                        _stockInfo = new ctrStockInfo(this);
                        _stockInfo.Dock = DockStyle.Fill;
                        _stockInfo.DisplayAs = AssetKind.Tool;
                        pageRepairParts.Tabs[e.Tab.Key].TabPage.Controls.Add(_stockInfo);
                    }
                    break;
                case "Components":
                    if (this._components == null)
                    {
                        _components = new ctrMasterRelationships(this, MasterRelationshipType.Components, true);
                        _components.Dock = DockStyle.Fill;
                        _components.GetAll();
                        pageRepairParts.Tabs[e.Tab.Key].TabPage.Controls.Add(_components);
                    }
                    break;
                case "Accessories":
                    if (this._accessories == null)
                    {
                        _accessories = new ctrMasterRelationships(this, MasterRelationshipType.Accessories, true);
                        _accessories.Dock = DockStyle.Fill;
                        _accessories.GetAll();
                        pageRepairParts.Tabs[e.Tab.Key].TabPage.Controls.Add(_accessories);
                    }
                    break;
                case "Cost&Billing":
                    break;
            }
        }

        /// <summary>
        /// The toolbar is added here, on Load, not in the constructor. ApplyState looks up the
        /// Attachments tool in Toolbars[0], so it depends on this toolbar already being present.
        /// </summary>
        private void ctrToolMaster_Load(object sender, EventArgs e)
        {
            UpdateProgress(2, "Loading Toolbar...");
            ultraToolbarsManager1.Toolbars.AddRange
                (
                  new Infragistics.Win.UltraWinToolbars.UltraToolbar[]{
						new ToolBarFactory().GetToolMasterDetail(),
				 });

            ultraToolbarsManager1.AddRefreshButton(true);

            UpdateProgress(0, string.Empty);
        }

        #region Events

        /// <summary>
        /// Wired in the designer to the MSRP, replacement cost, base value and do-not-bill inputs.
        /// Any user edit outside a load marks the form dirty.
        /// </summary>
        private void InputChanged(object sender, EventArgs e)
        {
            if (!ignoreChangeEvents)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Switches to the matching existing model. The third argument true clears the dirty flag
        /// first, so pending edits do not block the load. The user is then asked whether to create
        /// a tool from it. With no current row, the handler stops before prompting.
        /// </summary>
        private void masterFields_UniqueMasterFound(object sender, Guid masterId)
        {
            if (MasterRow != null)
            {
                newModel = false;
                LoadMaster(masterId, false, true);
            }
            else
            {
                Debug.Fail("Master row is null when it should not be.");
                return;
            }

            // See if they want to create a new tool for this record, yes means create.
            var result = MessageBox.Show(ExistingToolModelCreateItemMsgStr, ExistingToolModelCreateItemTitleStr,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                parentWorkItem.CreateNewToolFromMaster(masterId);
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// A default palette keeps the designer colours; otherwise the accent label, tool colour
        /// and tab hot-track gradient take the brand colours.
        /// </summary>
        private void RecolorControls()
        {
            ColorPalette palette = TWUser.Instance.BrandPalette;
            if (!palette.IsDefault())
            {
                this.label2.BackColor = palette.Base;
                this.masterFields.ToolColor = palette.Base;

                this.pageRepairParts.HotTrackAppearance.BackColor = palette.GradientStart;
                this.pageRepairParts.HotTrackAppearance.BackColor2 = palette.GradientEnd;
                this.pageRepairParts.HotTrackAppearance.ForeColor = palette.ForeColor;
            } // else leave at default
        }

        /// <summary>
        /// Closes (or resets, if Keep Window Open is checked) only when CleanForm returns true.
        /// </summary>
        private void Cancel()
        {
            if (stateManager.CleanForm(hasPermissionToEdit))
            {
                // If the form is clean, I don't see any reason to resave it.
                isDirty = false;
                CloseMe();
            }
        }

        public void ListChanged(ListType recordType)
        {
            masterFields.ListChanged(recordType);
        }

        /// <summary>
        /// Base binding runs first, then masterFields binds with layout suspended and a wait cursor
        /// showing.
        /// </summary>
        public override void BindMe()
        {
            base.BindMe();
            this.SuspendLayout();
            Cursor.Current = Cursors.WaitCursor;
            UpdateProgress(55, "Binding...");

            masterFields.BindMe();

            UpdateProgress(60, "Securing Form...");
            UpdateProgress(0, "");
            this.ResumeLayout();
            Cursor.Current = Cursors.Default;
        }

        public void BindDescriptions()
        {
            this.SuspendLayout();
            Cursor.Current = Cursors.WaitCursor;
            masterFields.BindDescriptions();
            this.ResumeLayout();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// With Keep Window Open checked, the pane is not closed; CreateNew reloads it as a blank
        /// new model instead.
        /// </summary>
        public void CloseMe()
        {
            if (cbKeepWindowOpen.Checked)
            {
                CreateNew();  // Stay open and clear and reload defaults
            }
            else
                CloseMyPane(this);
        }

        /// <summary>
        /// newModel is false during the load so LoadMaster fetches the source row to copy. It is
        /// set true afterwards so Save_Master treats the copy as new and does not look it up by its
        /// fresh id.
        /// </summary>
        public void CopyMaster(Guid masterId)
        {
            newModel = false;
            LoadMaster(masterId, true, false);
            newModel = true;
            masterFields.NewModel = true;
        }

        /// <summary>
        /// Loads the stored row for editing, without clearing the dirty flag first.
        /// </summary>
        public void EditMaster(Guid masterId)
        {
            newModel = false;
            LoadMaster(masterId, false, false);
        }

        /// <summary>
        /// A null id tells LoadMaster to build a new row.
        /// </summary>
        public void CreateNew()
        {
            newModel = true;
            masterFields.NewModel = true;
            LoadMaster(null, false, false);
        }

        /// <summary>
        /// Load a master record into the detail display
        /// </summary>
        /// <param name="masterId"></param>
        /// <param name="copying">To perform a copy, we create new and copy the results of the record requested into the new record.</param>
        private void LoadMaster(Guid? masterId, bool copying, bool cleanStateForClearingForm)
        {
            // When this is true the dirty flag is dropped, so the CleanForm check below sees a
            // clean form and does not prompt.
            if (cleanStateForClearingForm)
            {
                isDirty = false;
            }

            // WARNING: Components will finish updating *after* this exits.  Thus, although the form won't be
            //  "dirty" at this point, it will be set to dirty after setting the state to creating new or editing.
            //  to avoid this annoying behavior, we'll call CleanForm here.  That renaming style of isDirty to
            //  parameter cleanStateForClearingForm was a sloppy attempt at making this convoluted code doing this
            //  a little easier to read.  If you would like to start cleaning this up, that's your call.
            if (!stateManager.CleanForm(hasPermissionToEdit))
                return;

            // Stays true until the bound controls are filled, so the loading itself never marks
            // the form dirty.
            ignoreChangeEvents = true;

            Cursor.Current = Cursors.WaitCursor;

            // LoadMaster is what is called after each CopyMaster, EditMaster, and CreateNew event on the parentWorkitem.
            // Sometimes (example: copying) the next previous buttons on the Add/Edit window. Even an edit prompts
            // the next and previous buttons to pop up (causing an actual service call to happen for the MasterIDs for next prev

            // This line is toggled true when the next and previous buttons are the cause for a load call, meaning that we should not
            // switch the Tab 
            if (!requestingNextOrPrevious) {
                // Normal loads return to the first tab (Tool List); Next/Previous keeps the
                // current tab.
                pageRepairParts.Tabs[0].Selected = true;
            }
            // ClearDisplay also nulls MasterRow. If no row is found below, the null check catches
            // it instead of reusing the previous record.
            ClearDisplay();


            if (masterId == null) // Create New
            {
                State = DetailState.CreatingNew;
                pageRepairParts.Tabs[0].Selected = true;
                // The new row comes from a fresh table and is never added to it, so it stays
                // Detached. Save_Master relies on that state to offer creating a tool.
                MasterRow = new Masters().DataTable.NewMastersRow();
                MasterRow.masterNumber = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.MasterNumber).ToString();
                MasterRow.masterId = Guid.NewGuid();
                // Marked with item type "T". ApplyState disables the package-only restrictions
                // unless the type is "Q".
                MasterRow.itemType = "T";
                MasterRow.organizationId = TWUser.Instance.OrgId;
                MasterRow.deleted = false;
                MasterRow.inactive = false;
                MasterRow.isDoNotBill = false;
            }
            else  // Edit or Copy
            {
                // Editing by default; the copy branch overrides this with CreatingNew.
                State = DetailState.Editing;
                Masters masters = new Masters();
                if (!newModel)
                {
                    masters.GetMaster(masterId.Value);
                }

                // For a copy, all column values of the fetched row go into a detached new row.
                // Only the number and id are replaced, so saving inserts a separate record.
                // Example: copying model A yields a row with A's fields, a new masterNumber and a
                // new Guid.
                if (copying)
                {
                    State = DetailState.CreatingNew;
                    MasterRow = new Masters().DataTable.NewMastersRow();
                    MasterRow.ItemArray = masters.DataTable[0].ItemArray;
                    MasterRow.masterNumber = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.MasterNumber).ToString();
                    MasterRow.masterId = Guid.NewGuid();
                }
                else if (masters.DataTable.Rows.Count > 0)
                {
                    MasterRow = masters.DataTable[0];
                }
            }

            // Reports a missing record and leaves the form cleared.
            if (MasterRow == null)
            {
                Errors.Submit("Master does not exist and LoadMaster was called with id " + masterId, ErrorCode.Unexpected);
                return;
            }

            // The designer bindings use DataSourceUpdateMode.Never. Controls show this row, but
            // edits reach it only when LatchInputs runs.
            mastersBindingSource.DataSource = MasterRow;

            // The unit picker has no designer binding, so it is set by hand. A null uomId leaves
            // it blank from ClearDisplay.
            if (!MasterRow.IsuomIdNull())
                clpUom.SelectedValue = MasterRow.uomId;

            ApplyState();

            // Notify the subcontrols that data has been loaded
            ignoreChangeEvents = false;
            // Raised only after change tracking is back on, telling the tab editors a new row is
            // loaded.
            OnMasterChangeEvent(EventArgs.Empty);

            // Consumes the navigation flag so the next ordinary load resets the tab again.
            requestingNextOrPrevious = false;

            Cursor.Current = Cursors.Default;
        }

        // This is called when we need to clear the display of leftovers of the last master row
        private void ClearDisplay()
        {
            // Cleared before resetting the controls, so the display never shows a mix of two
            // records.
            MasterRow = null;
            this.tbxMSRP.Text = string.Empty;
            this.tbxReplacementCost.Clear();
            this.cbxDoNotBill.Checked = false;
            this.tbxItemBaseValue.Text = string.Empty;
            this.clpUom.SelectedValue = null;
        }

        private void ApplyState()
        {
            // Both are false for any other state, which disables master editing and the refresh
            // button.
            bool isNew = State == DetailState.CreatingNew;
            bool canEditMaster = State == DetailState.Editing;

            // A "Q" item type turns off repair parts, components and accessories; the service plan
            // also needs Editing.
            bool isPackage = MasterRow.itemType == "Q";

            masterFields.ApplyState(canEditMaster);

            // Attachments is hidden for a row that has not been saved yet.
            if (isNew)
                ultraToolbarsManager1.Toolbars[0].Tools["Attachments"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            else
                ultraToolbarsManager1.Toolbars[0].Tools["Attachments"].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.True;

            ultraToolbarsManager1.SetRefreshButtonEnabled(canEditMaster);
            serviceTabs.Tabs["RepairParts"].Enabled = !isPackage;
            serviceTabs.Tabs["ServicePlan"].Enabled = !isPackage && canEditMaster;
            pageRepairParts.Tabs["Components"].Enabled = !isPackage;
            pageRepairParts.Tabs["Accessories"].Enabled = !isPackage;
        }

        public void Save(bool closeWhenComplete)
        {
            // Invalid input stops the save before anything is written; the errors stay on
            // errorProvider1.
            if (!IsValid())
                return;

            Cursor.Current = Cursors.WaitCursor;

            // Must precede Save_Master, because with Never-mode bindings MasterRow still holds the
            // loaded values until this runs.
            LatchInputs();

            UpdateProgress(30, "Saving...");
            Save_Master();

            UpdateProgress(60, "Saving Details...");
            // Raised after the master row is written, so the tab editors save against a row that
            // already exists.
            OnSaveDetailEvent(EventArgs.Empty);

            if (closeWhenComplete)
            {
                CloseMe();
            }

            // Cleared after CloseMe. When CloseMe resets for a new model instead of closing, the
            // fresh form also ends up clean.
            isDirty = false;

            UpdateProgress(0, "");
            parentWorkItem.RefreshBrowser();
            OnMasterRefreshRequestEvent(new DataEventArgs<bool>(false));
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Raises both global events; the browser event is sent with null arguments.
        /// </summary>
        private void OnMasterRefreshRequestEvent(DataEventArgs<bool> e)
        {
            if (MasterRefreshRequestEvent != null)
            {
                MasterRefreshRequestEvent(this, e);
            }

            if (ToolBrowserRefreshRequestEvent != null)
            {
                // This will update the Browser's  ONLY
                ToolBrowserRefreshRequestEvent(this, null);
            }
        }

        private void Save_Master()
        {
            // For a stored model, the current copy is fetched first. LoadDataRow with
            // LoadOption.Upsert then overwrites the row with the matching key; for a new model the
            // table is empty and the row is added.
            Masters masters = new Masters();
            if (!newModel)
            {
                masters.GetMaster(MasterRow.masterId);
            }

            // Runs before the values are copied, so the access fields go out with this save.
            DataSetUtility.SetAccessFields(MasterRow); // Need to update accessId fields

            // Writes the picker's choice, or clears the column when nothing is selected.
            if (clpUom.SelectedValue != null)
                MasterRow.uomId = clpUom.SelectedValue.Value;
            else
                MasterRow.SetuomIdNull();

            masters.DataTable.LoadDataRow(MasterRow.ItemArray, LoadOption.Upsert);
            masters.Update();

            // The image is uploaded only when a new one was set, and the pending image is then
            // cleared. A delete request is sent only when ImageDeleted is set.
            if (masterFields.ModelImage != null)
            {
                masters.SaveModelImage(UserInfo.OrgId, MasterRow.masterId, ImageCache.ImageToBytes(masterFields.ModelImage));
                masterFields.ModelImage = null;
            }

            if (masterFields.ImageDeleted)
            {
                masters.DeleteModelImage(UserInfo.OrgId, MasterRow.masterId);
                masterFields.ImageDeleted = false;
            }

            masterFields.ResetPhotoBox();

            // Defaults to Cancel, so the prompt and tool creation happen only for a Detached row,
            // that is a new or copied model.
            var resultOfCreatingNewTool = DialogResult.Cancel;
            parentWorkItem.RefreshBrowser();

            // After the first save the model counts as stored, so the next save fetches and
            // updates it.
            newModel = false;
            masterFields.NewModel = false;
            if (MasterRow.RowState == DataRowState.Detached)
            {
                resultOfCreatingNewTool = MessageBox.Show("Would you like to create a new Tool for this model record",
                    "Create new Tool", MessageBoxButtons.YesNo);
            }

            if (resultOfCreatingNewTool == DialogResult.Yes)
            {
                parentWorkItem.CreateNewToolFromMaster(MasterRow.masterId);
            }
        }

        /// <summary>
        /// Controls are written into the binding source, then masterFields copies its own inputs.
        /// </summary>
        private void LatchInputs()
        {
            // Sync datasource to text control
            UpdateBindings(this.Controls, mastersBindingSource);

            masterFields.LatchInputs();
        }

        private void RequestNextPrevious(int indexDelta)
        {
            // Set before raising the event, so the load it leads to keeps the current tab.
            requestingNextOrPrevious = true;

            if (RequestNextPreviousEvent != null)
            {
                RequestNextPreviousEvent(this, new DataEventArgs<int>(indexDelta));
            }
        }

        /// <summary>
        /// Only masterFields adds tests; the cost fields on this control are not validated here.
        /// </summary>
        private bool IsValid()
        {
            _validator.Reset();
            masterFields.Validate(_validator);

            return _validator.AllTestsPassed;
        }

        /// <summary>
        /// Shared by the nested tab handler and ShowTab, so the plan editor is created once
        /// whichever path reaches it first.
        /// </summary>
        private void LoadServiceComponent()
        {
            if (this._servicePlan == null)
            {
                this._servicePlan = new ctrServicePlan(this, ctrServicePlan.DisplayMode.ModelLevel);
                this._servicePlan.Dock = DockStyle.Fill;
                this._servicePlan.LoadDisplay();
                serviceTabs.Tabs["ServicePlan"].TabPage.Controls.Add(this._servicePlan);
            }
        }

        private void LoadRepairPartsComponent()
        {
            if (this._repairParts == null)
            {
                this._repairParts = new ctrMasterRelationships(this, MasterRelationshipType.RepairParts, true);
                this._repairParts.Dock = DockStyle.Fill;
                this._repairParts.GetAll();
                serviceTabs.Tabs["RepairParts"].TabPage.Controls.Add(this._repairParts);
            }
        }

        /// <summary>
        /// Matches tab names case-insensitively and ignores unknown names. Selecting the Service
        /// page still passes the entitlement check in PageRepairParts_SelectedTabChanging. A
        /// secondaryId that is not a valid Guid is ignored instead of selecting an event.
        /// </summary>
        public void ShowTab(string tabName, string secondaryId = null)
        {
            switch (tabName.ToLower())
            {
                case "serviceplans":
                {
                    LoadServiceComponent();
                    pageRepairParts.SelectedTab = pageRepairParts.Tabs["Service"];
                    serviceTabs.SelectedTab = serviceTabs.Tabs["ServicePlan"];

                    if (!string.IsNullOrWhiteSpace(secondaryId)
                        && Guid.TryParse(secondaryId, out var models))
                    {
                        _servicePlan.SelectServiceEvent(models);
                    }

                    break;
                }
                case "repairparts":
                {
                    LoadRepairPartsComponent();
                    pageRepairParts.SelectedTab = pageRepairParts.Tabs["Service"];
                    serviceTabs.SelectedTab = serviceTabs.Tabs["RepairParts"];
                    break;
                }
            }
        }

        #endregion
    }
}
