/*
 * Shows and edits one purchase order in a Windows Forms smart part. Header fields are bound
 * through bsHeader, and the order lines sit in an Infragistics grid bound through bsLines. Toolbar
 * and context-menu commands go to save, create, add-item, edit or delete-line, attachment and
 * print actions, several of them through the injected PODetailWorkItem. When the ship-to or vendor
 * selection changes, the handlers fill read-only address text and may reprice the lines at the
 * last purchase price for the ship-to location. Column-changing handlers keep received plus
 * cancelled within the quantity ordered and recompute totals, and the order status decides which
 * grid cells can be edited.
 */
#region [Using]
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Purchasing;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Share.StateManagers;

using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
#endregion

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    [SmartPart()]
    public partial class ctrPODetail : TWUserControl, IDetail
    {
        #region Constants...
        private const string ItemTitleStr = "Item";
        private const string ShippingChargesColumnName = "shippingCharges";
        private const string TaxChargesColumnName = "taxCharges";
        private const string StatusIdColumnName = "StatusId";
        /// <summary>
        /// The cost center and cost code keys are used twice: to bind list-search combo editors
        /// into each grid row, and to lock those columns once the order is DoneReceiving.
        /// </summary>
        private const string CostCenterIdColumnName = "costCenterId";
        private const string CostCodeIdColumnName = "costCodeId";
        #endregion
        #region Member variables.
        private readonly ComboBoxesController _costCentersCodesController;
        /// <summary>
        /// Set to true by the add, edit and delete toolbar commands that pass their guards, and by
        /// the ship-to and vendor handlers; it is exposed through IsDirty.
        /// </summary>
        private bool _isDirty;
        private bool _readOnly;
        /// <summary>
        /// The ship-to location seen on the last successful lookup. The repricing prompt appears
        /// only when the new selection differs from it or when it has no value yet.
        /// </summary>
        private Guid? _lastShipToGuid;
        /// <summary>
        /// Obtained from StateManagerFactory in the constructor for this control and never replaced
        /// afterwards.
        /// </summary>
        readonly IStateManager _stateMgr;
        private readonly List<string> loadedTabs;
        #endregion Member variables.
        #region Controls...
        private Panel ctrPODetail_Fill_Panel;
        private TabPage tabItems;
        private TabPage tabReceipts;
        private TabPage tabCharges;
        private TabPage tabRecordInfo;
        private ListSearchComboBox cboShipToEntity;
        private ListSearchComboBox cboVendor;
        private TextBox txtShipToDetail;
        private TextBox txtVendorDetail;
        private TextBox txtPONumber;
        private CheckBox chkTWBilling;
        private ListSearchComboBox cboCostCode;
        private ListSearchComboBox cboCostCenter;
        private ListSearchComboBox cboShippingMethod;
        private TextBox txtRequisition;
        private TextBox txtDocument;
        private Panel pnlScanBox;
        private TextBox txtNotes;
        private Label lblItemCount;
        private TextBox txtTotal;
        private TextBox txtTax;
        private TextBox txtShipping;
        private TextBox txtSubTotal;
        private Label lblStatus;
        private DateTimePicker dtpExpectedDate;
        /// <summary>
        /// Its toolbars are added in the constructor from ToolBarFactory.GetPODetail, and their
        /// clicks arrive in tbManager_ToolClick by tool key.
        /// </summary>
        private UltraToolbarsManager tbManager;
        private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrPODetail_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Any add, delete or change on this list raises bsLines_ListChanged, which recomputes the
        /// totals.
        /// </summary>
        private BindingSource bsLines;
        /// <summary>
        /// Header reads the current row of this source, so header values come from whichever item
        /// is current here.
        /// </summary>
        private BindingSource bsHeader;
        private ErrorProvider errorProvider1;
        private UltraCalcManager ultraCalcManager1;
        private ListSearchUltraGrid browserArea;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addLineToolStripMenuItem;
        private ToolStripMenuItem editLineToolStripMenuItem;
        private ToolStripMenuItem deleteLineToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem helpToolStripMenuItem;
        private CheckBox chk_Charges_TWBilling;
        private DateTimePicker dtpOrderDate;
        private CheckBox charges_chkAcceptTax;
        private CheckBox charges_chkBillTax;
        private CheckBox charges_chkAcceptShipping;
        private CheckBox charges_chkBillShipping;
        private TextBox charges_txtDefaultCostCenter;
        private TextBox charges_DefaultCostCode;
        private TabControl tabContainer;
        private TextBox receipts_txtQty;
        private TextBox receipts_txtItemNo;
        private TextBox receipts_txtItemDesc;
        private TextBox receipts_txtSku;
        private TextBox receipts_txtCost;
        private UltraGrid grdReciepts;
        private ListSearchComboBox charges_cboShippingCostCode;
        private ListSearchComboBox charges_cboTaxCostCode;
        private TextBox info_txtCreatedOn;
        private TextBox info_txtCreatedBy;
        private TextBox info_txtModifiedOn;
        private TextBox info_txtModifiedBy;
        private TextBox info_txtStatus;
        private CheckBox chkClose;
        private Label label14;
        private UltraGroupBox GrpGradientFill;
        private UltraGroupBox ultraGroupBox1;
        private UltraGroupBox ultraGroupBox2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private Label lblShippingMethod;
        private GroupBox grpRecordInfo;
        private ListSearchComboBox cbxOrderdBy;
        private TextBox txtLastReceivedOn;
        private TextBox txtLastReceivedBy;
        private Label label38;
        private Label label33;
        private Panel panel1;
        private Panel panel2;
        private IContainer components = null;
        #endregion
        #region Properties...
        /// <summary>
        /// Public read and write view of _isDirty. Setting it changes only the flag, not any
        /// control.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }
        /// <summary>
        /// The composite UI container injects the work item through this setter-only property.
        /// Toolbar commands later call it through _workItem.
        /// </summary>
        [ServiceDependency]
        public PODetailWorkItem WorkItem
        {
            set { this._workItem = value; }
        }
        /// <summary>
        /// BindingSource.Current is null when the source has no items, so callers must allow for a
        /// null Header.
        /// </summary>
        private DataRowView Header
        {
            get { return (DataRowView)bsHeader.Current; }
        }
        /// <summary>
        /// Parses the header's statusId text as an int and casts it to the enum. It returns null
        /// when there is no current header row.
        /// </summary>
        public PurchaseOrderStatus? Status
        {
            get
            {
                if (Header == null) return null;
                else return (PurchaseOrderStatus?)int.Parse(Header["statusId"].ToString());
            }
        }
        #endregion
        #region Private members...
        /// <summary>
        /// The business object that holds the Header and LinesView tables. Most handlers read it
        /// directly, so it must be set before the grid or the combos raise events.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Purchasing.PurchaseOrder _pOrder;
        private PODetailWorkItem _workItem;
        private ctrMasterChooser _masterChooser;
        /// <summary>
        /// Created on first access and reused after that, so every chooser request shares one
        /// instance.
        /// </summary>
        private ctrMasterChooser MasterChooser
        {
            get
            {
                if (_masterChooser == null)
                    _masterChooser = new ctrMasterChooser();
                return _masterChooser;
            }
        }
        /// <summary>
        /// True only when every line that is not deleted has received plus cancelled at least equal
        /// to ordered. For example, ordered 10, received 6 and cancelled 3 gives 9 &lt; 10, so the
        /// result is false. An empty LinesView yields true, and a null order or null view yields
        /// false.
        /// </summary>
        private bool IsComplete
        {
            get
            {
                if (_pOrder == null || _pOrder.LinesView == null) return false;
                else
                {
                    foreach (dsPurchaseOrderLinesView.PurchaseOrderLinesViewRow row in _pOrder.LinesView)
                    {
                        // Reading fields of a deleted DataRow throws, so deleted lines are skipped
                        // and do not count against completion.
                        if (row.RowState == DataRowState.Deleted) continue;
                        if ((row.QuantityReceived + row.QuantityCancelled) < row.QuantityOrdered)
                            return false;
                    }
                    return true;
                }
            }
        }
        #endregion
        /// <summary>
        /// While true, the ship-to handler does not offer to reprice lines. This keeps the prompt
        /// from appearing during loading.
        /// </summary>
        bool _loading = false;
        /// <summary>
        /// Taken from the current user when the control is built. A null list means no vendor
        /// counts as integrated.
        /// </summary>
        private List<Guid> _integratedVendors = null;
        /// <summary>
        /// The previous vendor, read by cboVendor_SelectedIndexChanged to choose its repricing
        /// branch.
        /// </summary>
        private Guid? _lastVendorId = null;
        /// <summary>
        /// InitializeComponent must run first, because the later steps wire events and settings
        /// onto the controls it creates. After that come tab order, state manager, toolbars and
        /// binding mode, then Init for the items tab, removal of the charges tab, and creation of
        /// the header combo controller.
        /// </summary>
        public ctrPODetail()
        {
            InitializeComponent();
            // Hooked so that each grid row gets list-search cost center and cost code editors as
            // it is initialized.
            this.browserArea.InitializeRow += BindListSearchGridCells;
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Processes pending window messages before the state manager is created.
            Application.DoEvents();
            _stateMgr = StateManagerFactory.GetDetailStateManager(this);
            loadedTabs = new List<string>();
            tbManager.Toolbars.AddRange(new ToolBarFactory().GetPODetail());

            tabContainer.BackColor = Color.Transparent;

            _integratedVendors = TWUser.Instance.IntegratedVendors;
            // DataSourceUpdateMode.Never means WinForms bindings do not write control values back
            // to their data source on their own.
            this.ChangeDataSourceUpdateMode(DataSourceUpdateMode.Never);
            this.Init(tabItems.Name);
            // Runs after Init, and takes the charges tab out of the tab control so it is not
            // shown, even though its check-box handlers remain wired.
            this.tabContainer.Controls.Remove(tabCharges);
            // Links the header cost center combo to the cost code combo, in the same way the grid
            // rows link their cell combos.
            this._costCentersCodesController
                = new ComboBoxesController(this.cboCostCenter, this.cboCostCode, false, null);
        }
        /// <summary>
        /// Runs for each grid row. It binds list-search editors to the cost center and cost code
        /// cells and links them with a centers/codes controller.
        /// </summary>
        void BindListSearchGridCells(object sender, InitializeRowEventArgs e)
        {
            // Reinitialization of an existing row is skipped, so bindings and controllers are
            // created only once per row.
            if (e.ReInitialize)
                return;

            // The result of the entitlement check is passed unchanged as the ignore argument to
            // both cell bindings.
            bool ignore = TWUser.Instance.IsEntitledTo("JC_And_B");
            ListSearchGridCellBinding costCenterBinding
                        = this.browserArea.BindListSearch(e.Row, CostCenterIdColumnName, ListType.CostCenters, ignore, null);
            ListSearchGridCellBinding costCodeBinding
                = this.browserArea.BindListSearch(e.Row, CostCodeIdColumnName, ListType.CostCodes, ignore, null);
            CentersCodesControllerFactory.Create(costCenterBinding.ComboBox,
                costCodeBinding.ComboBox, false, null);
        }

        /// <summary>
        /// Published on a global topic with a bool payload, so any subscriber in the application
        /// can receive it.
        /// </summary>
        [EventPublication("topic://Core/POBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> POBrowserRefreshRequestEvent;

        /// <summary>
        /// Each tab switch passes the newly selected tab's name to Init.
        /// </summary>
        private void tabContainer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Init(tabContainer.SelectedTab.Name);
        }

        /// <summary>
        /// Dispatches on the tool key inside a wait cursor. Add commands are guarded by CanAddItem
        /// and edit or delete by _readOnly, and _isDirty is set only when the guard passes. An
        /// unrecognized key shows its text in a message box.
        /// </summary>
        private void tbManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            switch (e.Tool.Key)
            {
                case "sec_02_10_02_SavePurchaseOrder":
                    // Save receives the inverse of the close check box, so a checked chkClose
                    // passes false.
                    Save(!chkClose.Checked);
                    break;
                case "sec_02_10_01_CreatePurchaseOrder":
                    _workItem.CreateNewPurchaseOrder(null);
                    break;
                case "Cancel":
                    CloseMe();
                    break;
                case "sec_02_10_02_AddTemplateToPurchaseOrder":
                    if (CanAddItem())
                    {
                        _workItem.ShowTemplateBrowser(new AddItems(AddTemplates));
                        _isDirty = true;
                    }
                    break;
                case "Attachments":
                    Attachments.ctrAttachments crtl = new Attachments.ctrAttachments();
                    // The attachment owner is the first header row's PurchaseOrderId. If the
                    // header table is empty, the id is parsed from purchaseOrderId of the current
                    // bsHeader row instead.
                    crtl.Init((this._pOrder.Header.Rows.Count == 0 ? new Guid(Header["purchaseOrderId"].ToString()) : this._pOrder.Header[0].PurchaseOrderId), false);
                    crtl.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed explicitly here.
                    crtl.Dispose();
                    break;
                case "sec_02_10_02_AddToolToPurchaseOrder":
                    if (CanAddItem())
                    {
                        ShowMasterChooser(AssetKind.Tool);
                        _isDirty = true;
                    }
                    break;
                case "sec_02_10_02_AddMaterialToPurchaseOrder":
                    if (CanAddItem())
                    {
                        ShowMasterChooser(AssetKind.Materials);
                        _isDirty = true;
                    }
                    break;
                case "sec_02_10_02_EditPurchaseOrderItem":
                    if (!this._readOnly)
                    {
                        EditLineItem(this._readOnly);
                        _isDirty = true;
                    }
                    break;
                case "sec_02_10_03_DeletePurchaseOrderItem":
                    if (!this._readOnly)
                    {
                        // The toolbar delete passes true to DeleteSelectedRows, while the
                        // context-menu delete calls it with no argument.
                        browserArea.DeleteSelectedRows(true);
                        _isDirty = true;
                    }
                    break;
                case "sec_02_10_02_AddItemToPurchaseOrder":
                    if (CanAddItem())
                    {
                        AddNonStockItem();
                        _isDirty = true;
                    }
                    break;
                case "Print":
                    this.Print();
                    break;
                default:
                    MessageBox.Show("No action defined for key '" + e.Tool.Key + "'");
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Totals are recomputed when focus leaves the shipping box, not on each keystroke.
        /// </summary>
        private void txtShipping_Leave(object sender, EventArgs e)
        {
            this.CalculateTotals();
        }
        private void browserArea_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.CalculateTotals();
        }
        /// <summary>
        /// Cancels cell activation according to the order status, which is taken from the first
        /// header row, or treated as Draft when there is none. In Draft every cell stays editable.
        /// In DoneReceiving the lines are locked as shown below. In Complete, QuantityCancelled and
        /// ubClosed are locked. Any other status locks nothing.
        /// </summary>
        private void browserArea_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            bool allowEdit = true;

            string column = e.Cell.Column.Key;
            PurchaseOrderStatus status;
            if (_pOrder.Header.Rows.Count > 0)
                status = (PurchaseOrderStatus)_pOrder.Header[0].StatusId;
            else
                status = PurchaseOrderStatus.Draft;
            switch (status)
            {
                case PurchaseOrderStatus.Draft:
                    break;
                case PurchaseOrderStatus.DoneReceiving:
                    // The description is locked only for rows whose itemType is "N". Because of
                    // the else-if, the description of other rows stays editable. QuantityOrdered,
                    // cost center and cost code are locked for every row.
                    if (column == "description" && e.Cell.Row.Cells["itemType"].Value.ToString() == "N")
                        allowEdit = false;
                    else if (column == "QuantityOrdered" || column == CostCenterIdColumnName || column == CostCodeIdColumnName)
                        allowEdit = false;
                    break;
                case PurchaseOrderStatus.Complete:
                    if (column == "QuantityCancelled" || column == "ubClosed")
                        allowEdit = false;
                    break;
                default:
                    break;
            }

            e.Cancel = !allowEdit;
        }
        /// <summary>
        /// Hit-tests the click against the grid layout. A right click on a row that is already
        /// selected keeps the whole selection and shows the menu. A right click on any other row
        /// makes that row the only selection first. A left click on a cell selects only that row.
        /// Clicks that miss a cell change nothing.
        /// </summary>
        private void browserArea_MouseClick(object sender, MouseEventArgs e)
        {
            UIElement element = (sender as UltraGrid).DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

            UltraGridCell cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (e.Button == MouseButtons.Right)
            {
                if (cell != null)
                {
                    if (cell.Row.Selected)
                    {
                        this.browserArea.ActiveRow = cell.Row;
                        contextMenuStrip1.Show(this.browserArea, new Point(e.X, e.Y));
                    }
                    else
                    {
                        this.browserArea.Selected.Rows.Clear();
                        this.browserArea.ActiveRow = cell.Row;
                        cell.Row.Selected = true;
                        contextMenuStrip1.Show(this.browserArea, new Point(e.X, e.Y));
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (cell != null)
                {
                    this.browserArea.Selected.Rows.Clear();
                    cell.Row.Selected = true;
                }
            }
        }
        /// <summary>
        /// Only add, delete and item-change notifications recompute totals. Resets, moves and
        /// schema changes return early.
        /// </summary>
        private void bsLines_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch(e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemChanged:
                    break;
                default:
                    return;
            }
            this.CalculateTotals();
        }
        /// <summary>
        /// Applies the new center first. The cost code combo is then enabled only when a non-empty
        /// center Guid is selected, so clearing the center disables it.
        /// </summary>
        private void cboCostCenter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ApplyNewCostCenter();
            this.cboCostCode.Enabled = cboCostCenter.SelectedValue != null && cboCostCenter.SelectedValue.Value != Guid.Empty;
        }
        private void cboCostCode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the ship-to text from description, address, address2 and a "city, state zip"
        /// line. For example, city "Austin", state "TX" and zip "78701" give "Austin, TX 78701". It
        /// then copies the entity's cost center into the header combo and marks the order dirty. A
        /// null selection only clears the text and leaves _lastShipToGuid as it was.
        /// </summary>
        private void cboShipToEntity_SelectedIndexChanged(object sender, EventArgs e)
        {
            Guid? shipTo = this.cboShipToEntity.SelectedValue;
            if (shipTo != null) {

                Guid locId = this.cboShipToEntity.SelectedValue.Value;
                dsEntityView.TWEntitiesRow entity = new TWEntities().Get(locId);
                

                if (entity != null)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(entity.description);
                    if (!entity.IsaddressNull() && !string.IsNullOrEmpty(entity.address))
                    {
                        sb.AppendLine(entity.address);
                    }
                    if (!entity.Isaddress2Null() && !string.IsNullOrEmpty(entity.address2))
                    {
                        sb.AppendLine(entity.address2);
                    }
                    if (!entity.IscityNull() && !string.IsNullOrEmpty(entity.city))
                    {
                        sb.Append(entity.city + ", ");

                    }
                    // A null state or zip simply concatenates as empty text, so with both missing
                    // the last line is a single space.
                    string state = !entity.IsstateNull() ? entity.state : null;
                    string zip = !entity.IszipNull() ? entity.zip : null;
                    sb.AppendLine(state + " " + zip);

                    this.txtShipToDetail.Text = sb.ToString();
                    this.cboCostCenter.SelectedValue = entity.IscostCenterIdNull() ? new Guid?() : entity.costCenterId;
                    this._isDirty = true;

                    // The prompt is offered only when the order has lines, nothing is loading and
                    // the control is visible.
                    if (this._pOrder.LinesView.Count > 0 && !_loading && this.Visible)
                    {
                        // Equals against a nullable that has no value is false, so the very first
                        // selection always counts as a change.
                        if (!locId.Equals(_lastShipToGuid) || !_lastShipToGuid.HasValue)
                        {
                            string message = string.Format("Would you like to update the item costs for {0}?", entity["description"]);
                            DialogResult result = MessageBox.Show(message, "ValvoTo", MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                var vendorId = this.GetVendorId();
                                this.UpdateLinesPrices(vendorId, cboShipToEntity.SelectedValue.Value);

                            }
                        }
                    }
                    // Recorded whether or not the user chose to reprice, and only when the entity
                    // lookup succeeded.
                    _lastShipToGuid = cboShipToEntity.SelectedValue;
                }

            }
            else
            {
                this.txtShipToDetail.Text = string.Empty;
            }
        }
        /// <summary>
        /// The vendor is accepted but never used. Without a location the price is 0, so repricing
        /// skips that case and keeps the existing line costs.
        /// </summary>
        private decimal GetPrice(Guid? vendorId, Guid? newLocationId, Guid masterId)
        {
            decimal price;
            price = 0;
            if (newLocationId != null)
            {
                price = this.GetLastPrice(newLocationId.Value, masterId);
            }
            return price;
        }
        /// <summary>
        /// Overwrites cost on each line that is not deleted and has a MasterId. Does nothing when
        /// no ship-to location is given.
        /// </summary>
        private void UpdateLinesPrices(Guid? vendorId, Guid? newLocationId)
        {
            if (newLocationId == null) return;
            foreach (DataRow row in _pOrder.LinesView.Rows)
            {
                // Deleted rows cannot be read. Rows with a null MasterId have nothing to price
                // against, so they keep their current cost.
                if (row.RowState == DataRowState.Deleted || row.IsNull("MasterId")) continue;
                var id = (Guid)row["MasterId"];
                var price = GetPrice(vendorId, newLocationId, id);
                row["cost"] = price;

            }
        }
        /// <summary>
        /// Writes the vendor's name, address lines, "city, state zip", a blank line, contact and
        /// account number into the detail box, and copies the vendor's shipping method. It then
        /// decides whether to reprice the lines, using the ship-to selection as the location.
        /// </summary>
        private void cboVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            Guid? vendorId = null;
            Guid? newLocationId;

            if (this.cboVendor.SelectedValue != null)
            {
                vendorId = cboVendor.SelectedValue.Value;
                Vendors vendors = new Vendors();
                dsVendor.VendorsRow vendor = vendors.Get(vendorId.Value);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(vendor.name);
                if (!vendor.IsaddressNull() && !string.IsNullOrEmpty(vendor.address))
                {
                    sb.AppendLine(vendor.address);
                }
                if (!vendor.Isaddress2Null() && !string.IsNullOrEmpty(vendor.address2))
                {
                    sb.AppendLine(vendor.address2);
                }
                if (!vendor.IscityNull() && !string.IsNullOrEmpty(vendor.city))
                {
                    sb.Append(vendor.city + ", ");

                }
                string state = !vendor.IsstateNull() ? vendor.state : null;
                string zip = !vendor.IszipNull() ? vendor.zip : null;
                sb.AppendLine(state + " " + zip);
                sb.AppendLine();
                sb.AppendLine(!vendor.IscontactNull() ? vendor.contact : "");
                sb.AppendLine(!vendor.IsaccountNumberNull() ? vendor.accountNumber : "");
                this.txtVendorDetail.Text = sb.ToString();
                this.cboShippingMethod.SelectedValue = vendor.IsshippingMethodNull() ? new Guid?() : vendor.shippingMethod;
                this._isDirty = true;

            }
            else
            {
                this.txtVendorDetail.Text = string.Empty;
            }
            newLocationId = cboShipToEntity.SelectedValue;
            // With no previous vendor, the lines are repriced silently only when the new vendor is
            // integrated. Otherwise the method returns.
            if (!this._lastVendorId.HasValue)
            {
                if (!vendorId.HasValue)
                {
                    return;
                }
                else
                {
                    if (this.IsIntegratedVendor(vendorId))
                    {
                        this.UpdateLinesPrices(vendorId, newLocationId);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                // If the previous vendor was integrated, the lines are always repriced. The
                // message says "based on new vendor" only when the new vendor is also integrated,
                // and "last purchase price" otherwise, including when the vendor was cleared.
                if (IsIntegratedVendor(this._lastVendorId))
                {
                    if (!vendorId.HasValue)
                    {
                        this.UpdateLinesPrices(null, newLocationId);
                        MessageBox.Show("Prices updated to last purchase price.", "ValvoTo", MessageBoxButtons.OK);
                    }
                    else
                    {
                        if (this.IsIntegratedVendor(vendorId))
                        {
                            this.UpdateLinesPrices(vendorId, newLocationId);
                            MessageBox.Show("Prices updated based on new vendor", "ValvoTo", MessageBoxButtons.OK);
                        }
                        else
                        {
                            this.UpdateLinesPrices(vendorId, newLocationId);
                            MessageBox.Show("Prices updated to last purchase price.", "ValvoTo", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // A previous vendor that was not integrated leads to repricing, with a
                    // message, only when the new vendor is integrated.
                    if (this.IsIntegratedVendor(vendorId))
                    {
                        this.UpdateLinesPrices(vendorId, newLocationId);
                        MessageBox.Show("Prices updated based on new vendor", "ValvoTo", MessageBoxButtons.OK);
                    }
                    else
                    {
                        return;
                    }
                }
            }

        }
        /// <summary>
        /// Unchecks bill-shipping before setting enablement, so the cost code combo always ends up
        /// disabled here. The user must check bill-shipping again to enable it.
        /// </summary>
        private void charges_chkAcceptShipping_CheckedChanged(object sender, EventArgs e)
        {
            charges_chkBillShipping.Checked = false;
            charges_chkBillShipping.Enabled = charges_chkAcceptShipping.Checked;
            charges_cboShippingCostCode.Enabled = charges_chkAcceptShipping.Checked && charges_chkBillShipping.Checked;
        }
        /// <summary>
        /// Same rules as for shipping. Enabled is set before Checked, but the outcome is the same:
        /// the tax cost code combo ends up disabled.
        /// </summary>
        private void charges_chkAcceptTax_CheckedChanged(object sender, EventArgs e)
        {
            charges_chkBillTax.Enabled = charges_chkAcceptTax.Checked;
            charges_chkBillTax.Checked = false;
            charges_cboTaxCostCode.Enabled = charges_chkAcceptTax.Checked && charges_chkBillTax.Checked;
        }
        /// <summary>
        /// Enables the shipping cost code combo only while bill-shipping is checked.
        /// </summary>
        private void charges_chkBillShipping_CheckedChanged(object sender, EventArgs e)
        {
            charges_cboShippingCostCode.Enabled = charges_chkBillShipping.Checked;
        }
        private void charges_chkBillTax_CheckedChanged(object sender, EventArgs e)
        {
            charges_cboTaxCostCode.Enabled = charges_chkBillTax.Checked;
        }

        /// <summary>
        /// Edit runs without a _readOnly guard and receives the flag as an argument. Add is guarded
        /// by CanAddItem and delete by _readOnly. None of these branches sets _isDirty, and help
        /// does nothing.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "editLineToolStripMenuItem":
                    this.EditLineItem(_readOnly);
                    break;
                case "addLineToolStripMenuItem":
                    if (this.CanAddItem())
                    {
                        this.AddNonStockItem();
                    }
                    break;
                case "deleteLineToolStripMenuItem":
                    if (!this._readOnly)
                    {
                        browserArea.DeleteSelectedRows();
                    }
                    break;
                case "helpToolStripMenuItem":
                default:
                    break;
            }
        }

        /// <summary>
        /// Each scan event forwards its single row to the one-row AddItem overload.
        /// </summary>
        private void myScanBox_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {
            AddItem(e.ScanBoxRow);
        }

        /// <summary>
        /// When the header's status column changes, the label shows the enum name of the proposed
        /// value. A value the enum does not define makes Enum.GetName return null, which leaves the
        /// label empty.
        /// </summary>
        private void PurchaseOrderHeader_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == _pOrder.Header.StatusIdColumn)
            {
                lblStatus.Text = Enum.GetName(typeof(PurchaseOrderStatus), e.ProposedValue);
            }
        }

        /// <summary>
        /// For each attached row, the proposed value is used for the column being changed and the
        /// stored values for the other two. For example, ordered 10, received 6 and proposed
        /// cancelled 5 gives 11 &gt; 10, so an error is shown and the change is reverted.
        /// </summary>
        private void PurchaseOrderLines_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            //Manage validation of allowable quantity cancelled and received by inspecting the row state
            if (e.Row.RowState != DataRowState.Detached)
            {
                int iReceived = 0;
                int iCancelled = 0;
                int iOrdered = 0;
                string sMsg = "The combined total of received and cancelled items cannot exceed the number ordered.";
                iOrdered = (e.Column == _pOrder.LinesView.QuantityOrderedColumn) ? int.Parse(e.ProposedValue.ToString()) : int.Parse(e.Row[_pOrder.LinesView.QuantityOrderedColumn].ToString());
                iReceived = (e.Column == _pOrder.LinesView.QuantityReceivedColumn) ? int.Parse(e.ProposedValue.ToString()) : int.Parse(e.Row[_pOrder.LinesView.QuantityReceivedColumn].ToString());
                iCancelled = (e.Column == _pOrder.LinesView.QuantityCancelledColumn) ? int.Parse(e.ProposedValue.ToString()) : int.Parse(e.Row[_pOrder.LinesView.QuantityCancelledColumn].ToString());
                if (iReceived + iCancelled > iOrdered)
                {
                    MessageBox.Show(sMsg, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Assigning the current value back to ProposedValue during ColumnChanging
                    // makes ADO.NET store that value instead, so the edit has no effect.
                    e.ProposedValue = e.Row[e.Column];
                }
                // Runs on every column change of an attached row, whether or not the quantity
                // check failed.
                this.CalculateTotals();
            }
        }
        #region IDetail Members
        public void Activate()
        {
            this.ActivateMyPane(this);
        }
        /// <summary>
        /// Adds each scanned row through the one-row overload and recomputes totals once after the
        /// whole batch.
        /// </summary>
        public void AddItem(dsScanBoxView addends)
        {
            //Iterate each row in the ScanBoxView table and append it to the list
            foreach (dsScanBoxView.ScanBoxViewRow row in addends.ScanBoxView)
            {
                this.AddItem(row);
            }
            CalculateTotals();
        }

        public void AddItem(dsMasterBrowserFill.MasterBrowserViewRow[] selectedRows)
        {
            // Converts the master browser rows to a scan-box table, so master selections go
            // through the same add path as scanned items.
            this.AddItem(_ToScanBoxView(selectedRows));

            this.CalculateTotals();
        }

        /// <summary>
        /// Passes null as the second argument of the two-argument overload. This overload does not
        /// recompute totals itself; the batch overloads do.
        /// </summary>
        public void AddItem(dsScanBoxView.ScanBoxViewRow addend)
        {
            this.AddItem(addend, null);
        }
        #endregion

        #region Utilities.
        /// <summary>
        /// False for a null id or a null integrated-vendor list. Otherwise the result is membership
        /// in the list loaded at construction.
        /// </summary>
        private bool IsIntegratedVendor(Guid? vendorId)
        {
            if (vendorId != null)
            {
                if (this._integratedVendors != null && this._integratedVendors.Contains(vendorId.Value))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the Guid selected in the vendor combo, or null when nothing is selected.
        /// </summary>
        private Guid? GetVendorId()
        {

            if (this.cboVendor.SelectedValue != null)
            {
                Guid vendorId = cboVendor.SelectedValue.Value;
                return (vendorId);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Delegates to StockpointCountManager.LastPurchasePrice with the ship-to location and the
        /// line's master id. GetPrice uses it as the repricing value.
        /// </summary>
        private decimal GetLastPrice(Guid shipTo, Guid modelId)
        {
            return GARMEVIO.Enterprise.Business.StockpointCountManager.LastPurchasePrice(shipTo, modelId);
        }
        #endregion

    }
}
