/*
 * Shows and edits one material item that belongs to a master record, with tabs for item info,
 * equivalents and purchase/cost info. Edit and CreateNew both go through _Load, which clears the
 * form, reloads the master and item rows from the database, and binds the item row for display.
 * Save validates, copies the control values into ItemRow, and upserts that row. For a new item it
 * also builds an InventoryKey, records an initial fill and switches State to Editing. The
 * ignoreChangeEvents and requestingNextOrPrevious flags are shared between the load, change and
 * navigation paths, so the order in which they are set and reset matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.Attachments;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Item.State;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Item
{
	[SmartPart]
	public class ctrMaterial : TWStatefulControl, IItemDetail
	{
		/// <summary>
		/// Read once in the constructor from the "UseNextNumber" flag. It decides whether
		/// nextNumberControl or tbxToolNumber supplies the item number in display, validation and
		/// LatchInputs.
		/// </summary>
		private readonly bool _useNextNumber = false;
		/// <summary>
		/// Kept true while _Load fills and clears controls, so that changing text in code does not
		/// mark the form dirty through TextBox_TextChanged.
		/// </summary>
		public bool ignoreChangeEvents = false;
		/// <summary>
		/// Set by RequestNextPrevious and read and cleared by _Load, so that moving to the next or
		/// previous record keeps the selected tab instead of jumping back to the first.
		/// </summary>
		private bool requestingNextOrPrevious = false;
		/// <summary>
		/// Evaluated once per instance and passed to stateManager.CleanForm whenever the form is
		/// about to be discarded or reloaded.
		/// </summary>
		private readonly Boolean hasPermissionToEdit = TWUser.Instance.Permitted("sec_00_30_02");

		/// <summary>
		/// Wraps errorProvider1. Sub-controls validate into this same instance, so AllTestsPassed
		/// builds up across the whole form.
		/// </summary>
		private readonly Validator _validator;
		private MaterialWorkItem parentWorkItem;
		/// <summary>
		/// Set when _Load receives a key, or by Save after a new item is stored. The Refresh tool
		/// reloads from it.
		/// </summary>
		private InventoryKey _inventoryKey;
		/// <summary>
		/// Created only when its tab is first selected. It stays null until then, and IsValid skips
		/// it while null.
		/// </summary>
		private ctrMasterEquivalents _equivalents;
		private ctrPurchaseAndCostInfo _purchaseAndCostInfo;

		public DetailState State { get; private set; }

		[ServiceDependency]
		public MaterialWorkItem ParentWorkItem
		{
			get { return parentWorkItem; }
			set { parentWorkItem = value; }
		}

		public IItemDetailWorkItem WorkItem { get { return parentWorkItem; } }

		public ctrMaterial()
		{
			this.InitializeComponent();

			new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

			_validator = new Validator(errorProvider1);

			stateManager = Share.StateManagers.StateManagerFactory.GetDetailStateManager(this);
			// Bound controls never write back on their own. Values reach ItemRow only when
			// LatchInputs calls UpdateBindings.
			this.ChangeDataSourceUpdateMode(DataSourceUpdateMode.Never);

			this.btnAdjust.Click += (sender, e) => this.AdjustInventory();

			// Defaults to false when the flag is absent, which leaves the plain item-number text
			// box visible.
			_useNextNumber = Ioc.Resolve<IFlagsAdapter>().GetFlag("UseNextNumber", false);
			if (_useNextNumber)
			{
				nextNumberControl.Visible = true;
				tbxToolNumber.Visible = false;
			}
			else
			{
				nextNumberControl.Visible = false;
				tbxToolNumber.Visible = true;
			}
		}

		/// <summary>
		/// Relies on Asset, which _Load sets only when it was given a key. btnAdjust is enabled
		/// only in the Editing branch. On OK the record is reloaded so tbxQty shows the new
		/// quantity.
		/// </summary>
		private void AdjustInventory()
		{
			var adjustInventory = CAB.ShellWorkItem.Instance.GetSingleton<Views.AdjustInventory.AdjustInventoryWI>();
			DialogResult dr = adjustInventory.ShowDialog(this.Asset.Key);
			if (dr == DialogResult.OK)
				this.Edit(this.Asset.Key);
		}

		#region Events

		[EventPublication("topic://Core/RequestNextMaterialEvent", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<int>> RequestNextMaterialEvent;

		/// <summary>
		/// The bool payload is ignored. The summary is always reloaded for the current MasterRow.
		/// </summary>
		[EventSubscription("MasterRefreshRequestEvent", Thread = ThreadOption.UserInterface)]
		public void MasterRefreshRequestEvent(object sender, DataEventArgs<bool> e)
		{
		    this.ctrMasterSummary.LoadMaster(this.MasterRow.masterId, this.WorkItem);
		}

		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			if (ignoreChangeEvents == false)
			{
				isDirty = true;
			}
		}

		/// <summary>
		/// Tool keys are matched by exact string. Save closes the pane only when "Keep Window Open"
		/// is unchecked.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case ("sec_00_30_02_EditMaterial"):
					Save(!cbKeepWindowOpen.Checked);
					break;

				case ("Cancel"):
					Cancel();
					break;

				case ("Previous"):
					RequestNextPrevious(-1);
					break;

				case ("Next"):
					RequestNextPrevious(1);
					break;

				case ("Attachments"):
					ViewAttachments();
					break;

				case ("Refresh"):
					// The Refresh button is enabled only while State is Editing, which is the
					// state in which _inventoryKey holds the loaded record.
					this.Edit(_inventoryKey);
					break;
			}
		}

		/// <summary>
		/// Sub-controls are built on first visit to their tab and then reused, so their state
		/// survives switching tabs.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			switch (e.Tab.Key)
			{
				case ("ItemInfo"):
					break;

				case ("Equivalents"):
					if (_equivalents == null)
					{
						_equivalents = new ctrMasterEquivalents(this);
						_equivalents.Dock = DockStyle.Fill;
						pageRepairParts.Tabs["Equivalents"].TabPage.Controls.Add(_equivalents);
					}
					break;
                case ("PurchaseAndCostInfo"):
                    if (_purchaseAndCostInfo == null)
                    {
                        _purchaseAndCostInfo = new ctrPurchaseAndCostInfo(this);
                        _purchaseAndCostInfo.Dock = DockStyle.Fill;
                        _purchaseAndCostInfo.DisplayAs = AssetKind.Materials;
                        pageRepairParts.Tabs["PurchaseAndCostInfo"].TabPage.Controls.Add(_purchaseAndCostInfo);
                    }
                    break;

			}

			// Runs after the switch, so a purchase/cost control built just now is also rendered.
			// It is visible only while its own tab is selected.
			this.SetIsVisibleIfEqual(_purchaseAndCostInfo, e.Tab.Key, "PurchaseAndCostInfo");
		}

        /// <summary>
        /// Does nothing until the sub-control exists. Otherwise it sets visibility from the key
        /// comparison and re-renders.
        /// </summary>
        private void SetIsVisibleIfEqual(DetailSubControl c, string keyActual, string keyExpected)
        {
            if (c == null) return;

            c.IsVisible = (keyActual == keyExpected);
            c.Render();
        }

		#endregion

		#region Control Events

		private void ctrMaterial_Load(object sender, EventArgs e)
		{
			UpdateProgress(2, "Loading Toolbar...");

			var toolBarFactory = new ToolBarFactory();
			this.ultraToolbarsManager1.Toolbars.AddRange(new[] { toolBarFactory.GetMaterialDetail(), });

			this.ultraToolbarsManager1.AddRefreshButton(true);
		}

		#endregion

		#region special methods

		/// <summary>
		/// If CleanForm returns false, the user chose to stay, so the pane is left open.
		/// </summary>
		private void Cancel()
		{
			if (this.stateManager.CleanForm(this.hasPermissionToEdit) == false)
				return;

			CloseMe();
		}

		/// <summary>
		/// Only an edited record has a key to reload from, so Refresh is disabled while creating
		/// new.
		/// </summary>
		private void ApplyState()
		{
			bool enabled = (this.State == DetailState.Editing);

			this.ultraToolbarsManager1.SetRefreshButtonEnabled(enabled);
		}

		#endregion

		#region Public Functions

		/// <summary>
		/// With "Keep Window Open" checked, the pane is not closed. It reloads as a blank new item
		/// under the same master.
		/// </summary>
		public void CloseMe()
		{
			if (cbKeepWindowOpen.Checked)
			{
				CreateNew(MasterRow.masterId);
			}
			else
				CloseMyPane(this);
		}

		public void Edit(InventoryKey key)
		{
			this._Load(DetailState.Editing, key, Guid.Empty);
		}

		public void CreateNew(Guid masterId)
		{
			this._Load(DetailState.CreatingNew, null, masterId);
		}

		/// <summary>
		/// The order of steps matters: check for unsaved changes, reset rows, choose the tab,
		/// suppress change events, clear controls, load data, bind, then re-enable events.
		/// </summary>
		private void _Load(DetailState newState, InventoryKey key, Guid masterId)
		{
			// Runs before anything is reset, so cancelling at the prompt leaves the current record
			// untouched.
			if (this.stateManager.CleanForm(this.hasPermissionToEdit) == false)
				return;

			Cursor.Current = Cursors.WaitCursor;

			// Reset current data
			this.MasterRow = null;
			this.ItemRow = null;
			this.Asset = null;

			if (requestingNextOrPrevious == false)
			{
				// Start on first tab
			    this.pageRepairParts.Tabs[0].Selected = true;
			}
			// Must be set before ClearDisplay, whose text changes would otherwise set isDirty.
			ignoreChangeEvents = true;
			State = newState;
			ClearDisplay();

			if (key != null)
			{
				Masters masters = new Masters();

				// Query by item id: many callers don't know the master id when they create keys.
				masters.GetMasterByItemId(key.ItemId);
				// Replaces the masterId argument (Guid.Empty when called from Edit) with the
				// master found for the item. This assumes the lookup returns at least one row.
				masterId = masters.DataTable[0].masterId;

				this.Asset = AssetFactory.Create(key);

				_inventoryKey = key;
			}

			// The Editing branch dereferences key, so Edit must be given a non-null key.
			if (State == DetailState.Editing)
			{
				Load_Master(masterId);
				Load_Item(key.ItemId);
				Load_StockpointData(key.ItemId);
                btnAdjust.Enabled = true;
                tbxQty.Text =  new GARMEVIO.Enterprise.Business.Tools.ToolBrowserView().GetQuantity(AssetFactory.Create(key)).ToString();
			}
			else // must be creating new
			{
			    btnAdjust.Enabled = false;
                // Load_Master must run before Load_Item, because a new item row takes ProductId
                // from MasterRow.
                Load_Master(masterId);
				Load_Item(null);
				Load_StockpointData(null);
			}

			UpdateDisplay();
			ApplyState();

			// Re-enabled only after binding in UpdateDisplay, so only user edits from here on mark
			// the form dirty.
			ignoreChangeEvents = false;
			this.OnMasterChangeEvent(EventArgs.Empty);

			// Cleared here so the next ordinary load starts on the first tab again.
			requestingNextOrPrevious = false;
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// UpdateBindings pushes the bound controls (notes, barCode, itemNumber) into ItemRow.
		/// ItemNumber is then assigned explicitly from whichever number control is active.
		/// </summary>
		private void LatchInputs()
		{
            TWUserControl.UpdateBindings(this.Controls, itemsBindingSource);

            this.ItemRow.ItemNumber = tbxToolNumber.Text;
            // In next-number mode, the number is taken from nextNumberControl and SaveNumber is
            // called, before Save_Item writes the row.
            if (_useNextNumber)
            {
                this.ItemRow.ItemNumber = this.nextNumberControl.Text;
                this.nextNumberControl.SaveNumber();
            }
            else
            {
                this.ItemRow.ItemNumber = tbxToolNumber.Text;
            }
		}

		private void Load_Master(Guid masterId)
		{
			Masters masters = new Masters();

			// Call the database directly to pull the latest data.
			masters.GetMaster(masterId);

			// Assumes GetMaster returned a row for masterId.
			this.MasterRow = masters.DataTable[0];
		}

		/// <summary>
		/// A null itemId produces a new, unsaved row with a fresh Guid, the next barcode, the
		/// user's organization, Enclosure false and ProductId from MasterRow. Otherwise the stored
		/// row is fetched.
		/// </summary>
		private void Load_Item(Guid? itemId)
		{
			Items items = new Items();

			if (itemId == null)
			{
				this.ItemRow = items.DataTable.NewItemsRow();
				this.ItemRow.ItemId = Guid.NewGuid();
				this.ItemRow.BarCode = Ioc.Resolve<GARMEVIO.Enterprise.Business.INumbers>().GetNextNumber(GARMEVIO.Enterprise.Models.Common.E.NumberType.Barcode).ToString();
				this.ItemRow.OrganizationId = TWUser.Instance.OrgId;
				this.ItemRow.Enclosure = false;
				this.ItemRow.ProductId = MasterRow.masterId;
                if (_useNextNumber)
                {
                    // In next-number mode the number is obtained by the control, and LatchInputs
                    // copies it into the row on save.
                    this.nextNumberControl.GetNextNumberForNewRecord();
                }
                else
                {
                    this.ItemRow.ItemNumber =Ioc.Resolve<GARMEVIO.Enterprise.Business.INumbers>().GetNextNumber(GARMEVIO.Enterprise.Models.Common.E.NumberType.ItemNumber).ToString();
                }
			}
			else
			{
				items.GetItemsByItem((Guid)itemId);
				this.ItemRow = items.DataTable[0];
                // Keeps the next-number control in step with the stored number for an existing
                // item.
                this.nextNumberControl.Text = this.ItemRow.ItemNumber;
			}
		}

		private void Load_StockpointData(Guid? itemId)
		{
			// New items have no stockpoint data yet, so nothing is fetched.
			if (!itemId.HasValue)
				return;

			Masters masters = new Masters();
			masters.GetMasterByItemId((Guid)itemId);

			StockpointData stockpointData = new StockpointData();
			stockpointData.GetStockpointData(TWUser.Instance.CurrentStockpointId, masters.DataTable[0].masterId);
		}

		private void UpdateDisplay()
		{
            this.ctrMasterSummary.LoadMaster(this.MasterRow.masterId, this.WorkItem);

            // Binding the single row makes the bound text boxes show its notes, barCode and
            // itemNumber.
            itemsBindingSource.DataSource = ItemRow;
		}

		public override void BindMe()
		{
			base.BindMe();

			SuspendLayout();
			Cursor.Current = Cursors.WaitCursor;

			UpdateProgress(60, "Securing Form...");
			UpdateProgress(100, String.Empty);
			UpdateProgress(0, String.Empty);

			ResumeLayout();
			Cursor.Current = Cursors.Default;
		}

		public void ClearDisplay()
		{
			// Resets validation marks as well as the fields, so errors from the previous record do
			// not linger.
			_validator.Reset();
			ctrMasterSummary.ClearDisplay();

			tbxToolNumber.Text = string.Empty;
			tbxBarcode.Text = string.Empty;
			tbxNotes.Text = string.Empty;
		    nextNumberControl.Clear();
		}

		/// <summary>
		/// Order: validate, copy inputs into ItemRow, store the item, then for new items create the
		/// key and initial fill. After that it raises the save event, optionally closes, clears
		/// isDirty and refreshes the browser.
		/// </summary>
		public void Save(Boolean closeWhenComplete)
		{
			if (IsValid() == false)
				return;

			Cursor.Current = Cursors.WaitCursor;

			LatchInputs();

			UpdateProgress(30, "Saving...");
			Save_Item();

			if (State == DetailState.CreatingNew)
			{
				//NOTE: This requires the item row to be saved, and currentstockpointid to be set, so stick it here.
				_inventoryKey = new InventoryKey(TWUser.Instance.CurrentStockpointId, this.ItemRow.ItemId, false, null, null, TWUser.Instance.CurrentStockpointId);

				// The form now has a key to reload from, so Refresh can be used.
				this.ultraToolbarsManager1.SetRefreshButtonEnabled(true);

				var iT = new InventoryTransaction();
				// Records an initial fill of 0 against the newly built key.
				iT.CreateInitialFill(_inventoryKey, 0);
				// The item is stored now, so a later save of this form fills it no second time.
				State = DetailState.Editing;
			}

			UpdateProgress(60, "Saving Details...");
			// Raised after the item row is stored, so handlers can rely on it existing.
			OnSaveDetailEvent(EventArgs.Empty);

			if (closeWhenComplete != false)
			{
				CloseMe();
			}

			isDirty = false;
			UpdateProgress(0, "");

			// Refresh the browser to sync whatever changes were made to the Item.
			parentWorkItem.RefreshBrowser();

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Loads any existing row with the same ItemId into the table. LoadDataRow with
		/// LoadOption.Upsert then updates that row, or adds ItemRow's values as a new row when none
		/// was found (the new-item case). Update writes the result.
		/// </summary>
		private void Save_Item()
		{
			Items items = new Items();

			items.GetItemsByItem(ItemRow.ItemId);
			
			// Runs before ItemArray is copied, so the access fields it sets are included in the
			// upsert.
			TWUserControl.SetAccessFields(ItemRow);
			items.DataTable.LoadDataRow(ItemRow.ItemArray, LoadOption.Upsert);
			items.Update();

            // The last used Item number is advanced only when the row carries an item number.
            if (!ItemRow.IsitemNumberNull())
            {
                Ioc.Resolve<GARMEVIO.Enterprise.Business.INumbers>().UpdateLastNumberUsed<string>(GARMEVIO.Enterprise.Models.Common.E.NumberType.ItemNumber, ItemRow.ItemNumber);
            }
        }

		#endregion

		#region Navigation

		/// <summary>
		/// The delta is -1 for Previous and 1 for Next. The flag is set before the event is raised,
		/// so any reload it causes keeps the current tab.
		/// </summary>
		private void RequestNextPrevious(int indexDelta)
		{
			requestingNextOrPrevious = true;

			OnRequestNextMaterialEvent(new DataEventArgs<int>(indexDelta));
		}

		public override void ViewAttachments()
		{
			ctrAttachments att = new ctrAttachments();
			// For a new item that has not been saved, this is the Guid generated in Load_Item.
			att.Init(ItemRow.ItemId, false);
			att.ShowDialog();
		}
		#endregion

		#region Validation

		/// <summary>
		/// Example: if the item number passes, Equivalents fails and PurchaseAndCostInfo fails, the
		/// Equivalents tab is selected, because the first failure claims the key. The return value
		/// also reflects sub-control failures, since they share _validator.
		/// </summary>
		public bool IsValid()
		{
			this._validator.Reset();
            if (_useNextNumber)
            {
                _validator.IsString(nextNumberControl);
                _validator.IsTrue(nextNumberControl, nextNumberControl.IsValid);
            }
            else
            {
                _validator.IsString(tbxToolNumber);
            }

		    string keyOfFirstInvalid = null;

			if(this._validator.AllTestsPassed == false)
                keyOfFirstInvalid = "ItemInfo";

			this.IsValid(_equivalents, "Equivalents", ref keyOfFirstInvalid);
            this.IsValid(_purchaseAndCostInfo, "PurchaseAndCostInfo", ref keyOfFirstInvalid);


            if (keyOfFirstInvalid != null)
            this.pageRepairParts.Tabs[keyOfFirstInvalid].Selected = true;

			return _validator.AllTestsPassed;
		}

        /// <summary>
        /// A sub-control claims the tab only when the form was passing before its checks and
        /// failing after them, and no earlier tab has claimed it.
        /// </summary>
        private void IsValid(IDetailSubControl subControl, string thisKey, ref string keyOfFirstInvalid)
		{
			if (subControl == null) return;

			bool priorStatus = this._validator.AllTestsPassed;
			subControl.Validate(_validator);
			bool subTestsPassed = _validator.AllTestsPassed;

			// if adding subcontrol validations caused this scan to fire, 
			// then this is the first tab to fire.
			if (priorStatus && (subTestsPassed == false) && (keyOfFirstInvalid == null))
				keyOfFirstInvalid = thisKey;
		}

		#endregion

		#region Events

		protected virtual void OnRequestNextMaterialEvent(DataEventArgs<int> e)
		{
			// Copying the delegate first means a handler removed between the null check and the
			// call cannot cause a null invocation.
			var handler = RequestNextMaterialEvent;
			if (handler != null) handler(this, e);
		}

		#endregion

		#region Component Designer generated code

		public System.Windows.Forms.Label lblNotes;
		public System.Windows.Forms.TextBox tbxNotes;
		public System.Windows.Forms.TextBox tbxToolNumber;
		public System.Windows.Forms.Label lblToolNumber;
		public System.Windows.Forms.Label lblBarCode;
		public System.Windows.Forms.BindingSource itemsBindingSource;
		public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		public Infragistics.Win.UltraWinTabControl.UltraTabPageControl pageToolInfo;
		public System.Windows.Forms.Panel ctrMaterial_Fill_Panel;
		public GARMEVIO.Enterprise.Views.Share.ctrBarcodeTextBox tbxBarcode;
		public System.Windows.Forms.ErrorProvider errorProvider1;
		public Infragistics.Win.UltraWinTabControl.UltraTabControl pageRepairParts;
		public System.Windows.Forms.CheckBox cbKeepWindowOpen;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterial_Toolbars_Dock_Area_Left;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterial_Toolbars_Dock_Area_Right;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterial_Toolbars_Dock_Area_Top;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrMaterial_Toolbars_Dock_Area_Bottom;
		public System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel pnlToolRecord;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterSummary ctrMasterSummary;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
		private System.Windows.Forms.Button btnAdjust;
		private System.Windows.Forms.Label lbQty;
		public System.Windows.Forms.TextBox tbxQty;
		/// <summary>
		/// Placed over tbxToolNumber. The constructor shows only one of the two, depending on
		/// _useNextNumber.
		/// </summary>
		private GARMEVIO.Enterprise.Views.Share.ctrNextNumber nextNumberControl;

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
		/// The tab keys set here ("ItemInfo", "Equivalents", "PurchaseAndCostInfo") must match the
		/// strings used in the tab handler and IsValid. Bindings use DataSourceUpdateMode.Never to
		/// match the manual copy done in LatchInputs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ctrMaterial_Fill_Panel = new System.Windows.Forms.Panel();
			this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
			this.pageRepairParts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.pageToolInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlToolRecord = new System.Windows.Forms.Panel();
			this.btnAdjust = new System.Windows.Forms.Button();
			this.lbQty = new System.Windows.Forms.Label();
			this.tbxQty = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.lblNotes = new System.Windows.Forms.Label();
			this.tbxNotes = new System.Windows.Forms.TextBox();
			this.lblToolNumber = new System.Windows.Forms.Label();
			this.tbxBarcode = new GARMEVIO.Enterprise.Views.Share.ctrBarcodeTextBox();
			this.lblBarCode = new System.Windows.Forms.Label();
			this.tbxToolNumber = new System.Windows.Forms.TextBox();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ctrMasterSummary = new GARMEVIO.Enterprise.Views.Item.SubControls.ctrMasterSummary();
			this.panel2 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.cbKeepWindowOpen = new System.Windows.Forms.CheckBox();
			this._ctrMaterial_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ctrMaterial_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrMaterial_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ctrMaterial_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.nextNumberControl = new GARMEVIO.Enterprise.Views.Share.ctrNextNumber(GARMEVIO.Lists.Contracts.NumberType.ItemNumber);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
			this.ctrMaterial_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
			this.GrpGradientFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pageRepairParts)).BeginInit();
			this.pageRepairParts.SuspendLayout();
			this.pageToolInfo.SuspendLayout();
			this.pnlToolRecord.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// itemsBindingSource
			// 
			this.itemsBindingSource.DataMember = "Items";
			this.itemsBindingSource.DataSource = typeof(GARMEVIO.Enterprise.Models.GenDataSets.Client.DSItem);
			// 
			// ctrMaterial_Fill_Panel
			// 
			this.ctrMaterial_Fill_Panel.AutoScroll = true;
			this.ctrMaterial_Fill_Panel.AutoScrollMinSize = new System.Drawing.Size(679, 385);
			this.ctrMaterial_Fill_Panel.AutoSize = true;
			this.ctrMaterial_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
			this.ctrMaterial_Fill_Panel.Controls.Add(this.GrpGradientFill);
			this.ctrMaterial_Fill_Panel.Controls.Add(this.panel2);
			this.ctrMaterial_Fill_Panel.Controls.Add(this.flowLayoutPanel1);
			this.ctrMaterial_Fill_Panel.Controls.Add(this.cbKeepWindowOpen);
			this.ctrMaterial_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ctrMaterial_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrMaterial_Fill_Panel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ctrMaterial_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.ctrMaterial_Fill_Panel.MinimumSize = new System.Drawing.Size(679, 385);
			this.ctrMaterial_Fill_Panel.Name = "ctrMaterial_Fill_Panel";
			this.ctrMaterial_Fill_Panel.Size = new System.Drawing.Size(815, 628);
			this.ctrMaterial_Fill_Panel.TabIndex = 0;
			// 
			// GrpGradientFill
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(230, 226, 207);
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.GrpGradientFill.Appearance = appearance1;
			this.GrpGradientFill.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)12;
			this.GrpGradientFill.Controls.Add(this.pageRepairParts);
			this.GrpGradientFill.Controls.Add(this.ctrMasterSummary);
			this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GrpGradientFill.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
			this.GrpGradientFill.Name = "GrpGradientFill";
			this.GrpGradientFill.Size = new System.Drawing.Size(815, 628);
			this.GrpGradientFill.TabIndex = 40;
			// 
			// pageRepairParts
			// 
			this.pageRepairParts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.pageRepairParts.Appearance = appearance2;
			this.pageRepairParts.BackColorInternal = System.Drawing.Color.White;
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.pageRepairParts.ClientAreaAppearance = appearance3;
			this.pageRepairParts.Controls.Add(this.ultraTabSharedControlsPage1);
			this.pageRepairParts.Controls.Add(this.pageToolInfo);
			this.pageRepairParts.Controls.Add(this.ultraTabPageControl4);
			this.pageRepairParts.Controls.Add(this.ultraTabPageControl5);
			this.pageRepairParts.Location = new System.Drawing.Point(7, 161);
			this.pageRepairParts.Margin = new System.Windows.Forms.Padding(10);
			this.pageRepairParts.Name = "pageRepairParts";
			this.pageRepairParts.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.pageRepairParts.Size = new System.Drawing.Size(800, 462);
			this.pageRepairParts.TabIndex = 38;
			this.pageRepairParts.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			appearance4.BackColor = System.Drawing.Color.FromArgb(244, 182, 74);
			appearance4.BackColor2 = System.Drawing.Color.WhiteSmoke;
			ultraTab1.ActiveAppearance = appearance4;
			ultraTab1.Key = "ItemInfo";
			ultraTab1.TabPage = this.pageToolInfo;
			ultraTab1.Text = "Item Information";
			ultraTab2.Key = "Equivalents";
			ultraTab2.TabPage = this.ultraTabPageControl5;
			ultraTab2.Text = "Product Equivalents";
			ultraTab3.Key = "PurchaseAndCostInfo";
			ultraTab3.TabPage = this.ultraTabPageControl4;
			ultraTab3.Text = "Purchase && Cost Info";
			this.pageRepairParts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3});
			this.pageRepairParts.Tag = "";
			this.pageRepairParts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(796, 436);
			// 
			// pageToolInfo
			// 
			this.pageToolInfo.Controls.Add(this.pnlToolRecord);
			this.pageToolInfo.Location = new System.Drawing.Point(1, 23);
			this.pageToolInfo.Margin = new System.Windows.Forms.Padding(0);
			this.pageToolInfo.Name = "pageToolInfo";
			this.pageToolInfo.Size = new System.Drawing.Size(796, 436);
			// 
			// pnlToolRecord
			// 
			this.pnlToolRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlToolRecord.Controls.Add(this.btnAdjust);
			this.pnlToolRecord.Controls.Add(this.lbQty);
			this.pnlToolRecord.Controls.Add(this.tbxQty);
			this.pnlToolRecord.Controls.Add(this.label28);
			this.pnlToolRecord.Controls.Add(this.lblNotes);
			this.pnlToolRecord.Controls.Add(this.tbxNotes);
			this.pnlToolRecord.Controls.Add(this.lblToolNumber);
			this.pnlToolRecord.Controls.Add(this.tbxBarcode);
			this.pnlToolRecord.Controls.Add(this.lblBarCode);
			this.pnlToolRecord.Controls.Add(this.tbxToolNumber);
			this.pnlToolRecord.Controls.Add(this.nextNumberControl);
			this.pnlToolRecord.Location = new System.Drawing.Point(1, 3);
			this.pnlToolRecord.Name = "pnlToolRecord";
			this.pnlToolRecord.Size = new System.Drawing.Size(794, 431);
			this.pnlToolRecord.TabIndex = 52;
			// 
			// btnAdjust
			// 
			this.btnAdjust.Location = new System.Drawing.Point(170, 61);
			this.btnAdjust.Name = "btnAdjust";
			this.btnAdjust.Size = new System.Drawing.Size(37, 23);
			this.btnAdjust.TabIndex = 76;
			this.btnAdjust.Text = "Adj.";
			this.btnAdjust.UseVisualStyleBackColor = true;
			// 
			// lbQty
			// 
			this.lbQty.AutoSize = true;
			this.lbQty.Location = new System.Drawing.Point(29, 65);
			this.lbQty.Name = "lbQty";
			this.lbQty.Size = new System.Drawing.Size(43, 13);
			this.lbQty.TabIndex = 75;
			this.lbQty.Text = "Quantity";
			// 
			// tbxQty
			// 
			this.tbxQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxQty.Location = new System.Drawing.Point(78, 62);
			this.tbxQty.MaximumSize = new System.Drawing.Size(89, 21);
			this.tbxQty.MaxLength = 50;
			this.tbxQty.Name = "tbxQty";
			this.tbxQty.ReadOnly = true;
			this.tbxQty.Size = new System.Drawing.Size(89, 21);
			this.tbxQty.TabIndex = 74;
			// 
			// label28
			// 
			this.label28.BackColor = System.Drawing.Color.FromArgb(201, 113, 24);
			this.label28.Dock = System.Windows.Forms.DockStyle.Top;
			this.label28.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(0, 0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(794, 10);
			this.label28.TabIndex = 51;
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNotes
			// 
			this.lblNotes.AutoSize = true;
			this.lblNotes.BackColor = System.Drawing.Color.Transparent;
			this.lblNotes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNotes.Location = new System.Drawing.Point(5, 90);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(39, 13);
			this.lblNotes.TabIndex = 38;
			this.lblNotes.Text = "Notes";
			this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxNotes
			// 
			this.tbxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.itemsBindingSource, "notes", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.tbxNotes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxNotes.Location = new System.Drawing.Point(8, 106);
			this.tbxNotes.MaxLength = 500;
			this.tbxNotes.Multiline = true;
			this.tbxNotes.Name = "tbxNotes";
			this.tbxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxNotes.Size = new System.Drawing.Size(783, 313);
			this.tbxNotes.TabIndex = 39;
			this.tbxNotes.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// lblToolNumber
			// 
			this.lblToolNumber.AutoSize = true;
			this.lblToolNumber.BackColor = System.Drawing.Color.Transparent;
			this.lblToolNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblToolNumber.Location = new System.Drawing.Point(17, 34);
			this.lblToolNumber.Name = "lblToolNumber";
			this.lblToolNumber.Size = new System.Drawing.Size(55, 13);
			this.lblToolNumber.TabIndex = 16;
			this.lblToolNumber.Text = "Item No.";
			this.lblToolNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxBarcode
			// 
			this.tbxBarcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.itemsBindingSource, "barCode", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.tbxBarcode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxBarcode.Location = new System.Drawing.Point(294, 30);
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
			this.lblBarCode.Location = new System.Drawing.Point(237, 35);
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
			this.tbxToolNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxToolNumber.Location = new System.Drawing.Point(78, 30);
			this.tbxToolNumber.MaxLength = 50;
			this.tbxToolNumber.Name = "tbxToolNumber";
			this.tbxToolNumber.Size = new System.Drawing.Size(129, 21);
			this.tbxToolNumber.TabIndex = 22;
			this.tbxToolNumber.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// nextNumberControl
			// 
			this.nextNumberControl.Location = new System.Drawing.Point(78, 26);
			this.nextNumberControl.Name = "nextNumberControl";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(796, 436);
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(796, 436);
			// 
			// ctrMasterSummary
			// 
			this.ctrMasterSummary.BackColor = System.Drawing.Color.LightGray;
			this.ctrMasterSummary.DisplayAs = AssetKind.Materials;
			this.ctrMasterSummary.Location = new System.Drawing.Point(7, 10);
			this.ctrMasterSummary.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
			this.ctrMasterSummary.MaterialColor = System.Drawing.Color.FromArgb(202, 101, 0);
			this.ctrMasterSummary.MinimumSize = new System.Drawing.Size(0, 138);
			this.ctrMasterSummary.Name = "ctrMasterSummary";
			this.ctrMasterSummary.Size = new System.Drawing.Size(751, 138);
			this.ctrMasterSummary.TabIndex = 39;
			this.ctrMasterSummary.ToolColor = System.Drawing.Color.FromArgb(244, 182, 74);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Location = new System.Drawing.Point(5, 27);
			this.panel2.Margin = new System.Windows.Forms.Padding(5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(805, 596);
			this.panel2.TabIndex = 39;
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
			// cbKeepWindowOpen
			// 
			this.cbKeepWindowOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbKeepWindowOpen.AutoSize = true;
			this.cbKeepWindowOpen.Location = new System.Drawing.Point(690, 3);
			this.cbKeepWindowOpen.Name = "cbKeepWindowOpen";
			this.cbKeepWindowOpen.Size = new System.Drawing.Size(120, 17);
			this.cbKeepWindowOpen.TabIndex = 21;
			this.cbKeepWindowOpen.Text = "Keep Window Open";
			this.cbKeepWindowOpen.UseVisualStyleBackColor = false;
			// 
			// _ctrMaterial_Toolbars_Dock_Area_Left
			// 
			this._ctrMaterial_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrMaterial_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._ctrMaterial_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ctrMaterial_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrMaterial_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ctrMaterial_Toolbars_Dock_Area_Left.Name = "_ctrMaterial_Toolbars_Dock_Area_Left";
			this._ctrMaterial_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
			this._ctrMaterial_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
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
			// _ctrMaterial_Toolbars_Dock_Area_Right
			// 
			this._ctrMaterial_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrMaterial_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._ctrMaterial_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ctrMaterial_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrMaterial_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
			this._ctrMaterial_Toolbars_Dock_Area_Right.Name = "_ctrMaterial_Toolbars_Dock_Area_Right";
			this._ctrMaterial_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
			this._ctrMaterial_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ctrMaterial_Toolbars_Dock_Area_Top
			// 
			this._ctrMaterial_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrMaterial_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._ctrMaterial_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ctrMaterial_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrMaterial_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ctrMaterial_Toolbars_Dock_Area_Top.Name = "_ctrMaterial_Toolbars_Dock_Area_Top";
			this._ctrMaterial_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
			this._ctrMaterial_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ctrMaterial_Toolbars_Dock_Area_Bottom
			// 
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.Name = "_ctrMaterial_Toolbars_Dock_Area_Bottom";
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
			this._ctrMaterial_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// ctrMaterial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(679, 385);
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.ctrMaterial_Fill_Panel);
			this.Controls.Add(this._ctrMaterial_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ctrMaterial_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ctrMaterial_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._ctrMaterial_Toolbars_Dock_Area_Bottom);
			this.Name = "ctrMaterial";
			this.Size = new System.Drawing.Size(815, 628);
			this.Load += new System.EventHandler(this.ctrMaterial_Load);
			((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
			this.ctrMaterial_Fill_Panel.ResumeLayout(false);
			this.ctrMaterial_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
			this.GrpGradientFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pageRepairParts)).EndInit();
			this.pageRepairParts.ResumeLayout(false);
			this.pageToolInfo.ResumeLayout(false);
			this.pnlToolRecord.ResumeLayout(false);
			this.pnlToolRecord.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
