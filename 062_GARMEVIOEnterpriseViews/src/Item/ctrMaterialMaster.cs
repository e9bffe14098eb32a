/*
 * Edits one material master row (itemType "M") in a composite UI pane. Every load goes through
 * _LoadMaster, which first lets the state manager clean the form, then builds MasterRow as a new,
 * edited or copied record, binds it and applies state while change events are muted. Save runs in
 * a fixed order: masterFields validation, LatchInputs to push control values into MasterRow,
 * Save_Master to write the row and images, then the detail-save event and the refresh events.
 * Toolbar clicks feed Save, Cancel, Refresh and Next/Previous; the last is published as a global
 * event carrying a step of -1 or +1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.Misc;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Item.State;
using GARMEVIO.Enterprise.Views.Item.WorkItems;

using Microsoft.Practices.CompositeUI;

namespace GARMEVIO.Enterprise.Views.Item
{
    /// <summary>
    /// Detail view for materials.
    /// </summary>
    [SmartPart]
    public class ctrMaterialMaster : TWStatefulControl, IItemDetail, IDetail
    {
        /// <summary>
        /// Public, so other code can read or set it. In this class it is set true only while
        /// _LoadMaster fills the form, and InputChanged checks it.
        /// </summary>
        public bool ignoreChangeEvents = false;
        /// <summary>
        /// Set by RequestNextPrevious, then read and cleared by _LoadMaster to keep the selected
        /// tab.
        /// </summary>
        private bool requestingNextOrPrevious = false;
        /// <summary>
        /// True while MasterRow is not yet stored, as for a new or copied record. Save_Master reads
        /// it to choose between loading the stored row and adding a new one.
        /// </summary>
        private bool newMaster = false;

        /// <summary>
        /// Read once when the control is built, so permission changes during the session are not
        /// picked up.
        /// </summary>
        private readonly bool hasPermissionToEdit =
            GARMEVIO.Enterprise.Business.TWUser.Instance.Permitted("sec_00_25_02");

        /// <summary>
        /// CreatingNew or Editing, set by _LoadMaster; ApplyState and the State property read it.
        /// </summary>
        private DetailState _state;
        private MaterialMasterWorkItem parentWorkItem;
        private SubControls.ctrToolInstances _instances;
        private SubControls.ctrStockInfo _stockInfo;

        public ctrMaterialMaster()
        {
            InitializeComponent();
            TabOrderManager tabManager = new TabOrderManager(this);
            tabManager.SetTabOrder(TabOrderManager.TabScheme.DownFirst);

            // The category picker inside masterFields lists master categories.
            masterFields.clpCategory.ListType = E.ListType.CategoriesMasters;

            // A freshly built view starts with no pending changes.
            IsDirty = false;
            _validator = new Validator(errorProvider1);
            // The state manager is built from this view. Through CleanForm, it decides whether
            // Cancel and every load may go ahead.
            stateManager = Share.StateManagers.StateManagerFactory.GetDetailStateManager(this);

            //
            // child controls
            //

            masterFields.Owner = this;
            // Sets the shared field control to the material variant of its layout.
            masterFields.DisplayAs = E.AssetKind.Materials;

            // The sub-controls get this view as owner and read MasterRow and its other owner
            // members from it.
            _instances = new SubControls.ctrToolInstances(this);
            _instances.Dock = DockStyle.Fill;
            _instances.DisplayAs = E.AssetKind.Materials;
            // Added by tab key; both "Instances" and "StockInfo" must exist in the designer tabs,
            // or the lookup fails.
            pageRepairParts.Tabs["Instances"].TabPage.Controls.Add(_instances);

            _stockInfo = new SubControls.ctrStockInfo(this);
            _stockInfo.Dock = DockStyle.Fill;
            _stockInfo.DisplayAs = E.AssetKind.Materials;
            pageRepairParts.Tabs["StockInfo"].TabPage.Controls.Add(_stockInfo);
        }

        /// <summary>
        /// Dispatches on the tool key assigned by the toolbar factory; keys not listed are ignored.
        /// The save tool's key carries the same permission code as hasPermissionToEdit.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_00_25_02_EditMaterial":
                    // The save closes the pane unless Keep Window Open is checked.
                    Save(!cbKeepWindowOpen.Checked);
                    break;
                case "Cancel":
                    Cancel();
                    break;
                case "Print":
                    break;
                case "Previous":
                    // Previous steps by -1 and Next by +1. The delta travels in
                    // RequestNextMasterEvent.
                    RequestNextPrevious(-1);
                    break;
                case "Next":
                    RequestNextPrevious(1);
                    break;
                case "Attachments":
                    ViewAttachments();
                    break;
                case "Refresh":
                    // Reloads from storage by id. If the form has pending changes, CleanForm is
                    // consulted first.
                    EditMaster(MasterRow.masterId);
                    break;
                default:
                    break;
            }
        }

        private void ctrMaterialMaster_Load(object sender, EventArgs e)
        {
            // The toolbar is added here, in Load, and ApplyState indexes Toolbars[0]. ApplyState
            // therefore needs Load to have run first, or the lookup fails on an empty collection.
            UpdateProgress(2, "Loading Toolbar...");
            ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetMaterialMasterDetail() });
            ultraToolbarsManager1.AddRefreshButton(true);
        }

        private void InputChanged(object sender, EventArgs e)
        {
            // Change events from the bound text boxes and checkbox mark the form dirty, except
            // during a load.
            if (!ignoreChangeEvents)
            {
                isDirty = true;
            }
        }


        private void Cancel()
        {
            // Closing or resetting happens only when CleanForm returns true; otherwise nothing is
            // closed or reset.
            if (stateManager.CleanForm(hasPermissionToEdit))
            {
                CloseMe();
            }
        }

        /// <summary>
        /// Hands the changed list type to masterFields. The event subscription near the end of the
        /// class calls this overload.
        /// </summary>
        public void ListChanged(Enterprise.Models.Common.E.ListType recordType)
        {
            masterFields.ListChanged(recordType);
        }

        #region Event Methods

        /// <summary>
        /// The base binding runs first, then masterFields binds its own controls. Layout is
        /// suspended and the wait cursor shown for the whole step, and progress is reset to 0 at
        /// the end.
        /// </summary>
        public override void BindMe()
        {
            base.BindMe();
            this.SuspendLayout();
            Cursor.Current = Cursors.WaitCursor;
            //
            // Bind to all child controls
            //
            UpdateProgress(55, "Binding...");
            masterFields.BindMe();


            UpdateProgress(60, "Securing Form...");

            UpdateProgress(0, "");
            this.ResumeLayout();
            Cursor.Current = Cursors.Default;
        }

        public void CloseMe()
        {
            // When the box is checked, the pane stays and CreateNew loads a blank record, which
            // again passes through CleanForm.
            if (cbKeepWindowOpen.Checked)
                CreateNew();
            else
                CloseMyPane(this);
        }

        /// <summary>
        /// Copy does not reset newMaster before loading; _LoadMaster sets it once the copy is made.
        /// </summary>
        public void CopyMaster(Guid masterId)
        {
            _LoadMaster(masterId, true);
        }


        public void EditMaster(Guid masterId)
        {
            // Cleared before loading so that saving an edited record goes through the
            // existing-record path.
            newMaster = false;
            _LoadMaster(masterId, false);
        }

        public void CreateNew()
        {
            // A null id selects the new-record branch of _LoadMaster, which sets newMaster itself.
            _LoadMaster(null, false);
        }

        /// <summary>
        /// Called by CreateNew (null id), EditMaster (id) and CopyMaster (id, copying). Example:
        /// CopyMaster(A) loads row A, then replaces its id and number, so after Save there are two
        /// stored rows, A and the copy.
        /// </summary>
        private void _LoadMaster(Guid? masterId, bool copying)
        {

            // CleanForm can stop the load, for example while unsaved changes are pending. If it
            // does, the current record and state stay as they were.
            if (!stateManager.CleanForm(hasPermissionToEdit))
            {
                return; //It's not clean so we shouldn't continue.	
            }
            // Suppress the dirty flag while the row and controls are filled in, so loading alone
            // never marks the form as changed. It is set back to false only after ApplyState.
            ignoreChangeEvents = true;

            Cursor.Current = Cursors.WaitCursor;

            // When stepping with Next or Previous, the user stays on the current tab. Any other
            // load returns to the first tab.
            if (!requestingNextOrPrevious) { pageRepairParts.Tabs[0].Selected = true; }

            // Clear the UI
            ClearDisplay();



            if (masterId == null)
            {
                _state = DetailState.CreatingNew;

                // A new record always opens on the first tab, even when the load came from Next or
                // Previous.
                pageRepairParts.Tabs[0].Selected = true;

                // This row is never added to a table, so its RowState stays Detached. Save_Master
                // relies on that to decide whether to offer creating a material.
                MasterRow = new Masters().DataTable.NewMastersRow();
                // Each new record draws the next number from the MaterialNumber sequence, so
                // cancelling after this still uses up that number.
                MasterRow.masterNumber = Ioc.Resolve<INumbers>().GetNextNumber(E.NumberType.MaterialNumber).ToString();
                // The id is made on the client, so the row has its key before anything is stored
                // and the save can insert it.
                MasterRow.masterId = Guid.NewGuid();
                newMaster = true;
                masterFields.NewModel = newMaster;
                // Marks the row as a material.
                MasterRow.itemType = "M";
                MasterRow.organizationId = TWUser.Instance.OrgId;
            }
            else
            {
                _state = DetailState.Editing;
                // A separate Masters table is loaded for the edit. Save_Master later loads its own
                // copy of the stored row rather than reusing this one.
                Masters m = new Masters();
                m.GetMaster(masterId.Value);
                // If GetMaster returns no row, the [0] index throws and the load stops here.
                MasterRow = m.DataTable[0];
                // The unit of measure combo has no data binding. It is filled by hand here and
                // read back by hand in Save_Master.
                if (!MasterRow.IsuomIdNull())
                {
                    clpUom.SelectedValue = MasterRow.uomId;
                }

                // A copy keeps all loaded values but gets a new id and a new number, so the save
                // inserts a new row. The copied row came from a table, so it is not Detached and
                // no create-material prompt follows.
                if (copying)
                {
                    _state = DetailState.CreatingNew;
                    MasterRow.masterNumber = Ioc.Resolve<INumbers>().GetNextNumber(E.NumberType.MaterialNumber).ToString();
                    MasterRow.masterId = Guid.NewGuid();
                    newMaster = true;
                    masterFields.NewModel = newMaster;
                }
            }

            //
            // Bind
            //
            mastersBindingSource.DataSource = MasterRow;

            // ApplyState runs while change events are still muted, and the master change event is
            // raised only after they are unmuted, so listeners see the new MasterRow.
            ApplyState();
            ignoreChangeEvents = false;
            OnMasterChangeEvent(EventArgs.Empty);
            // The flag is reset only here, at the end of a load. If a Next/Previous request has no
            // subscriber, the flag stays set until the next load finishes.
            requestingNextOrPrevious = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clearing the bound text boxes and the checkbox fires their change events. _LoadMaster
        /// has already muted those events, so clearing does not mark the form dirty.
        /// </summary>
        private void ClearDisplay()
        {
            // MasterRow stays null until _LoadMaster assigns a row. Any code that runs in between
            // must not read it.
            MasterRow = null;

            tbxMSRP.Text = "";

            tbxReplacementCost.Clear();
            cbxDoNotBill.Checked = false;
            tbxItemBaseValue.Text = "";

            // The combo has no binding, so it is cleared here separately from the row.
            clpUom.SelectedValue = null;
        }



        //
        // Apply state changes here
        //
        public void ApplyState()
        {
            // The flag is true only for an existing record. Attachments and Refresh are offered
            // only then, since a new row has nothing stored yet.
            bool newMode = (_state == DetailState.Editing);

            // masterFields gets the same Editing flag as the toolbar items below.
            masterFields.ApplyState(newMode);

            if (newMode)
                ultraToolbarsManager1.Toolbars[0].Tools["Attachments"].InstanceProps.Visible = 
                    DefaultableBoolean.True;
            else
                ultraToolbarsManager1.Toolbars[0].Tools["Attachments"].InstanceProps.Visible =
                    DefaultableBoolean.False;
            ultraToolbarsManager1.SetRefreshButtonEnabled(newMode);

        }

        public void Save(bool closeWhenComplete)
        {
            // Nothing is latched or written unless every check in masterFields passes.
            if (!IsValid()) return;

            Cursor.Current = Cursors.WaitCursor;

            // Persist Form Data
            LatchInputs();

            UpdateProgress(30, "Saving...");

            // The master row is written before the detail-save event is raised, so listeners run
            // only after masters.Update has run.
            Save_Master();

            UpdateProgress(60, "Saving Details...");
            OnSaveDetailEvent(EventArgs.Empty);

            // With Keep Window Open checked, CloseMe loads a blank new record instead of closing
            // the pane.
            if (closeWhenComplete) { CloseMe(); }
            // Cleared after the save so later CleanForm checks see no pending changes.
            isDirty = false;
            UpdateProgress(0, "");
            // RefreshBrowser is called on the injected work item, so ParentWorkItem must be set
            // before a save.
            parentWorkItem.RefreshBrowser();

            // The false payload goes to global subscribers of MasterRefreshRequestEvent. Its
            // meaning is decided by those subscribers.
            OnMasterRefreshRequestEvent(new DataEventArgs<bool>(false));

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Data Methods

        /// <summary>
        /// Example, editing record A: the stored A is loaded, MasterRow's values overwrite it by
        /// key through Upsert, the unit is set on that row, and Update writes it. For a new record,
        /// the table starts empty, LoadDataRow adds the row, and Update inserts it.
        /// </summary>
        private void Save_Master()
        {
            Masters masters = new Masters();

            // For an existing record, the stored row is loaded first so the Upsert below updates
            // it by key. For a new record the table starts empty, so the row is added.
            if (!newMaster)
            {
                masters.GetMaster(MasterRow.masterId);
            }
            DataSetUtility.SetAccessFields(MasterRow);
            // With Upsert, a row whose primary key matches is overwritten; otherwise the values
            // are added as a new row.
            masters.DataTable.LoadDataRow(MasterRow.ItemArray, LoadOption.Upsert);

            // This assumes the table holds exactly the one row loaded or added above.
            if (clpUom.SelectedValue != null)
            {
                masters.DataTable[0].uomId = (Guid)clpUom.SelectedValue;
            }
            else
            {
                masters.DataTable[0].SetuomIdNull();
            }

            // Cleared before Update, so any later save of the same record takes the
            // existing-record path.
            newMaster = false;
            masters.Update();

            // A new picture set in masterFields is stored as bytes under the organization and
            // master id, after the row itself is written.
            if (masterFields.ModelImage != null)
            {
                masters.SaveModelImage(UserInfo.OrgId, MasterRow.masterId,
                GARMEVIO.Enterprise.Business.ImageCache.ImageCache.ImageToBytes(masterFields.ModelImage));
                // Cleared so the same picture is not saved again on the next save.
                masterFields.ModelImage = null;
            }
            // If a new picture was stored above and ImageDeleted is also set, the delete runs
            // after the store.
            if (masterFields.ImageDeleted)
            {
                masters.DeleteModelImage(UserInfo.OrgId, MasterRow.masterId);
                // Reset so the next save does not repeat the delete.
                masterFields.ImageDeleted = false;
            }

            masterFields.ResetPhotoBox();
            // Defaults to Cancel, so when the prompt is not shown no material is created.
            DialogResult dr = DialogResult.Cancel;
            // Only a row made by NewMastersRow in _LoadMaster is Detached. Edited and copied
            // records skip the prompt.
            if (MasterRow.RowState == DataRowState.Detached)
            {
                // Any answer other than Yes leaves only the master record saved.
                dr = MessageBox.Show("Would you like to create a new Material for this model record", "Create new Material", MessageBoxButtons.YesNo);
            }
            if (dr == DialogResult.Yes)
            {
                // Uses the id that was just saved, so the material points at the stored record.
                parentWorkItem.CreateNewMaterialFromMaster(MasterRow.masterId);
            }
        }

        #endregion

        #region Validation

        private Validator _validator;

        /// <summary>
        /// The row push comes first, then masterFields latches its own inputs. Save calls this only
        /// after IsValid passes.
        /// </summary>
        private void LatchInputs()
        {

            // The bindings use DataSourceUpdateMode.Never, so typed values reach MasterRow only
            // through this explicit push, which must run before Save_Master.
            TWUserControl.UpdateBindings(this.Controls, new BindingSource[] { mastersBindingSource });

            masterFields.LatchInputs();

        }

        #endregion

        #region Eevents

        /// <summary>
        /// Both published events use global scope, so subscribers in any work item receive them.
        /// </summary>
        [EventPublication("MasterRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MasterRefreshRequestEvent;

        [EventPublication("topic://Core/RequestNextMaterialMasterEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<int>> RequestNextMasterEvent;

        private void OnMasterRefreshRequestEvent(DataEventArgs<bool> e)
        {
            // No handler means no subscriber is attached; the request is then dropped.
            if (this.MasterRefreshRequestEvent != null)
            {
                this.MasterRefreshRequestEvent(this, e);
            }
        }

        /// <summary>
        /// The composite UI container injects the MaterialMasterWorkItem service here when the view
        /// is built. Save, the create-material prompt and the unique-model handler all call it.
        /// </summary>
        [ServiceDependency]
        public WorkItems.MaterialMasterWorkItem ParentWorkItem
        {
            get { return parentWorkItem; }
            set { parentWorkItem = value; }
        }

        public DetailState State
        {
            get { return _state; }
        }

        /// <summary>
        /// Sub-controls reach the work item through this property; for example, ctrToolInstances
        /// uses it to open an instance.
        /// </summary>
        public IItemDetailWorkItem WorkItem
        {
            get { return parentWorkItem; }
        }

        /// <summary>
        /// Raises the master change event without reloading MasterRow, so listeners refresh from
        /// the row already held.
        /// </summary>
        public void RefreshMaterialDetails()
        {
            OnMasterChangeEvent(System.EventArgs.Empty);
        }


        private void RequestNextPrevious(int indexDelta)
        {
            // The flag is set before the event is raised, because a subscriber may call back into
            // EditMaster synchronously, and that load must see the flag.
            requestingNextOrPrevious = true;
            if (this.RequestNextMasterEvent != null)
            {
                this.RequestNextMasterEvent(this, new DataEventArgs<int>(indexDelta));
            }
        }

        /// <summary>
        /// ThreadOption.UserInterface delivers the event on the UI thread, so the forwarded call
        /// can update controls.
        /// </summary>
        [EventSubscription("topic://TWSCShell/ListChangeEvent", ThreadOption.UserInterface)]
        public void ListChanged(object sender, DataEventArgs<GARMEVIO.Enterprise.Models.Common.E.ListType> e)
        {
            ListChanged(e.Data);
        }
        #endregion

        #region Object Validation

        #region Unique Validation
        /// <summary>
        /// Text of the question asked when masterFields reports that the entered data matches an
        /// existing model.
        /// </summary>
        private const string UniqueMasterFoundMsgStr = "The data you have entered already exists as a model record in the system. Would you like to create a new item based on this model record?";
        private const string UniqueMasterFoundTitleStr = "Create item?";

        /// <summary>
        /// Only masterFields' checks decide the result, and AllTestsPassed is read after they have
        /// all run.
        /// </summary>
        private bool IsValid()
        {
            // Clears the results of the previous attempt so old errors do not count again.
            _validator.Reset();

            masterFields.Validate(_validator);

            return _validator.AllTestsPassed;
        }

        /// <summary>
        /// masterFields raises this with the id of the matching model. On Yes, a material is
        /// created from that model through the work item; on No, nothing changes.
        /// </summary>
        private void masterFields_UniqueMasterFound(object sender, Guid masterId)
        {
            DialogResult dialogResult =
                                MessageBox.Show(UniqueMasterFoundMsgStr, UniqueMasterFoundTitleStr,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dialogResult == DialogResult.Yes)
            {
                // Prevents the pending record from being treated as new after the user chooses the
                // existing model record.
                newMaster = false;
                this.parentWorkItem.CreateNewMaterialFromMaster(masterId);
            }
        }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Holds the binding source, error provider and toolbar manager created with it, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.BindingSource mastersBindingSource;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        public System.Windows.Forms.Panel ctrMaterialMaster_Fill_Panel;
        public System.Windows.Forms.ErrorProvider errorProvider1;
        public Infragistics.Win.UltraWinTabControl.UltraTabControl pageRepairParts;
        public System.Windows.Forms.CheckBox cbKeepWindowOpen;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMaster_Toolbars_Dock_Area_Left;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMaster_Toolbars_Dock_Area_Right;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMaster_Toolbars_Dock_Area_Top;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterialMaster_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        public System.Windows.Forms.TextBox tbxMSRP;
        public System.Windows.Forms.Label lblMSRP;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbxItemBaseValue;
        private System.Windows.Forms.CheckBox cbxDoNotBill;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SubControls.ctrMasterFields masterFields;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        public System.Windows.Forms.TextBox tbxReplacementCost;
        public System.Windows.Forms.Label lblReplacementCost;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private ListSearchComboBox clpUom;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab keys set here (Instances, Cost&amp;Billing and StockInfo) are the ones the
        /// constructor looks up. The Instances tab is captioned Item Info, and StockInfo shows as
        /// Stock Info. The price boxes use the C2 format for display.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbxItemBaseValue = new System.Windows.Forms.TextBox();
            this.mastersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbxDoNotBill = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxReplacementCost = new System.Windows.Forms.TextBox();
            this.lblReplacementCost = new System.Windows.Forms.Label();
            this.tbxMSRP = new System.Windows.Forms.TextBox();
            this.lblMSRP = new System.Windows.Forms.Label();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbKeepWindowOpen = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pageRepairParts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ctrMaterialMaster_Fill_Panel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.masterFields = new SubControls.ctrMasterFields();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.clpUom = new ListSearchComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraTabPageControl8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mastersBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageRepairParts)).BeginInit();
            this.pageRepairParts.SuspendLayout();
            this.ctrMaterialMaster_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(789, 335);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.label4);
            this.ultraTabPageControl8.Controls.Add(this.groupBox3);
            this.ultraTabPageControl8.Controls.Add(this.groupBox2);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(789, 335);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(101)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(790, 10);
            this.label4.TabIndex = 36;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbxItemBaseValue);
            this.groupBox3.Controls.Add(this.cbxDoNotBill);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(353, 36);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 121);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Billing Configuration";
            // 
            // tbxItemBaseValue
            // 
            this.tbxItemBaseValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mastersBindingSource, "cost", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.tbxItemBaseValue.Location = new System.Drawing.Point(122, 51);
            this.tbxItemBaseValue.Name = "tbxItemBaseValue";
            this.tbxItemBaseValue.Size = new System.Drawing.Size(84, 21);
            this.tbxItemBaseValue.TabIndex = 37;
            this.tbxItemBaseValue.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // mastersBindingSource
            // 
            this.mastersBindingSource.DataMember = "Masters";
            this.mastersBindingSource.DataSource = typeof(dsMasters);
            // 
            // cbxDoNotBill
            // 
            this.cbxDoNotBill.AutoSize = true;
            this.cbxDoNotBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mastersBindingSource, "isDoNotBill", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cbxDoNotBill.Location = new System.Drawing.Point(21, 28);
            this.cbxDoNotBill.Name = "cbxDoNotBill";
            this.cbxDoNotBill.Size = new System.Drawing.Size(124, 17);
            this.cbxDoNotBill.TabIndex = 0;
            this.cbxDoNotBill.Text = "Do not bill this model";
            this.cbxDoNotBill.UseVisualStyleBackColor = false;
            this.cbxDoNotBill.CheckedChanged += new System.EventHandler(this.InputChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Item Base Value ea.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clpUom);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.tbxReplacementCost);
            this.groupBox2.Controls.Add(this.lblReplacementCost);
            this.groupBox2.Controls.Add(this.tbxMSRP);
            this.groupBox2.Controls.Add(this.lblMSRP);
            this.groupBox2.Location = new System.Drawing.Point(49, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(268, 121);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Retail Cost Each";
            // 
            // tbxReplacementCost
            // 
            this.tbxReplacementCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxReplacementCost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mastersBindingSource, "replacementCost", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.tbxReplacementCost.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxReplacementCost.Location = new System.Drawing.Point(137, 53);
            this.tbxReplacementCost.MaxLength = 15;
            this.tbxReplacementCost.Name = "tbxReplacementCost";
            this.tbxReplacementCost.Size = new System.Drawing.Size(110, 21);
            this.tbxReplacementCost.TabIndex = 33;
            this.tbxReplacementCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxReplacementCost.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // lblReplacementCost
            // 
            this.lblReplacementCost.AutoSize = true;
            this.lblReplacementCost.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReplacementCost.Location = new System.Drawing.Point(21, 57);
            this.lblReplacementCost.Name = "lblReplacementCost";
            this.lblReplacementCost.Size = new System.Drawing.Size(94, 13);
            this.lblReplacementCost.TabIndex = 31;
            this.lblReplacementCost.Text = "Replacement Cost";
            // 
            // tbxMSRP
            // 
            this.tbxMSRP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMSRP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mastersBindingSource, "msrp", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.tbxMSRP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxMSRP.Location = new System.Drawing.Point(137, 26);
            this.tbxMSRP.MaxLength = 15;
            this.tbxMSRP.Name = "tbxMSRP";
            this.tbxMSRP.Size = new System.Drawing.Size(110, 21);
            this.tbxMSRP.TabIndex = 33;
            this.tbxMSRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxMSRP.TextChanged += new System.EventHandler(this.InputChanged);
            // 
            // lblMSRP
            // 
            this.lblMSRP.AutoSize = true;
            this.lblMSRP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMSRP.Location = new System.Drawing.Point(21, 30);
            this.lblMSRP.Name = "lblMSRP";
            this.lblMSRP.Size = new System.Drawing.Size(34, 13);
            this.lblMSRP.TabIndex = 31;
            this.lblMSRP.Text = "MSRP";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(789, 335);
            // 
            // cbKeepWindowOpen
            // 
            this.cbKeepWindowOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKeepWindowOpen.AutoSize = true;
            this.cbKeepWindowOpen.Location = new System.Drawing.Point(687, 3);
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
            // pageRepairParts
            // 
            this.pageRepairParts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.pageRepairParts.Appearance = appearance1;
            this.pageRepairParts.BackColorInternal = System.Drawing.Color.White;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.pageRepairParts.ClientAreaAppearance = appearance2;
            this.pageRepairParts.Controls.Add(this.ultraTabSharedControlsPage1);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl6);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl8);
            this.pageRepairParts.Controls.Add(this.ultraTabPageControl1);
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(159)))), ((int)(((byte)(33)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(230)))), ((int)(((byte)(141)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.pageRepairParts.HotTrackAppearance = appearance3;
            this.pageRepairParts.Location = new System.Drawing.Point(10, 253);
            this.pageRepairParts.Margin = new System.Windows.Forms.Padding(10);
            this.pageRepairParts.Name = "pageRepairParts";
            this.pageRepairParts.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.pageRepairParts.Size = new System.Drawing.Size(793, 361);
            this.pageRepairParts.TabIndex = 38;
            this.pageRepairParts.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "Instances";
            ultraTab1.TabPage = this.ultraTabPageControl6;
            ultraTab1.Text = "Item Info";
            ultraTab2.Key = "Cost&Billing";
            ultraTab2.TabPage = this.ultraTabPageControl8;
            ultraTab2.Text = "Cost Info";
            ultraTab3.Key = "StockInfo";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Stock Info";
            this.pageRepairParts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.pageRepairParts.Tag = "";
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(789, 335);
            // 
            // ctrMaterialMaster_Fill_Panel
            // 
            this.ctrMaterialMaster_Fill_Panel.AutoScroll = true;
            this.ctrMaterialMaster_Fill_Panel.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.ctrMaterialMaster_Fill_Panel.AutoSize = true;
            this.ctrMaterialMaster_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ctrMaterialMaster_Fill_Panel.Controls.Add(this.GrpGradientFill);
            this.ctrMaterialMaster_Fill_Panel.Controls.Add(this.pnlMain);
            this.ctrMaterialMaster_Fill_Panel.Controls.Add(this.flowLayoutPanel1);
            this.ctrMaterialMaster_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrMaterialMaster_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrMaterialMaster_Fill_Panel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrMaterialMaster_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrMaterialMaster_Fill_Panel.MinimumSize = new System.Drawing.Size(679, 385);
            this.ctrMaterialMaster_Fill_Panel.Name = "ctrMaterialMaster_Fill_Panel";
            this.ctrMaterialMaster_Fill_Panel.Size = new System.Drawing.Size(817, 630);
            this.ctrMaterialMaster_Fill_Panel.TabIndex = 0;
            // 
            // GrpGradientFill
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance4;
            this.GrpGradientFill.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)12;
            this.GrpGradientFill.Controls.Add(this.pageRepairParts);
            this.GrpGradientFill.Controls.Add(this.masterFields);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(817, 630);
            this.GrpGradientFill.TabIndex = 40;
            // 
            // masterFields
            // 
            this.masterFields.BackColor = System.Drawing.Color.Transparent;
            this.masterFields.DisplayAs = E.AssetKind.Materials;
            this.masterFields.IsBound = false;
            this.masterFields.IsVisible = false;
            this.masterFields.Location = new System.Drawing.Point(8, 20);
            this.masterFields.MaterialColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(101)))), ((int)(((byte)(0)))));
            this.masterFields.Name = "masterFields";
            this.masterFields.Owner = null;
            this.masterFields.Size = new System.Drawing.Size(784, 214);
            this.masterFields.TabIndex = 39;
            this.masterFields.ToolColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.masterFields.UniqueMasterFound += new SubControls.ctrMasterFields.UniqueMasterFoundHandler(this.masterFields_UniqueMasterFound);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.cbKeepWindowOpen);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(817, 630);
            this.pnlMain.TabIndex = 39;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.SystemColors.ActiveCaption;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrMaterialMaster_Toolbars_Dock_Area_Left
            // 
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.Name = "_ctrMaterialMaster_Toolbars_Dock_Area_Left";
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 630);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialMaster_Toolbars_Dock_Area_Right
            // 
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(817, 0);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.Name = "_ctrMaterialMaster_Toolbars_Dock_Area_Right";
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 630);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialMaster_Toolbars_Dock_Area_Top
            // 
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.Name = "_ctrMaterialMaster_Toolbars_Dock_Area_Top";
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(817, 0);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrMaterialMaster_Toolbars_Dock_Area_Bottom
            // 
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 630);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.Name = "_ctrMaterialMaster_Toolbars_Dock_Area_Bottom";
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(817, 0);
            this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // clpUom
            // 
            this.clpUom.AddBlankOption = true;
            this.clpUom.AddNewOption = false;
            this.clpUom.DropDownHeight = 300;
            this.clpUom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clpUom.FormattingEnabled = true;
            this.clpUom.IntegralHeight = false;
            this.clpUom.ListType = E.ListType.UnitsOfMeasure;
            this.clpUom.Location = new System.Drawing.Point(136, 84);
            this.clpUom.Name = "clpUom";
            this.clpUom.SelectedValue = null;
            this.clpUom.Size = new System.Drawing.Size(113, 23);
            this.clpUom.TabIndex = 37;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Unit of Measure";
            // 
            // ctrMaterialMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrMaterialMaster_Fill_Panel);
            this.Controls.Add(this._ctrMaterialMaster_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrMaterialMaster_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrMaterialMaster_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrMaterialMaster_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrMaterialMaster";
            this.Size = new System.Drawing.Size(817, 630);
            this.Load += new System.EventHandler(this.ctrMaterialMaster_Load);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mastersBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageRepairParts)).EndInit();
            this.pageRepairParts.ResumeLayout(false);
            this.ctrMaterialMaster_Fill_Panel.ResumeLayout(false);
            this.ctrMaterialMaster_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
