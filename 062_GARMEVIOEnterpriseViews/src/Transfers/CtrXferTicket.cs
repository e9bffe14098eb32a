/*
 * Builds, edits, views and processes transfers of tools, kits and quantity items between two
 * entities, hosted as a CompositeUI smart part. Scanned, browsed or picked items enter through
 * AddItemsToTransfer, which sends each row through a chain of kit and duplicate checks into the
 * lines of a Transfer business object, then gathers meter readings and rebinds the grid. A
 * TransferState field (Unsaved, Edit, ReadOnly) decides through ApplyState which controls, tools
 * and columns accept input. Three radio buttons choose plain transfer, express check-in or express
 * check-out, which change how quantities, In/Out columns and negative-stock warnings work.
 * Processing validates, copies the form into the header, checks certifications and retirements,
 * then publishes events; `_transfer` is first created in BindMe.
 */
using Infragistics.Win.UltraWinSchedule;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.ImageCache;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.LostAndFound;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Retirement;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using ListType = GARMEVIO.Enterprise.Models.Common.E.ListType;
using AssetType = GARMEVIO.Enterprise.Models.Common.E.AssetType;
using ErrorCode = GARMEVIO.Enterprise.Models.Common.E.ErrorCode;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    /// <summary>
    /// Marks the control as a smart part for the CompositeUI workspace, which also injects
    /// ParentWorkItem and wires the event publications and subscriptions below.
    /// </summary>
    [SmartPart]
    public class CtrXferTicket : TWUserControl, ITWUserControl
    {
        /// <summary>
        /// Published with +1 by RequestNextTool and -1 by RequestPreviousTool; subscribers decide
        /// which transfer to show and reach this control through SelectedTransferChangeEvent.
        /// </summary>
        [EventPublication("topic://Core/RequestNextTransferEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<int>> RequestNextTransferEvent;

        /// <summary>
        /// Raised with true by BroadcastProcessCompleted after an edit is saved or a new transfer
        /// is processed.
        /// </summary>
        [EventPublication("TransferProcessedEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> TransferProcessedEvent;

        /// <summary>
        /// Raised only from ProcessCompleted, and only when the transfer was linked to a work
        /// order.
        /// </summary>
        [EventPublication("WorkOrderAssignmentHistoryRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> WorkOrderAssignmentHistoryRefreshRequestEvent;

        /// <summary>
        /// Shown by ProcessDialogChoice when the scanned row is itself a kit that sits inside
        /// another kit.
        /// </summary>
        private const string KIT_IN_KIT_MSG = "This kit is within another kit. Would you like to split this kit from the kit it is currently within, or transfer the entire kit?";
        /// <summary>
        /// Shown by ProcessDialogChoice when the scanned row is not a kit but belongs to one.
        /// </summary>
        private const string TOOL_IN_KIT_MSG = "This Item is in a kit. Would you like to remove the item from the kit or transfer the entire kit?";
        /// <summary>
        /// Key of the unbound image column where the warning icon and tooltip for negative stock
        /// are placed.
        /// </summary>
        private const string NEGATIVE_KEY_NAME = "negative";
        /// <summary>
        /// Removed from grid cell text before the text is parsed as a number.
        /// </summary>
        private const string ULTRA_GRID_CELL_LEADING_STRING = "_";

        /// <summary>
        /// Check box drawn in the grid header by this creation filter; its click handler sets or
        /// clears All, In and Out on every line through CheckOrUncheckAll.
        /// </summary>
        private readonly CheckBoxOnHeader_CreationFilter _expressAllHeaderCheckbox;
        private readonly IItemsService _itemsService = Ioc.Resolve<IItemsService>();
        private readonly IModelsService _modelsService = Ioc.Resolve<IModelsService>();
        private readonly IDaEntities _daEntities = Ioc.Resolve<IDaEntities>();
        /// <summary>
        /// Entity list read for the noXfer flag, the entity type and the stockpoint flag of the
        /// chosen locations.
        /// </summary>
        private readonly LiveList _entities = new LiveList(ListType.Entities);
        private readonly Validator _validator;
        /// <summary>
        /// Links the From entity picker to its cost center and cost code combos; the To side below
        /// does the same for the destination pickers.
        /// </summary>
        private readonly TWEntityCentersCodesController _fromEntityController;
        private readonly TWEntityCentersCodesController _toEntityController;
        /// <summary>
        /// Holds scan rows that wait for the user's kit answer: CheckIsRowAKit pushes a row just
        /// before ProcessDialogChoice, which pops it once the user answers.
        /// </summary>
        private readonly Kits.KitRowStack _kitRowStack = new Kits.KitRowStack();

        /// <summary>
        /// Result of the retirement dialog shown by CheckRowStatus, handed to _transfer.Process;
        /// reset to null at the start of each CheckRowStatus and left null when the dialog is not
        /// confirmed.
        /// </summary>
        private ItemsToRetireDto _itemsToRetire;
        /// <summary>
        /// Business object with the header row and the TransferLines table bound to the grid;
        /// CreateNewBlankTransfer and LoadTransfer replace it, so code must not keep references to
        /// its rows across those calls.
        /// </summary>
        private Transfer _transfer;
        /// <summary>
        /// Read by ApplyState, ViewAttachments, CellChange and Process; Unsaved for a new transfer,
        /// ReadOnly after OpenTransferReadOnly, Edit after EditCostInfo.
        /// </summary>
        private TransferState _state = TransferState.Unsaved;
        /// <summary>
        /// Set from outside before processing; ProcessCompleted links the new transfer to this work
        /// order and then sets it back to null.
        /// </summary>
        internal Guid? WorkOrderId;
        /// <summary>
        /// True when no transfer is being built; AddItemsToTransfer then starts a blank one.
        /// CloseMe sets it after closing the pane; CreateNewBlankTransfer, LoadTransfer,
        /// AddItemsToTransfer and IsValid clear it.
        /// </summary>
        internal bool cleared = true;
        /// <summary>
        /// While true, choosing a To entity enables or disables the responsible party and shows or
        /// hides the stock-return label.
        /// </summary>
        internal bool _partyOn = true;
        /// <summary>
        /// Set by LoadTransfer so that ApplyState asks the business object for the pick ticket
        /// number of a saved transfer.
        /// </summary>
        internal bool _transferLoaded = false;
        /// <summary>
        /// Id-to-name lookups used to fill the visible name cells of grid rows; created once in
        /// CreateListSearchProviders.
        /// </summary>
        private IListSearchProvider _gridLoadEntitiesProvider;
        private IListSearchProvider _gridLoadCostCentersProvider;
        private IListSearchProvider _gridLoadCostCodesProvider;
        private IListSearchProvider _gridLoadStatusCodesProvider;
        /// <summary>
        /// Read once in the constructor; without the JC_And_B entitlement the cost center and cost
        /// code columns stay locked in every state.
        /// </summary>
        private readonly bool _jcAndBEnabled;
        /// <summary>
        /// When true, the owner cell of non-kit lines with type "Q" is hidden; re-read from the
        /// flags adapter in the constructor, BindMe and BindTransferLines.
        /// </summary>
        private bool _ownerIsRootForQuantityTools;
        /// <summary>
        /// Null until set by the preferences event or loaded on first use in LoadExpressCheckIn.
        /// </summary>
        private bool? _autoCheckExpressCheckInLines = null;
        /// <summary>
        /// Tools from the current batch whose meter reading may be needed; cleared at the start of
        /// each AddItemsToTransfer and trimmed when a tool is declined.
        /// </summary>
        private List<RequiredMeterCheckRow> _requiredMeterCheckItems = new List<RequiredMeterCheckRow>();
        private System.ComponentModel.IContainer components = null;

        private ctrScanBox scanBox;
        private Label lblFrom;
        private ListSearchComboBox cbxFromCostCode;
        private Label lblCostCode;
        private ListSearchComboBox cbxFromCenter;
        private Label lblCostCenter;
        private TextBox tbxTransferNumber;
        private Label lblDelivered;
        private Label lblReturnDate;
        private Label lblDocumentNumber;
        private ListSearchComboBox cbxDeliveredBy;
        private TextBox tbxDocumentNumber;
        private TextBox tbxMessage;
        private Panel panel1;
        private CheckBox cbxPrint;
        private Panel ctrTransfer_Fill_Panel;
        private ListSearchUltraGrid transferLinesGrid;
        private UltraCalendarCombo uccReturnDate;
        private Panel panel2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem removeSelectedLineToolStripMenuItem;
        private ErrorProvider errorProvider1;
        private Label lbStatus;
        private PictureBox pictureBoxSignature;
        private CheckBox cbKeepWindowOpen;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrXferTicket_Toolbars_Dock_Area_Bottom;
        private TextBox tbxTransferredBy;
        private Label lblTransferDate;
        private Label lblTransferredBy;
        private PictureBox pbEmployeePhoto;
        private Panel panelShadow;
        private Label lblScanEnter;
        private Label lblMessageLine;
        private Label lblToCostCode;
        private ListSearchComboBox cbxToCode;
        private Label lblToCostCenter;
        private Label lblTo;
        private ListSearchComboBox cbxToCenter;
        private Button button2;
        private RadioButton rbExpressOut;
        private RadioButton rbExpressIn;
        private RadioButton rbTransfer;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Label label1;
        private Button btnToStock;
        private Button btnFromStock;
        private UltraDateTimeEditor udtAssignedOn;
        private CollectionCountLabel cclItems;
        private TextBox tbCreatedOn;
        private ListSearchComboBox clpTransferTo;
        private ListSearchComboBox clpTransferFrom;
        private Label label2;
        private Label lblResponsibleParty;
        private ListSearchComboBox clpResponsibleParty;
        private Label lblReturn;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private TextBox tbxPickTicketNumber;
        private Label lblPickTicketNumber;

        /// <summary>
        /// Designer controls must exist first, because every later step reads them. The rest wires
        /// tab order, validation, the header check box, the future-date clamp for the assigned-on
        /// editor, the two entity controllers and the flags. `_transfer` and the scan box are not
        /// created here; BindMe creates them.
        /// </summary>
        public CtrXferTicket()
        {
            InitializeComponent();
            // AcrossFirst sets the tab order row by row across the form instead of column by
            // column.
            var manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // The validator reports problems through errorProvider1, so IsValid marks the failing
            // controls with its icon.
            _validator = new Validator(errorProvider1);
            _itemsToRetire = null;

            _expressAllHeaderCheckbox = new CheckBoxOnHeader_CreationFilter();
            _expressAllHeaderCheckbox.HeaderCheckBoxClicked +=
                expressAll_HeaderCheckBoxClicked;
            transferLinesGrid.CreationFilter = _expressAllHeaderCheckbox;
            udtAssignedOn.ValueChanged += (sender, e) => AssignedOnChanged();

            _fromEntityController = new TWEntityCentersCodesController(clpTransferFrom, cbxFromCenter, cbxFromCostCode);
            _toEntityController = new TWEntityCentersCodesController(clpTransferTo, cbxToCenter, cbxToCode);
            _jcAndBEnabled = TWUser.Instance.IsEntitledTo("JC_And_B");

            // The flag defaults to false when it is not set.
            _ownerIsRootForQuantityTools = Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false);

            // Runs after the providers field setup: the grid's name columns are bound to lists and
            // InitializeRow fills kit numbers and names for each row.
            InitializeTransferLinesGrid();
            lblResponsibleParty.Visible = true;
            clpResponsibleParty.Visible = true;
            _partyOn = true;
        }

        internal List<PickedTransferItem> PickedItems { get; set; }
        internal Guid PickTicketId { get; set; }

        [ServiceDependency]
        public TransferWorkItem ParentWorkItem { private get; set; }

        /// <summary>
        /// Providers must exist before InitializeRow fires, because SetListItemDescriptions reads
        /// them.
        /// </summary>
        private void InitializeTransferLinesGrid()
        {
            CreateListSearchProviders();
            BindListSearchColumns();
            transferLinesGrid.InitializeRow += transferLinesGrid_InitializeRow;
        }

        /// <summary>
        /// Each provider serves one list type and caches lookups by id, so repeated row
        /// initializations do not reload the lists.
        /// </summary>
        private void CreateListSearchProviders()
        {
            _gridLoadEntitiesProvider = new CacheByIdListSearchProvider(ListType.Entities);
            _gridLoadCostCentersProvider = new CacheByIdListSearchProvider(ListType.CostCenters);
            _gridLoadCostCodesProvider = new CacheByIdListSearchProvider(ListType.CostCodes);
            _gridLoadStatusCodesProvider = new CacheByIdListSearchProvider(ListType.StatusCodes);
        }

        /// <summary>
        /// Pairs each hidden id column with its visible name column and the list it is picked from.
        /// </summary>
        private void BindListSearchColumns()
        {
            transferLinesGrid.BindListSearchColumn("twEntityCreditId", "twEntityCredit", ListType.Entities);
            transferLinesGrid.BindListSearchColumn("costCenterIdFrom", "costCenterFrom", ListType.CostCenters);
            transferLinesGrid.BindListSearchColumn("statusId", "status", ListType.StatusCodes);
            transferLinesGrid.BindListSearchColumn("costCenterId", "costCenter", ListType.CostCenters);
            transferLinesGrid.BindListSearchColumn("costCodeId", "costCode", ListType.CostCodes);
        }

        /// <summary>
        /// Pulls a future assigned-on value back to the current time. For example, a value an hour
        /// ahead is replaced by now; that assignment raises ValueChanged again, and the second pass
        /// finds no future value and stops. A null value is left as it is.
        /// </summary>
        private void AssignedOnChanged()
        {
            if (udtAssignedOn.Value != null && (DateTime)udtAssignedOn.Value > DateTime.Now)
            {
                udtAssignedOn.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// The header check box state decides whether every line is moved fully to In or fully to
        /// Out.
        /// </summary>
        private void expressAll_HeaderCheckBoxClicked(object sender, CheckBoxOnHeader_CreationFilter.HeaderCheckBoxEventArgs e)
        {
            CheckOrUncheckAll(_expressAllHeaderCheckbox.Checked);
        }

        /// <summary>
        /// Ignores selections while the control is hidden, then shows the chosen transfer locked.
        /// </summary>
        [EventSubscription("topic://Core/SelectedTransferChangeEvent", ThreadOption.UserInterface)]
        public void SelectedTransferChangeEvent(object sender, DataEventArgs<Guid> e)
        {
            if (!IsVisible) return;
            OpenTransferReadOnly(e.Data);
        }

        /// <summary>
        /// The event's data is passed on as closeWhenComplete, so a true value closes the pane once
        /// any unsaved work has been handled.
        /// </summary>
        [EventSubscription("topic://Shell/PaneCloseClickRequest", ThreadOption.UserInterface)]
        public void PaneCloseClickRequest(object sender, DataEventArgs<bool> e)
        {
            CleanUp(e.Data);
        }

        /// <summary>
        /// Caches the preference so LoadExpressCheckIn does not need to load the user's
        /// preferences.
        /// </summary>
        [EventSubscription("topic://Core/UserPreferencesChangedEvent", ThreadOption.UserInterface)]
        public void PreferencesChangedEvent(object sender, DataEventArgs<GARMEVIO.Enterprise.Models.Preferences.Preferences> e)
        {
            _autoCheckExpressCheckInLines = e.Data.User.AutoCheckExpressCheckInLines;
        }

        /// <summary>
        /// Fills the Kit column and the name cells of each row when it is first initialized;
        /// reinitializations return at once.
        /// </summary>
        private void transferLinesGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.ReInitialize) return;

            // The grid is bound to TransferLines, so each row's list object is a DataRowView over
            // a typed TransferLinesRow.
            var rowView = (DataRowView)e.Row.ListObject;
            var line = (dsTransfer.TransferLinesRow)rowView.Row;

            var kitNumber = "";

            // For a kit member, scans every line for the one whose itemId equals kitId and shows
            // that line's item number; when the kit line is not on the transfer the cell stays
            // empty.
            if (!line.IskitIdNull())
            {
                foreach (var row in _transfer.Data.TransferLines)
                {
                    if (row.itemId == line.kitId)
                    {
                        kitNumber = row.itemNumber;
                    }
                }
            }
            else
            {
                // Only lines outside a kit hide their owner cell, and only under the
                // OwnerIsRootForQuantityTools flag.
                if (_ownerIsRootForQuantityTools && line.type == "Q")
                {
                    e.Row.Hide("owner");
                }
            }
            e.Row.Cells["kitNumber"].SetValue(kitNumber, false);
            SetListItemDescriptions(line, e);
        }
        
        /// <summary>
        /// Each id that is not null is looked up in its cached provider and the pair's Key, the
        /// display text, is written into the matching name cell; a null id leaves its name cell
        /// unchanged.
        /// </summary>
        private void SetListItemDescriptions(dsTransfer.TransferLinesRow line, InitializeRowEventArgs e)
        {
            if(!line.IscostCenterIdFromNull())
            {
                var desc = _gridLoadCostCentersProvider.GetKvpById(line.costCenterIdFrom).Key;
                e.Row.Cells["costCenterFrom"].SetValue(desc, false);
            }

            if (!line.IsstatusIdNull())
            {
                var desc = _gridLoadStatusCodesProvider.GetKvpById(line.statusId).Key;
                e.Row.Cells["status"].SetValue(desc, false);
            }

            if (!line.IscostCenterIdNull())
            {
                var desc = _gridLoadCostCentersProvider.GetKvpById(line.costCenterId).Key;
                e.Row.Cells["costCenter"].SetValue(desc, false);
            }

            if (!line.IscostCodeIdNull())
            {
                var desc = _gridLoadCostCodesProvider.GetKvpById(line.costCodeId).Key;
                e.Row.Cells["costCode"].SetValue(desc, false);
            }
        }

        /// <summary>
        /// Clearing the active cell takes the grid out of edit mode before the tool acts on the
        /// line data.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            transferLinesGrid.ActiveCell = null;
            switch (e.Tool.Key.Trim())
            {
                // The tool key doubles as the permission name; without that permission the click
                // does nothing.
                case "sec_00_35_04_Transfer":
                    if (TWUser.Instance.Permitted("sec_00_35_04_Transfer"))
                        Process();
                    break;
                case "RemoveLine":
                    RemoveLine();
                    break;
                case "Cancel":
                    // Cancel closes the pane only when Keep Window Open is unchecked; otherwise
                    // CleanUp may still prompt about an unsaved transfer.
                    CleanUp(!cbKeepWindowOpen.Checked);
                    break;
                case "Previous":
                    RequestPreviousTool();
                    break;
                case "Next":
                    RequestNextTool();
                    break;
                case "Attachments":
                    ViewAttachments();
                    break;
                case "sec_00_35_04_AddToolToTransfer":
                    // Both browser tools hand control to the parent work item; items chosen there
                    // come back through AddItemsToTransfer.
                    ParentWorkItem.OpenToolBrowser();
                    break;
                case "sec_00_35_04_AddMaterialToTransfer":
                    ParentWorkItem.OpenMaterialBrowser();
                    break;
                case "sec_00_35_04_EditTransfer":
                    EditCostInfo();
                    break;
            }
        }

        /// <summary>
        /// Decides cell by cell whether a grid cell may become active; each check can only add a
        /// cancellation, never undo one. ApplyState sets the column-wide rules, and this adds the
        /// row-level ones.
        /// </summary>
        private void transferLinesGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the listed columns can ever become active; any other column, such as type or
            // description, is cancelled here.
            var key = e.Cell.Column.Key;
            if (key != "quantity" && key != "in" && key != "out" && key != "all" &&
                key != "twEntityCredit" && key != "status" && key != "meter" &&
                key != "returnDate" && key != "personalIssue" && key != "costCenter" && key != "costCode" && key != "costCenterFrom")
                e.Cancel = true;

            // Without the JC_And_B entitlement the cost center and cost code cells stay locked.
            if (!_jcAndBEnabled && (key == "costCenter" || key == "costCenterFrom" || key == "costCode"))
                e.Cancel = true;

            // Tool ("T") and kit ("K") lines keep their From entity, quantity, In, Out and From
            // cost center; kits also keep their meter.
            if (e.Cell.Row.Cells["type"].Value.ToString() == "T" ||
                e.Cell.Row.Cells["type"].Value.ToString() == "K")
            {
                if (key == "twEntityCredit" || key == "quantity" || key == "in" || key == "out" || key == "costCenterFrom")
                    e.Cancel = true;

                if (key == "meter" && e.Cell.Row.Cells["type"].Value.ToString() == "K")
                    e.Cancel = true;
            }

            // Material lines ("M") take no status and no personal issue flag.
            if (e.Cell.Row.Cells["type"].Value.ToString() == "M")
            {
                if (key == "status" || key == "personalIssue")
                    e.Cancel = true;
            }

            // Meter can be edited only on tool lines.
            if (key == "meter" && e.Cell.Row.Cells["type"].Value.ToString() != "T")
            {
                e.Cancel = true;
            }

            // A non-empty kitId means the line belongs to a kit: its personal issue, From entity
            // and quantity follow the kit.
            if (e.Cell.Row.Cells["kitId"].Value.ToString() != string.Empty)
            {
                if (key == "personalIssue" || key == "twEntityCredit")
                    e.Cancel = true;
                if (key == "quantity")
                    e.Cancel = true;
            }

            // Rechecks the negative-stock icon of the grid's current active row when a quantity
            // cell is entered in plain transfer or check-out mode.
            if ((key == "quantity" && IsKeyForUpdatingNegativeStock(key)) || key == "twEntityCreditId")
            {
                    UpdateTransferLinesRowNegativeStock(transferLinesGrid.ActiveRow);
            }

            // Selecting the row of the entered cell makes RemoveLine act on that line.
            transferLinesGrid.Selected.Rows.Clear();
            transferLinesGrid.Selected.Rows.Add(e.Cell.Row);
        }

        /// <summary>
        /// Runs for each edit in a cell and keeps In, Out and All consistent with quantity, then
        /// commits the edit and rechecks negative stock.
        /// </summary>
        private void transferLinesGrid_CellChange(object sender, CellEventArgs e)
        {
            var key = e.Cell.Column.Key;
            var rowView = (DataRowView)e.Cell.Row.ListObject;
            var row = (dsTransfer.TransferLinesRow)rowView.Row;

            // For quantity, an empty text, a text of only placeholders or a parsed value of zero
            // or less returns before anything is committed; text that does not parse falls
            // through.
            if(key == "quantity")
            {
                string txt = e.Cell.Text.Trim();
                if (string.IsNullOrEmpty(txt)) return;
                txt = txt.Replace("_", string.Empty);
                if (string.IsNullOrEmpty(txt)) return;

                int qty = 0;
                if (int.TryParse(txt, out qty))
                {
                    if (qty <= 0) return;
                }
            }

            // Checking All moves the full quantity to In and sets Out to 0; clearing it does the
            // reverse. For example, quantity 5 checked gives In 5, Out 0.
            if (key == "all")
            {
                if (e.Cell.Text == "True")
                {
                    row["in"] = row.quantity;
                    row["out"] = 0;
                }
                else
                {
                    row["out"] = row.quantity;
                    row["in"] = 0;
                }
                UpdateRefreshTransferLinesGrid();
            }

            // Out is derived so In plus Out equals quantity: typing 2 into In on a line of 5 sets
            // Out to 3, and typing 7 sets Out to 0 without clamping In.
            if (key == "in")
            {
                var input = ConvertToInt(e.Cell.Text.Trim(ULTRA_GRID_CELL_LEADING_STRING.ToCharArray()), 0);
                if (input >= row.quantity)
                    row["out"] = 0;
                else
                    row["out"] = row.quantity - input;

                UpdateRefreshTransferLinesGrid();
            }

            // Same rule from the Out side: Out 4 on a line of 5 sets In to 1.
            if (key == "out")
            {
                var input = ConvertToInt(e.Cell.Text.Trim(ULTRA_GRID_CELL_LEADING_STRING.ToCharArray()), 0);
                if (input >= row.quantity)
                    row["in"] = 0;
                else
                    row["in"] = row.quantity - input;

                UpdateRefreshTransferLinesGrid();
            }

            // Pushes the edited cell value into the data row only while the transfer accepts
            // edits.
            if (_state == TransferState.Edit || _state == TransferState.Unsaved)
            {
                transferLinesGrid.UpdateData();
            }
            
            // Runs after the commit, so the warning is computed from the updated values.
            if (IsKeyForUpdatingNegativeStock(key) || key == "twEntityCreditId")
            {
                UpdateTransferLinesRowNegativeStock(transferLinesGrid.ActiveRow);
            }
        }

        /// <summary>
        /// Any conversion failure, such as empty text, letters or a value beyond Int32, returns the
        /// supplied default instead of throwing.
        /// </summary>
        private static int ConvertToInt(string input, int dfault)
        {
            try
            {
                return Convert.ToInt32(input);
            }
            catch
            {
                return dfault;
            }
        }

        /// <summary>
        /// The grid's own deletion is cancelled; RemoveLine deletes the data rows itself, including
        /// the members of a removed kit.
        /// </summary>
        private void transferLinesGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            RemoveLine();
            e.Cancel = true;
        }

        /// <summary>
        /// In express check-in a new From entity reloads the lines from that entity; the scan box
        /// is then scoped to the entity and, when the entity's stockpoint differs from it, to that
        /// stockpoint.
        /// </summary>
        private void clpTransferFrom_SelectedIdChanged(object sender, EventArgs e)
        {
            if (rbExpressIn.Checked)
                LoadExpressCheckIn();

            if (clpTransferFrom.SelectedValue != null)
            {
                scanBox.AssignedToId = clpTransferFrom.SelectedValue.Value;
                // When the entity is its own stockpoint, ScopedStockLocationId keeps its earlier
                // value.
                if (_daEntities.GetStockpointId(clpTransferFrom.SelectedValue.Value) != clpTransferFrom.SelectedValue.Value)
                    scanBox.ScopedStockLocationId = _daEntities.GetStockpointId(clpTransferFrom.SelectedValue.Value);
            }
            else
            {
                scanBox.AssignedToId = null;
                scanBox.ScopedStockLocationId = null;
            }
        }
        
        /// <summary>
        /// In express check-out a new To entity reloads the photo and sets From to the user's
        /// stockpoint; with a stockpoint as destination the responsible party is disabled and the
        /// return label shown.
        /// </summary>
        private void clpTransferTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rbExpressOut.Checked)
                LoadExpressCheckOut();
            
            if (_partyOn)
            {
                if (clpTransferTo.SelectedValue != null)
                {
                    // Reads _transfer, so this handler relies on BindMe having created it.
                    var isStockpoint = _transfer.GetIsStockPoint(clpTransferTo.SelectedValue.Value);

                    clpResponsibleParty.Enabled = !isStockpoint;
                    lblReturn.Visible = isStockpoint;
                }
                else
                {
                    clpResponsibleParty.Enabled = true;
                    clpResponsibleParty.SelectedValue = null;
                    lblReturn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Each scan event carries one row; copying it into a fresh data set sends it down the same
        /// path as a batch, with quantities not respected.
        /// </summary>
        private void myScanBox_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {
            var myDSScanBoxView = new dsScanBoxView();
            myDSScanBoxView.ScanBoxView.ImportRow(e.ScanBoxRow);
            AddItemsToTransfer(myDSScanBoxView, false, false);
        }

        /// <summary>
        /// The transfer toolbar becomes Toolbars[0], the toolbar that ApplyState,
        /// AddItemsToTransfer and DisableNonImplementedButtons index.
        /// </summary>
        private void ctrXferTicket_Load(object sender, EventArgs e)
        {
            FireProgressChange(5);
            
            FireStatusChange("Loading Toolbar...");
            var toolbarFactory = new ToolBarFactory();
            ultraToolbarsManager1.Toolbars.AddRange(new[]
            {
                toolbarFactory.GetTransfer()
            });
        }
        
        /// <summary>
        /// Attached to all three radio buttons; CheckedChanged fires for the button losing its
        /// check and for the one gaining it, so one switch runs ApplyTransferModeRadioButton twice.
        /// </summary>
        private void Update_CheckedChanged(object sender, EventArgs e)
        {
            ApplyTransferModeRadioButton();
        }

        /// <summary>
        /// Setting the value raises clpTransferFrom_SelectedIdChanged, which rescopes the scan box.
        /// </summary>
        private void btnFromStock_Click(object sender, EventArgs e)
        {
            clpTransferFrom.SelectedValue = TWUser.Instance.CurrentStockpointId;
        }

        /// <summary>
        /// Refuses the user's stockpoint as destination when its noXfer flag is set; otherwise
        /// selects it and clears and disables the responsible party, as
        /// clpTransferTo_SelectedIndexChanged does for stockpoints.
        /// </summary>
        private void btnToStock_Click(object sender, EventArgs e)
        {
            var noXfer = _entities.ListItem.GetById(TWUser.Instance.CurrentStockpointId)["noXfer"];
            if ((bool)noXfer)
            {
                string msg = "Your pinned location is set to do not transfer. Pick a new location or update the location to allow for transfers.";
                var dlg = new showMsgDialog(msg);
                dlg.ShowDialog("Transfer To Location Not Allowed", true);
            }
            else
            {
                clpTransferTo.SelectedValue = TWUser.Instance.CurrentStockpointId;
                clpResponsibleParty.SelectedValue = null;
                clpResponsibleParty.Enabled = false;
            }
        }

        private void RemoveSelectedLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveLine();
        }

        //Clean up items opened in work item.
        public void CleanUp(bool closeWhenComplete)
        {
            // Result defaults to Yes, so a saved, locked or unchanged transfer closes at once when
            // closeWhenComplete is true. Only an unsaved transfer with changes prompts.
            var result = DialogResult.Yes;
            bool isUnsavedDirty = _state == TransferState.Unsaved && _transfer.IsDirty;
            if (isUnsavedDirty)
            {
                ActivateMyPane(this);
                // An incomplete transfer asks whether to go on working; answering Yes shows the
                // work item and stops, while No leaves result at Yes, so the pane still closes.
                if (!IsValid())
                {
                    if (MessageBox.Show("This transfer is incomplete.  Do you want to complete it before closing?", "Complete Transfer?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ParentWorkItem.Show();
                        return;
                    }
                }
                else
                {
                    // A complete transfer offers processing: Yes processes, No discards, Cancel
                    // shows the work item and keeps the pane. Without the transfer permission the
                    // answer is taken as No.
                    if (TWUser.Instance.Permitted("sec_00_35_04_Transfer"))
                    {
                        result = MessageBox.Show("Would you like to process this transfer?", "Process Transfer?", MessageBoxButtons.YesNoCancel,
                                     MessageBoxIcon.Question);

                        switch (result)
                        {
                            case DialogResult.Yes:
                                Process();
                                break;

                            case DialogResult.Cancel:
                                ParentWorkItem.Show(); return;
                        }
                    }
                    else
                    {
                        result = DialogResult.No;
                    }
                }
            }
            // Cancel on the process prompt has already returned, so here result is Yes or No and
            // closeWhenComplete alone decides.
            if ((result == DialogResult.Yes || result == DialogResult.No) && closeWhenComplete)
            {
                CloseMe();
            }
        }

        /// <summary>
        /// Debug.Fail asserts only in debug builds; execution continues to the next line in every
        /// build.
        /// </summary>
        private void UpdateRefreshTransferLinesGrid()
        {
            if (transferLinesGrid == null)
            {
                Debug.Fail("Trying to update/refresh transfer lines grid when it is null.");
            }

            transferLinesGrid.Update();
            transferLinesGrid.Refresh();
        }

        /// <summary>
        /// Entry point for scanned, browsed and picked items. ScanBoxView must hold at least one
        /// row, since its first row supplies the default From entity, the organization for meter
        /// lookups and the type test in SetLastTransferLineRowAsActive.
        /// </summary>
        internal void AddItemsToTransfer(dsScanBoxView myDSScanBoxView, bool respectQuantities, bool reloadToField, Guid? pickTicketFromId = null)
        {
            // Next and Previous step through saved transfers, so they are disabled while lines are
            // being added.
            ultraToolbarsManager1.Toolbars[0].Tools["Next"].SharedProps.Enabled = false;
            ultraToolbarsManager1.Toolbars[0].Tools["Previous"].SharedProps.Enabled = false;

            // Adding to a locked or edited transfer, or after the form was cleared, discards it
            // and starts a blank unsaved transfer first.
            if (_state == TransferState.ReadOnly ||
                cleared ||
                _state == TransferState.Edit)
            {
                CreateNewBlankTransfer();
            }

            // On the first line the header's From entity comes from the first scanned row, or from
            // the pick ticket's source when one is given; the combo is set only if the user has
            // not chosen a From entity yet.
            if (_transfer.Data.TransferLines.Rows.Count == 0)
            {
                var twEntityIdFrom = myDSScanBoxView.ScanBoxView[0].entityId;
                if (pickTicketFromId != null)
                {
                    twEntityIdFrom = pickTicketFromId.Value;
                }
                if (clpTransferFrom.SelectedValue == null)
                {
                    clpTransferFrom.SelectedValue = twEntityIdFrom;
                }
                _transfer.Header.twEntityIdFrom = twEntityIdFrom;
            }

            // Quantities from the incoming rows are respected only during this batch and switched
            // off again after binding.
            _transfer.RespectQuantities = respectQuantities;

            // Collects tools not yet on the transfer before the kit logic runs, because the kit
            // logic may add or decline them.
            _requiredMeterCheckItems.Clear();
            foreach (var row in myDSScanBoxView.ScanBoxView)
            {
                if (row.itemType == "T")
                {
                    // The filter compares itemId with the Guid text, which holds only hex digits
                    // and dashes.
                    var rows = new DataView(_transfer.Data.TransferLines)
                    {
                        RowFilter = "itemId = '" + row.itemId + "'"
                    };
                    if(rows.Count == 0)
                        _requiredMeterCheckItems.Add(new RequiredMeterCheckRow
                        {
                            MasterId = row.masterId,
                            ItemId = row.itemId,
                            MeterRequired = false
                        });
                }
                // Each row then runs through the kit decision chain, which may ask the user, add a
                // whole kit, add one line or skip the row.
                CheckIfRowCanBeAdded(row);
            }

            // Current meter levels for all collected tools come from one call, using the first
            // row's organization.
            var meterInfos = _itemsService.GetMeterLevels(myDSScanBoxView.ScanBoxView[0].organizationId, _requiredMeterCheckItems.Select(r => r.ItemId).Distinct().ToList());

            var meterDialog = new ctrTransferRequiredMeters();
            if (_requiredMeterCheckItems.Count > 0)
            {
                // Meter settings are read per model, using the master ids of the collected tools.
                var meterSettings = _modelsService.GetMeterSettings(TWUser.Instance.OrgId, _requiredMeterCheckItems.Select(r => r.MasterId).Distinct().ToList());

                meterSettings = meterSettings.Where(m => m.MeterRequiredOnTransfer).ToList();

                if (meterSettings.Count > 0)
                {
                    foreach (var item in _requiredMeterCheckItems)
                    {
                        if (meterSettings.Any(q => q.MasterId == item.MasterId))
                        {
                            // Flags every collected entry with that master, so all tools of a
                            // model that requires a meter are listed.
                            _requiredMeterCheckItems.Where(m => m.MasterId == item.MasterId).ToList().ForEach(z => z.MeterRequired = true);
                        }
                    }
                
                    // The dialog lists only tools whose model requires a reading on transfer.
                    meterDialog.LoadItems(_requiredMeterCheckItems.Where(f => f.MeterRequired).Select(u => u.ItemId).ToList());
                    meterDialog.ShowDialog("Meter Reading Required on Transfer", true);
                }
            }

            // Runs over every grid row, not just new ones: a reading typed in the dialog wins, and
            // otherwise the fetched level is written when one exists for that item.
            foreach (UltraGridRow row in transferLinesGrid.Rows)
            {
                if (meterDialog.NewMeters != null && meterDialog.NewMeters.ContainsKey((Guid)row.Cells["itemId"].Value))
                {
                    row.Cells["meter"].Value = meterDialog.NewMeters[(Guid)row.Cells["itemId"].Value].ToString();
                }
                else
                {
                    if (meterInfos.TryGetValue((Guid)row.Cells["itemId"].Value, out var meter))
                    {
                        row.Cells["meter"].Value = meter;
                    }
                }
            }

            BindTransferLines(true);
            SetLastTransferLineRowAsActive(myDSScanBoxView);
            // Reset after binding so later edits and scans do not respect scanned quantities.
            _transfer.RespectQuantities = false;

            // Marks the transfer as in progress so the next scan appends instead of starting over.
            cleared = false;
        }

        /// <summary>
        /// Makes the last grid row active and, for batches that are not tools, fills its From
        /// entity and From cost center from the header pickers. With three rows, index 2 becomes
        /// active.
        /// </summary>
        private void SetLastTransferLineRowAsActive(dsScanBoxView myDSScanBoxView)
        {
            if (transferLinesGrid == null)
            {
                Debug.Fail("Transfer lines grid object is null.");
            }

            if (transferLinesGrid.Rows.Count == 0)
            {
                return;
            }

            var lastRowIndex = transferLinesGrid.Rows.Count;
            var row = transferLinesGrid.Rows[lastRowIndex - 1];
            transferLinesGrid.ActiveRow = row;

            // The type test uses only the first scanned row, so one check covers the whole batch.
            if (myDSScanBoxView.ScanBoxView[0].itemType != "T")
            {
                if (clpTransferFrom.SelectedValue != null)
                {
                    var gridKeyName = "twEntityCreditId";
                    transferLinesGrid.ActiveRow.Cells[gridKeyName].Value = clpTransferFrom.SelectedValue.Value;

                    gridKeyName = "twEntityCredit";
                    var entityName = _gridLoadEntitiesProvider.GetKvpById(clpTransferFrom.SelectedValue.Value).Key;
                    transferLinesGrid.ActiveRow.Cells[gridKeyName].Value = entityName;

                    // The cached stock quantity was keyed to the old From entity; removing it
                    // makes the next negative-stock check fetch the quantity for the new one.
                    var recordId = new Guid(row.GetCellValue("recordId").ToString());

                    if (_transfer.OriginalRowQuantities.ContainsKey(recordId))
                    {
                        _transfer.OriginalRowQuantities.Remove(recordId);
                    }

                    UpdateTransferLinesRowNegativeStock(transferLinesGrid.ActiveRow);
                }

                if (cbxFromCenter.SelectedValue != null)
                {
                    var gridKeyName = "costCenterIdFrom";
                    transferLinesGrid.ActiveRow.Cells[gridKeyName].Value = cbxFromCenter.SelectedValue.Value;

                    gridKeyName = "costCenterFrom";
                    var costCenterName = _gridLoadCostCentersProvider.GetKvpById(cbxFromCenter.SelectedValue.Value).Key;
                    transferLinesGrid.ActiveRow.Cells[gridKeyName].Value = costCenterName;
                }
            }
        }

        /// <summary>
        /// Must run before members that use `_transfer` or the scan box, since both are created
        /// here. Progress and status events report each step; ApplyState runs last so the new
        /// controls get the current state.
        /// </summary>
        public override void BindMe()
        {
            base.BindMe();
            // Re-read here so a flag changed since construction takes effect.
            _ownerIsRootForQuantityTools = Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false);
            using (new WaitCursorChanger(this))
            {
                FireProgressChange(10);

                FireStatusChange("Initializing Transfer...");
                _transfer = new Transfer();
                FireProgressChange(50);

                FireStatusChange("Building Scan Box...");
                // The scan box is built in code rather than by the designer and hosted in panel2;
                // its main event feeds myScanBox_ScanBoxMainEvent.
                scanBox = new ctrScanBox(AssetType.Tools, ChooserType.Assets);
                panel2.Controls.Add(scanBox);
                scanBox.ScanBoxMainEvent += myScanBox_ScanBoxMainEvent;
                FireProgressChange(60);

                FireStatusChange("Binding...");
                BindData();

                FireProgressChange(80);
                FireStatusChange("Securing Form...");
                // Applies the user's permissions to the context menu items.
                TWUser.Instance.SecureForm(contextMenuStrip1);

                // Hides the Print tool by key; keys missing from the toolbar are ignored.
                DisableNonImplementedButtons("Print");

                FireProgressChange(100);
                FireStatusChange(string.Empty);
                FireProgressChange(0);

                ApplyState();
            }
        }

        /// <summary>
        /// Turns _state into control settings. ReadOnly and Edit first disable the form's inputs
        /// and Unsaved enables them; every tool is enabled only when Unsaved, then specific tools
        /// are overridden. In Edit, for example, only Transfer, Cancel and Print stay usable, and
        /// only the cost columns and return date can be edited.
        /// </summary>
        private void ApplyState()
        {
            var isEdit = _state == TransferState.Edit;
            var isReadOnly = _state == TransferState.ReadOnly;
            var isUnsaved = _state == TransferState.Unsaved;
            var tools = ultraToolbarsManager1.Toolbars[0].Tools;
            var columns = transferLinesGrid.DisplayLayout.Bands[0].Columns;

            if (isReadOnly || isEdit)
            {
                DisableControls(Controls, false, false, false, false, false, false, false);
                cbxFromCostCode.Enabled = false;
                cbxToCode.Enabled = false;
                clpResponsibleParty.Enabled = false;
            }
            else
            {
                DisableControls(Controls, true, true, true, true, true, true, true);
                cbxFromCostCode.Enabled = true;
                cbxToCode.Enabled = true;
                clpResponsibleParty.Enabled = true;
            }
            ultraToolbarsManager1.Enabled = true;
            foreach (var tool in tools)
            {
                TWUser.Instance.EnableControl(tool, isUnsaved);
            }
            // Cancel works while unsaved or editing; Print always; Next, Previous and Edit only
            // when locked; Transfer when unsaved or editing.
            TWUser.Instance.EnableControl(tools["Cancel"], isUnsaved || isEdit);
            TWUser.Instance.EnableControl(tools["Print"], true);
            TWUser.Instance.EnableControl(tools["Next"], isReadOnly);
            TWUser.Instance.EnableControl(tools["Previous"], isReadOnly);
            TWUser.Instance.EnableControl(tools["sec_00_35_04_Transfer"], isUnsaved || isEdit);
            TWUser.Instance.EnableControl(tools["sec_00_35_04_EditTransfer"], isReadOnly);

            // Mode buttons are shown only for new transfers.
            rbExpressIn.Visible = isUnsaved;
            rbExpressOut.Visible = isUnsaved;
            rbTransfer.Visible = isUnsaved;
            // Reapplies the current mode; in express check-in this clears and refills the lines
            // from the From entity.
            ApplyTransferModeRadioButton();

            tbxTransferredBy.Enabled = false;
            // Edit re-enables the header cost fields and return date after the blanket disable
            // above.
            if (isEdit)
            {
                TWUser.Instance.EnableControl(cbxFromCenter);
                TWUser.Instance.EnableControl(cbxFromCostCode);
                TWUser.Instance.EnableControl(cbxToCenter);
                TWUser.Instance.EnableControl(cbxToCode);
                TWUser.Instance.EnableControl(uccReturnDate);
            }
            TWUser.Instance.EnableControl(btnFromStock, isUnsaved);
            TWUser.Instance.EnableControl(btnToStock, isUnsaved);
            // New lines and deletions are allowed only when unsaved, cell updates when unsaved or
            // editing.
            transferLinesGrid.DisplayLayout.Override.AllowAddNew = isUnsaved ? AllowAddNew.Yes : AllowAddNew.No;
            transferLinesGrid.DisplayLayout.Override.AllowUpdate = isUnsaved || isEdit ? DefaultableBoolean.True : DefaultableBoolean.False;
            transferLinesGrid.DisplayLayout.Override.AllowDelete = isUnsaved ? DefaultableBoolean.True : DefaultableBoolean.False;
            // Every column starts locked, so any column not named below stays read-only in every
            // state; BeforeCellActivate adds row-level rules on top.
            foreach (var column in columns)
            {
                column.CellActivation = Activation.NoEdit;
            }
            if (isUnsaved || isEdit)
            {
                if (_jcAndBEnabled)
                {
                    columns["costCenter"].CellActivation = Activation.AllowEdit;
                    columns["costCode"].CellActivation = Activation.AllowEdit;
                    columns["costCenterFrom"].CellActivation = Activation.AllowEdit;
                }
                columns["returnDate"].CellActivation = Activation.AllowEdit;
            }
            // Line quantities, status, meter and personal issue can change only before the
            // transfer is saved.
            if (isUnsaved)
            {
                columns["in"].CellActivation = Activation.AllowEdit;
                columns["all"].CellActivation = Activation.AllowEdit;
                columns["personalIssue"].CellActivation = Activation.AllowEdit;
                columns["twEntityCredit"].CellActivation = Activation.AllowEdit;
                columns["status"].CellActivation = Activation.AllowEdit;
                columns["meter"].CellActivation = Activation.AllowEdit;
                columns["quantity"].CellActivation = Activation.AllowEdit;
            }

            var valueForEditEnable = isUnsaved;
            TWUser.Instance.EnableControl(removeSelectedLineToolStripMenuItem, valueForEditEnable);
            lblPickTicketNumber.Visible = false;
            tbxPickTicketNumber.Visible = false;
            lblPickTicketNumber.Visible = true;
            tbxPickTicketNumber.Visible = true;
            tbxPickTicketNumber.Enabled = false;
            // The pick ticket number is fetched only for a transfer loaded from storage.
            if (_transferLoaded)
            {
                tbxPickTicketNumber.Text = _transfer.PickTicketNumber(_transfer.Header.transferId);
            }
            // The pick ticket box sits at the right while the mode buttons are shown, and further
            // left when they are hidden.
            if (rbExpressIn.Visible)
            {
                lblPickTicketNumber.Left = 650;
                lblPickTicketNumber.Top = 19;
                tbxPickTicketNumber.Left = 730;
                tbxPickTicketNumber.Top = 17;
            }
            else
            {
                lblPickTicketNumber.Left = 340;
                lblPickTicketNumber.Top = 19;
                tbxPickTicketNumber.Left = 420;
                tbxPickTicketNumber.Top = 17;
            }
        }

        /// <summary>
        /// Express check-in hides quantity, shows the user's In/Out/All columns and reloads lines
        /// from the From entity; check-out shows quantity and reloads the To side; plain transfer
        /// shows quantity and clears the photo.
        /// </summary>
        private void ApplyTransferModeRadioButton()
        {
            if (rbExpressIn.Checked)
            {
                transferLinesGrid.DisplayLayout.Bands[0].Columns["quantity"].Hidden = true;
                UserTransferExpressCheckInColumns.Instance.SetHiddenProperty(transferLinesGrid.DisplayLayout.Bands[0], false);
                LoadExpressCheckIn();
            }
            else if (rbExpressOut.Checked)
            {
                transferLinesGrid.DisplayLayout.Bands[0].Columns["quantity"].Hidden = false;
                UserTransferExpressCheckInColumns.Instance.SetHiddenProperty(transferLinesGrid.DisplayLayout.Bands[0], true);
                LoadExpressCheckOut();
            }
            else if (rbTransfer.Checked)
            {
                transferLinesGrid.DisplayLayout.Bands[0].Columns["quantity"].Hidden = false;
                UserTransferExpressCheckInColumns.Instance.SetHiddenProperty(transferLinesGrid.DisplayLayout.Bands[0], true);
                pbEmployeePhoto.Image = null;
            }
        }

        /// <summary>
        /// ClearForm works on the old `_transfer`, so this needs one to exist. State and ApplyState
        /// are set before the new Transfer is built, so the radio handler is called again
        /// afterwards to apply the mode to the new object.
        /// </summary>
        internal void CreateNewBlankTransfer()
        {
            ClearForm();
            _state = TransferState.Unsaved;
            ApplyState();
            _transfer = new Transfer();
            // A new header row must exist before BindHeader maps controls to it.
            _transfer.CreateHeaderRow();
            BindHeader();
            BindTransferLines(true);
            Update_CheckedChanged(null, null);
            cleared = false;
        }

        /// <summary>
        /// Setting the pickers to null raises their change handlers, which in express modes can
        /// reload lines.
        /// </summary>
        private void ClearForm()
        {
            // Clears the error marks left by the last IsValid.
            _validator.Reset();
            
            // Criteria Section
            _transfer.Data.TransferLines.Clear();
            clpTransferFrom.SelectedValue = null;
            cbxFromCenter.SelectedValue = null;
            cbxFromCostCode.SelectedValue = null;
            clpTransferTo.SelectedValue = null;
            cbxToCode.SelectedValue = null;
            cbxToCenter.SelectedValue = null;

            // Header Section
            tbxTransferNumber.Clear();
            cbxDeliveredBy.Text = string.Empty;
            cbxDeliveredBy.SelectedIndex = -1;
            tbCreatedOn.Text = string.Empty;

            // The header tag records the All check box state as unchecked.
            transferLinesGrid.DisplayLayout.Bands[0].Columns["All"].Header.Tag = CheckState.Unchecked;
            cclItems.Count = 0;
            clpResponsibleParty.SelectedValue = null;
        }

        /// <summary>
        /// Switching to Edit leaves lines locked; ApplyState unlocks only the header cost fields,
        /// the return date and, with the entitlement, the cost columns.
        /// </summary>
        private void EditCostInfo()
        {
            MessageBox.Show("Please note that Changes made to Cost Center and Cost Code fields will only be applied to Job Cost and Billing entries that have never been posted.", "Note:", MessageBoxButtons.OK);
            _state = TransferState.Edit;
            ApplyState();
        }

        // Bind
        private void BindHeader()
        {
            // Maps each header column to its control through Binder.Map. A stored cost code is
            // also passed to the entity controller as DefaultCostCodeId and selected directly;
            // without one the default is cleared.
            var header = _transfer.Data.TransferHeader;

            tbxTransferNumber.Text = _transfer.Header.transferNumber;
            // Shown as month/day/year with a 12-hour clock and AM/PM marker, using invariant
            // culture so the format does not depend on the machine's settings.
            tbCreatedOn.Text = _transfer.Header.createdOn.ToString("MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture);

            Binder.Map(_transfer.Header, header.twEntityIdFromColumn, clpTransferFrom);
            Binder.Map(_transfer.Header, header.costCenterIdFromColumn, cbxFromCenter);
            Binder.Map(_transfer.Header, header.costCodeIdFromColumn, cbxFromCostCode);
            if (_transfer.Header.IscostCodeIdFromNull())
            {
                _fromEntityController.DefaultCostCodeId = null;
            }
            else
            {
                _fromEntityController.DefaultCostCodeId = _transfer.Header.costCodeIdFrom;
                cbxFromCostCode.SelectedValue = _transfer.Header.costCodeIdFrom;
            }

            Binder.Map(_transfer.Header, header.twEntityIdToColumn, clpTransferTo);
            Binder.Map(_transfer.Header, header.costCenterIdToColumn, cbxToCenter);
            Binder.Map(_transfer.Header, header.costCodeIdToColumn, cbxToCode);

            Binder.Map(_transfer.Header, header.responsiblePartyIdColumn, clpResponsibleParty);
            if (_transfer.Header.IscostCodeIdToNull())
            {
                _toEntityController.DefaultCostCodeId = null;
            }
            else
            {
                _toEntityController.DefaultCostCodeId = _transfer.Header.costCodeIdTo;
                cbxToCode.SelectedValue = _transfer.Header.costCodeIdTo;
            }
            
            Binder.Map(_transfer.Header, header.assignmentDateColumn, udtAssignedOn);
            Binder.Map(_transfer.Header, header.returnDateColumn, uccReturnDate);
            Binder.Map(_transfer.Header, header.docNumberColumn, tbxDocumentNumber);
            Binder.Map(_transfer.Header, header.deliveredByIdColumn, cbxDeliveredBy);
            Binder.Map(_transfer.Header, header.notesColumn, tbxMessage);
            var transferId = _transfer.Header.transferId;
            // The signature image is cached under the transfer id and resized before display;
            // without one the box is cleared.
            if (ImageCache.Instance.ContainsImage(UserInfo.OrgId, transferId, true))
            {
                var image = ImageCache.Instance.GetImage(UserInfo.OrgId, transferId, false);
                pictureBoxSignature.Image = ResizeImage.ResizeAnImage(image, 100, 350);
            }
            else
                pictureBoxSignature.Image = null;

            // Transferred By is display-only; ApplyState keeps the box disabled.
            tbxTransferredBy.Text = _transfer.Header.assignedBy;
        }

        /// <summary>
        /// Checks rbTransfer before and after loading, so the mode handler only changes column
        /// visibility and the photo and leaves the loaded lines alone. The mode buttons are hidden.
        /// _state is not changed here; callers set it.
        /// </summary>
        private void LoadTransfer(Guid transferId)
        {
            rbTransfer.Checked = true;
            cleared = false;
            _transfer = new Transfer();
            _transfer.GetTransfer(transferId);
            _transferLoaded = true;
            BindHeader();
            BindTransferLines(true);
            rbTransfer.Checked = true;
            rbExpressIn.Visible = false;
            rbExpressOut.Visible = false;
            rbTransfer.Visible = false;
        }

        /// <summary>
        /// State is set before loading so the ApplyState call afterwards locks the form.
        /// </summary>
        internal void OpenTransferReadOnly(Guid transferId)
        {
            _state = TransferState.ReadOnly;
            LoadTransfer(transferId);
            ApplyState();
        }

        /// <summary>
        /// Copies destination and cost fields from a pick ticket; each null field is skipped,
        /// leaving the current selection. Notes are copied only under the
        /// CopyPickTicketNotesToTransfer flag, and setting To raises its change handler.
        /// </summary>
        internal void SetPickTicketInfo(dsPickTicketHeaders.PickTicketHeadersRow pTicket)
        {
            var flags = Ioc.Resolve<IFlagsAdapter>();
            bool copyPickTicketNotesOnXfer = flags.GetFlag("CopyPickTicketNotesToTransfer", false);

            clpTransferTo.SelectedValue = pTicket.pickForId;
            if (copyPickTicketNotesOnXfer)
            {
                tbxMessage.Text = pTicket.note;
            }
            if (!pTicket.IspickFromCostCenterIdNull())
            {
                cbxFromCenter.SelectedValue = pTicket.pickFromCostCenterId;
            }
            if (!pTicket.IspickForCostCenterIdNull())
            {
                cbxToCenter.SelectedValue = pTicket.pickForCostCenterId;
            }
            if (!pTicket.IspickFromCostCodeIdNull())
            {
                cbxFromCostCode.SelectedValue = pTicket.pickFromCostCodeId;
            }
            if (!pTicket.IspickForCostCodeIdNull())
            {
                cbxToCode.SelectedValue = pTicket.pickForCostCodeId;
            }
            // Uses the same right-side position that ApplyState uses while the mode buttons are
            // shown.
            lblPickTicketNumber.Left = 650;
            lblPickTicketNumber.Top = 19;
            lblPickTicketNumber.Visible = true;
            tbxPickTicketNumber.Left = 730;
            tbxPickTicketNumber.Top = 17;
            tbxPickTicketNumber.Visible = true;
            tbxPickTicketNumber.Enabled = false;
            tbxPickTicketNumber.Text = pTicket.number.ToString();
        }

        /// <summary>
        /// Raises the event only when it has subscribers.
        /// </summary>
        protected virtual void OnWorkOrderAssignmentHistoryRefreshRequestEvent(DataEventArgs<bool> e)
        {
             WorkOrderAssignmentHistoryRefreshRequestEvent?.Invoke(this, e);
        }
        
        /// <summary>
        /// Adds one line for the row. The Do Not Transfer prompt appears only when the item is not
        /// on the transfer yet; declining drops the tool from the meter list and skips the row.
        /// </summary>
        private void AddNewRowToXfer(dsScanBoxView.ScanBoxViewRow row)
        {
            var rows = new DataView(_transfer.Data.TransferLines)
            {
                RowFilter = "itemId = '" + row.itemId + "'"
            };

            if (Transfer.IsDoNotTransfer(row) && rows.Count == 0)
            {
                var res = MessageBox.Show(row.description + " - " + row.itemNumber + " has a status of Do Not Transfer. Do you wish to override?", "Do not transfer", MessageBoxButtons.YesNo);
                if (res != DialogResult.Yes)
                {
                    _requiredMeterCheckItems.RemoveAll(x => x.ItemId == row.itemId);
                    return;
                }
            }

            _transfer.AddNewTransferLine(row);

            // Tools added here join the meter list even if they came from kit contents rather than
            // the scan.
            if (row.itemType == "T")
            {
                if (!_requiredMeterCheckItems.Any(a => a.ItemId == row.itemId))
                    _requiredMeterCheckItems.Add(new RequiredMeterCheckRow
                    {
                        ItemId = row.itemId,
                        MasterId = row.masterId,
                        MeterRequired = false
                    });
            }
        }

        /// <summary>
        /// Only clears the status label.
        /// </summary>
        private void BindData()
        {
            lbStatus.Text = string.Empty;
        }

        /// <summary>
        /// Re-reads the flag, then on the UI thread updates the item count, rebinds the grid,
        /// optionally clears the selection, and marks a warning on rows whose cached original
        /// quantity is zero or less. Rows without a cached quantity get no icon; a cached 0 gets
        /// one.
        /// </summary>
        private void BindTransferLines(bool clearActiveLine = true)
        {
            _ownerIsRootForQuantityTools = Ioc.Resolve<IFlagsAdapter>().GetFlag("OwnerIsRootForQuantityTools", false);
            this.InvokeIfRequired(() =>
                                                     {
                                                         cclItems.Count = _transfer.Data.TransferLines.Count;
                                                         transferLinesGrid.DataSource = _transfer.Data.TransferLines;

                                                         if (clearActiveLine)
                                                         {
                                                             transferLinesGrid.ActiveRow = null;
                                                             transferLinesGrid.Selected.Rows.Clear();
                                                         }

                                                         foreach (var row in transferLinesGrid.Rows)
                                                         {
                                                             // recordId is the key shared by the grid,
                                                             // FindByrecordId and OriginalRowQuantities.
                                                             var id = Guid.Parse(row.Cells["recordId"].Value.ToString());
                                                             if (!_transfer.OriginalRowQuantities.ContainsKey(id))
                                                                 continue;

                                                             if (_transfer.OriginalRowQuantities[id] <= 0)
                                                             {
                                                                 row.Cells[NEGATIVE_KEY_NAME].Appearance.ImageBackground =
                                                                     Properties.Resources.warn;
                                                                 row.Cells[NEGATIVE_KEY_NAME].ToolTipText =
                                                                     "This transaction will create a negative stock value.";
                                                             }
                                                         }
                                                     });
        }

        // When a kit is added, please call *this* method to add it to the grid (as it will cascade the 
        // parts belonging to the kit as well)
        private void AddRowToXfer(dsScanBoxView.ScanBoxViewRow kitRow)
        {
            // The business object returns the kit's contents as scan rows; each goes only through
            // the duplicate check, not through the kit question again.
            var kitContentView = Transfer.AddKitToXfer(kitRow);
            foreach (dsScanBoxView.ScanBoxViewRow view in kitContentView.ScanBoxView)
            {
                CheckIsRowAlreadyOnXfer(view);
            }
        }

        /// <summary>
        /// Rows inside a kit, whether kits themselves or not, are pushed and the user is asked. A
        /// standalone kit is added and its contents follow only if the kit line exists afterwards,
        /// which a declined Do Not Transfer prompt prevents. A plain item is added directly.
        /// </summary>
        private void CheckIsRowAKit(dsScanBoxView.ScanBoxViewRow row)    // called only from CheckIfRowCanBeAdded
        {
            if (Transfer.IsRowAKit(row))    // This row is a kit
            {
                if (Transfer.IsRowInAKit(row))  // This row is both a Kit and In a Kit....
                {
                    _kitRowStack.Push(row);
                    ProcessDialogChoice(row);
                }
                else
                {
                    CheckIsRowAlreadyOnXfer(row);     // Add the whole kit...
                    var rows = new DataView(_transfer.Data.TransferLines)
                                            {
                                                RowFilter = "itemId = '" + row.itemId + "'"
                                            };
                    if (rows.Count > 0)
                    {
                        AddEntireKit(row, row.itemId);
                    }
                }
            }
            else    // Not a kit. 
            {
                if (Transfer.IsRowInAKit(row))    // This is not a Kit, but it is in a Kit...
                {
                    _kitRowStack.Push(row);
                    ProcessDialogChoice(row);
                }
                else    // This is not a Kit, nor is it in a Kit, so let's add it....
                {
                    CheckIsRowAlreadyOnXfer(row);
                }
            }
        }

        /// <summary>
        /// Loads the contents of lookupKey and adds each as a line with a new recordId and the
        /// user's stockpoint, recursing into nested kits. The row itself is then passed again; a
        /// tool or kit already present only gets its All/In/Out reset. A non-kit row also brings in
        /// its parent kit by kitId.
        /// </summary>
        private void AddEntireKit(dsScanBoxView.ScanBoxViewRow row, Guid lookupKey)
        {
            var kitContents = new Kits().Get(lookupKey);
            var kitLookup = new dsScanBoxView.ScanBoxViewDataTable();

            if (kitContents.KitContentsView.Rows.Count > 0)
            {
                foreach (dsKitContentsView.KitContentsViewRow contentRow in kitContents.KitContentsView.Rows)
                {
                    // Non-tool, non-kit contents with zero quantity are skipped: a material with
                    // quantity 0 is left out, while a tool or kit is kept regardless of quantity.
                    if ("TK".IndexOf(contentRow.itemType, StringComparison.Ordinal) < 0 && contentRow.quantity == 0)
                    {
                        continue;
                    }

                    var tempRow = kitLookup.NewScanBoxViewRow();

                    tempRow.description = contentRow.description;
                    tempRow.assignedTo = contentRow.assignedTo;
                    tempRow.descriptionId = contentRow.descriptionId;
                    tempRow.entityId = contentRow.entityId;
                    tempRow.itemId = contentRow.itemId;
                    tempRow.itemNumber = contentRow.itemNumber;
                    tempRow.itemType = contentRow.itemType;
                    tempRow.kitId = contentRow.kitId;
                    tempRow.masterId = contentRow.masterId;
                    tempRow.masterNumber = contentRow.masterNumber;
                    tempRow.organizationId = contentRow.organizationId;
                    tempRow.ownerId = contentRow.ownerId;
                    tempRow.returnToId = contentRow.returnToId;
                    tempRow.personalIssue = contentRow.personalIssue;
                    tempRow.quantity = contentRow.quantity;
                    
                    // A fresh recordId per copied row keeps line keys unique for FindByrecordId
                    // and OriginalRowQuantities.
                    tempRow.recordId = Guid.NewGuid();
                    tempRow.stockpointId = TWUser.Instance.CurrentStockpointId;

                    if (!contentRow.IsitemStatusIdNull())
                    {
                        tempRow.itemStatusId = contentRow.itemStatusId;
                    }
                    if (!contentRow.IsmanufacturerNull())
                    {
                        tempRow.manufacturer = contentRow.manufacturer;
                    }
                    if (!contentRow.IsmeterLevelNull())
                    {
                        tempRow.meterLevel = contentRow.meterLevel;
                    }
                    if (!contentRow.IsmodelNull())
                    {
                        tempRow.model = contentRow.model;
                    }
                    kitLookup.AddScanBoxViewRow(tempRow);
                    
                    CheckIsRowAlreadyOnXfer(tempRow);

                    // A nested kit also brings in its own contents through AddRowToXfer.
                    if (contentRow.itemType == "K")
                    {
                        AddRowToXfer(tempRow);
                    }
                }
            }

            CheckIsRowAlreadyOnXfer(row);

            if (!Transfer.IsRowAKit(row))
            {
                // The parent kit is looked up by the row's kitId and the first returned row is
                // copied.
                var scanBox = new ScanBoxView();
                scanBox.ReturnScanBoxViewById(row.kitId);
                var newScanBoxTable = scanBox.DataTable;
                var newRow = kitLookup.NewScanBoxViewRow();

                newRow.description = newScanBoxTable[0].description;
                newRow.assignedTo = newScanBoxTable[0].assignedTo;
                newRow.descriptionId = newScanBoxTable[0].descriptionId;
                newRow.entityId = newScanBoxTable[0].entityId;
                newRow.itemId = newScanBoxTable[0].itemId;
                newRow.itemNumber = newScanBoxTable[0].itemNumber;
                newRow.itemType = newScanBoxTable[0].itemType;
                newRow.masterId = newScanBoxTable[0].masterId;
                newRow.masterNumber = newScanBoxTable[0].masterNumber;
                newRow.organizationId = newScanBoxTable[0].organizationId;
                newRow.ownerId = newScanBoxTable[0].ownerId;
                newRow.returnToId = newScanBoxTable[0].returnToId;
                newRow.personalIssue = newScanBoxTable[0].personalIssue;
                newRow.quantity = newScanBoxTable[0].quantity;
                newRow.recordId = Guid.NewGuid();
                newRow.stockpointId = TWUser.Instance.CurrentStockpointId;
                kitLookup.AddScanBoxViewRow(newRow);
                
                if (newRow.itemType == "K")
                {
                    AddRowToXfer(newRow);
                }
                
                CheckIsRowAlreadyOnXfer(newRow);    // Add the kit to the grid.
            }
        }

        /// <summary>
        /// If the user picks None, the tool leaves the meter list and CloseMe closes the pane or
        /// resets to a blank transfer. Otherwise the waiting row is popped and added; Deassociate
        /// also records its inventory key in BreakFromKit, which RemoveLine prunes when the kit
        /// line goes.
        /// </summary>
        private void ProcessDialogChoice(dsScanBoxView.ScanBoxViewRow row)     // User has to decide on explosion of kit (1x)
        {
            var dlg = new QuestionXferKit(row, Transfer.IsRowAKit(row) ? KIT_IN_KIT_MSG : TOOL_IN_KIT_MSG);
            dlg.ShowDialog();
            if (dlg.Answer == QuestionXferKit.Answers.None)
            {
                _requiredMeterCheckItems.RemoveAll(r => r.ItemId == row.itemId);
                CloseMe();
            }
            else
            {
                dsScanBoxView.ScanBoxViewRow rowInKit = _kitRowStack.Pop();

                if (dlg.Answer == QuestionXferKit.Answers.Deassociate)
                {
                    _transfer.BreakFromKit.Add(InventoryKeyFactory.Create(rowInKit));
                }

                CheckIsRowAlreadyOnXfer(rowInKit);
            }
        }

        /// <summary>
        /// One match for a tool or kit resets it to All checked with In 1 and Out 0. For a quantity
        /// item in express check-in, each rescan moves one unit from Out to In: In 2, Out 3 becomes
        /// In 3, Out 2. In other modes, or with zero or several matches, a new line is added.
        /// </summary>
        private void CheckIsRowAlreadyOnXfer(dsScanBoxView.ScanBoxViewRow row)
        {
            var rows = new DataView(_transfer.Data.TransferLines)
            {
                RowFilter = "itemId = '" + row.itemId + "'"
            };
            if (rows.Count == 1)
            {
                var line = (dsTransfer.TransferLinesRow)rows[0].Row;
                if ("TK".IndexOf(row.itemType, StringComparison.Ordinal) >= 0)
                {
                    line["all"] = true;
                    line["in"] = 1;
                    line["out"] = 0;
                }
                else
                {
                    if (rbExpressIn.Checked)
                    {
                        line["in"] = Convert.ToInt32(line["in"]) + 1;
                        if (Convert.ToInt32(line["out"]) >= 1)
                        {
                            line["out"] = Convert.ToInt32(line["out"]) - 1;
                        }
                    }
                    else
                    {
                        AddNewRowToXfer(row);
                    }
                }
            }
            else
            {
                AddNewRowToXfer(row);
            }
        }

        /// <summary>
        /// Thin entry point into the kit decision chain.
        /// </summary>
        private void CheckIfRowCanBeAdded(dsScanBoxView.ScanBoxViewRow row)
        {
            CheckIsRowAKit(row);
        }

        /// <summary>
        /// Loads every status code and collects the live lines whose status sends to lost and found
        /// or marks destroyed. These go to the retire dialog, and OK stores its result for Process.
        /// Those lines are then deleted whatever the dialog answer, and AcceptChanges commits all
        /// line changes before Process.
        /// </summary>
        private void CheckRowStatus()
        {
            var statusCodes = ListItemFactory.GetListItem(ListType.StatusCodes);
            statusCodes.Fill(null, true, ListOptions.All, true);

            var retireItems = new dsScanBoxView();
            _itemsToRetire = null;
            foreach (var row in _transfer.Data.TransferLines)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                if (row.IsstatusIdNull())
                    continue;

                // A status id missing from the loaded list is skipped.
                var sc = (dsStatusCodes.StatusCodesRow)statusCodes.GetById(row.statusId);
                if (sc == null)
                    continue;

                if (sc.sendToLostAndFound || sc.destroyed)
                {
                    var newrow = retireItems.ScanBoxView.NewScanBoxViewRow();
                    // Carrying recordId lets the loop after the dialog find and delete the
                    // matching transfer lines.
                    newrow.recordId = row.recordId;
                    newrow.assignedTo = row.twEntityCredit;
                    newrow.description = row.description;
                    newrow.entityId = row.twEntityCreditId;
                    newrow.itemId = row.itemId;
                    newrow.itemNumber = row.itemNumber;
                    newrow.itemStatusId = row.statusId;
                    newrow.itemType = row.type;
                    if (!row.IskitIdNull())
                    {
                        newrow.kitId = row.kitId;
                    }
                    if (!row.IsmeterNull())
                    {
                        newrow.meterLevel = row.meter;
                    }
                    newrow.organizationId = row.organizationId;
                    newrow.ownerId = row.ownerId;
                    newrow.personalIssue = row.personalIssue;
                    newrow.quantity = row.quantity;
                    newrow.returnToId = row.returnToId;
                    retireItems.ScanBoxView.AddScanBoxViewRow(newrow);
                }
            }
            if (retireItems.ScanBoxView.Rows.Count > 0)
            {
                var r = new GARMEVIO.Enterprise.Business.LostAndFound.Retirement();
                r.LoadRetireToolsView(retireItems);
                var c = new ctrRetireTools();
                c.Setup(r, true);
                var res = c.ShowDialog("Retire Tools", true);
                if(res == DialogResult.OK)
                {
                    _itemsToRetire = c.GetResult();
                }
                retireItems.AcceptChanges();
                foreach(var retireRow in retireItems.ScanBoxView)
                {
                    var tranferRow = _transfer.Data.TransferLines.FindByrecordId(retireRow.recordId);
                    tranferRow.Delete();
                }
               
            }
            _transfer.Data.AcceptChanges();
        }

        /// <summary>
        /// Called after processing, from the kit dialog and from CleanUp.
        /// </summary>
        private void CloseMe()
        {
            // If option checked close window; otherwise go back to clear form
            if (!cbKeepWindowOpen.Checked)
            {
                CloseMyPane(this);
                // Makes the next AddItemsToTransfer start a new blank transfer.
                cleared = true;
            }
            else CreateNewBlankTransfer();
        }

        /// <summary>
        /// Hides, rather than disables, each tool whose key exists on the first toolbar.
        /// </summary>
        private void DisableNonImplementedButtons(params string[] navConstants)
        {
            foreach (string navConstant in navConstants)
            {
                if (ultraToolbarsManager1.Toolbars[0].Tools.Exists(navConstant))
                    ultraToolbarsManager1.Toolbars[0].Tools[navConstant].InstanceProps.Visible = DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Requires both From and To entities and a transfer number string. Also clears `cleared`,
        /// so calling it marks the form as in use.
        /// </summary>
        private bool IsValid()
        {
            cleared = false;
            _validator.Reset();
            _validator.IsValueSelected(clpTransferFrom);
            _validator.IsValueSelected(clpTransferTo);
            _validator.IsString(tbxTransferNumber);
            return _validator.AllTestsPassed;
        }

        /// <summary>
        /// Clears the lines, then for a found From entity shows the photo of employees (type
        /// starting with "E") and fills the lines from entities that are not stockpoints; a
        /// stockpoint gives an empty list. To is always set to the user's stockpoint, and the
        /// header check box follows the user's auto-check preference, loaded once.
        /// </summary>
        private void LoadExpressCheckIn()
        {
            _transfer.Data.TransferLines.Rows.Clear();

            if (clpTransferFrom.SelectedValue != null)
            {
                var selectedId = clpTransferFrom.SelectedValue.Value;
                var selectedLocation = _entities.ListItem.GetById(selectedId) as dsEntityView.TWEntitiesRow;

                if (selectedLocation != null)
                {
                    if (selectedLocation.entityType.StartsWith("E"))
                    {
                        pbEmployeePhoto.Image = ImageCache.Instance.GetImage(UserInfo.OrgId, selectedId, false);
                    }

                    if (!selectedLocation.stockpoint)
                    {
                        for (var i = 0; i < _transfer.Data.TransferLines.Count; i++)
                        {
                            _transfer.Data.TransferLines[i].Delete();
                        }
                        _transfer.ExpressFill(selectedId);
                    }
                }
            }
            else
            {
                pbEmployeePhoto.Image = null;
            }
            // Setting To raises its change handler, which in check-in mode only updates the
            // responsible party settings.
            clpTransferTo.SelectedValue = TWUser.Instance.CurrentStockpointId;

            BindTransferLines(true);
            if(_autoCheckExpressCheckInLines == null)
                _autoCheckExpressCheckInLines = new UserPreferencesService().LoadUserPreferences(MyUser).User.AutoCheckExpressCheckInLines;
            _expressAllHeaderCheckbox.Checked = _autoCheckExpressCheckInLines.GetValueOrDefault(false);

        }

        /// <summary>
        /// Shows the photo of an employee destination and always sets From to the user's
        /// stockpoint; the lines are not changed.
        /// </summary>
        private void LoadExpressCheckOut()
        {
            if (clpTransferTo.SelectedValue != null)
            {
                var selectedId = clpTransferTo.SelectedValue.Value;
                var selectedLocation = (dsEntityView.TWEntitiesRow)_entities.ListItem.GetById(selectedId);
                if (selectedLocation.entityType.StartsWith("E"))
                {
                    pbEmployeePhoto.Image = ImageCache.Instance.GetImage(UserInfo.OrgId, selectedId, false);
                }
            }
            else
            {
                pbEmployeePhoto.Image = null;
            }
            clpTransferFrom.SelectedValue = TWUser.Instance.CurrentStockpointId;
        }

        /// <summary>
        /// Copies form values into the header before saving and returns the transfer id. createdOn
        /// is now, and a null assigned-on also becomes now. Errors are reported and rethrown.
        /// </summary>
        private Guid Latch()
        {
            try
            {
                var recordId = _transfer.Header.transferId;
                var header = _transfer.HeaderTable;
                var now = DateTime.Now;

                _transfer.Header.createdOn = now;
                _transfer.Header.transferNumber = tbxTransferNumber.Text;
                if (udtAssignedOn.Value == null)
                {
                    _transfer.Header.assignmentDate = now;
                }
                else
                {
                    _transfer.Header.assignmentDate = (DateTime)udtAssignedOn.Value;
                }
                
                // The return date is clamped into the fixed min/max window, and the calendar is
                // updated to show the clamped value.
                Binder.Map(uccReturnDate.Value, header, header.returnDateColumn);
                if (uccReturnDate.Value != null)
                {
                    var min = new DateTime(1900, 1, 1);
                    var max = new DateTime(2079, 6, 6);
                    if (_transfer.Header.returnDate < min)
                    {
                        _transfer.Header.returnDate = min;
                        uccReturnDate.Value = min;
                    }
                    if (_transfer.Header.returnDate > max)
                    {
                        _transfer.Header.returnDate = max;
                        uccReturnDate.Value = max;
                    }
                }
                Binder.Map(tbxDocumentNumber.Text, header, header.docNumberColumn);
                Binder.Map(cbxDeliveredBy, header, header.deliveredByIdColumn);
                Binder.Map(cbxDeliveredBy.Text, header, header.deliveredByColumn);
                Binder.Map(tbxMessage.Text, header, header.notesColumn);

                _transfer.Header.twEntityFrom = clpTransferFrom.Text;
                // From cost fields, the To entity and the responsible party are written only when
                // a From entity is selected; To cost center and code are written in every case.
                if (clpTransferFrom.SelectedValue != null)
                {
                    _transfer.Header.twEntityIdFrom = clpTransferFrom.SelectedValue.Value;
                    Binder.Map(cbxFromCenter, header, header.costCenterIdFromColumn);
                    if (cbxFromCostCode.SelectedValue != null)
                    {
                        _transfer.Header.costCodeIdFrom = cbxFromCostCode.SelectedValue.Value;
                    }
                    else
                    {
                        _transfer.Header.SetcostCodeIdFromNull();
                    }
                    _transfer.Header.twEntityTo = clpTransferTo.Text;
                    if (clpTransferTo.SelectedValue != null)
                    {
                        _transfer.Header.twEntityIdTo = clpTransferTo.SelectedValue.Value;
                    }
                    if (clpResponsibleParty.SelectedValue != null)
                    {
                        _transfer.Header.responsiblePartyId = clpResponsibleParty.SelectedValue.Value;
                    }
                    else
                    {
                        _transfer.Header.SetresponsiblePartyIdNull();
                    }
                }

                Binder.Map(cbxToCenter, header, header.costCenterIdToColumn);
                Binder.Map(cbxToCenter.Text, header, header.costCenterToColumn);
                if (cbxToCode.SelectedValue != null)
                {
                    _transfer.Header.costCodeIdTo = cbxToCode.SelectedValue.Value;
                    _transfer.Header.costCodeTo = cbxToCode.Text;
                }
                else
                {
                    _transfer.Header.SetcostCodeIdToNull();
                    _transfer.Header.costCodeTo = string.Empty;
                }

                // In express check-in each line's quantity becomes its In count, a null In
                // counting as 0: a line of 5 with In 3 is saved with quantity 3.
                if (rbExpressIn.Checked)
                {
                    for (var i = 0; i < _transfer.Data.TransferLines.Count; i++)
                    {
                        var row = _transfer.Data.TransferLines[i];

                        if (row["in"] == DBNull.Value)
                        {
                            row["in"] = 0;
                        }
                        row.quantity = Convert.ToInt32(row["in"]);
                    }
                }
                return recordId;
            }
            catch (Exception ex)
            {
                Errors.Submit(ex, ErrorCode.Unexpected);
                throw;
            }
        }

        /// <summary>
        /// Locks the toolbar, validates, requires lines, latches the form, then lets the user stop
        /// on certification issues. Edit saves header and lines; a new transfer goes through
        /// retirement, processing and ProcessCompleted. The finally block unlocks the toolbar and
        /// clears PickedItems even on early returns.
        /// </summary>
        private void Process()
        {
            try
            {
                using (new WaitCursorChanger(this))
                {
                    ultraToolbarsManager1.LockToolbars = true;
                    if (!IsValid())
                    {
                        return;
                    }
                    // A transfer with no lines is refused before anything is written to the
                    // header.
                    if (!(_transfer.Data.TransferLines.Count > 0))
                    {
                        MessageBox.Show("You must have transfer lines added to process");
                        return;
                    }

                    var processId = Latch();

                    var missingCerts = _transfer.GetMissingCertifications();
                    if (missingCerts.Count > 0)
                    {
                        String missingDetails = "";
                        foreach (var issue in missingCerts)
                        {
                            // Each issue becomes one bulleted line of the prompt.
                            missingDetails += "  * " + issue.Message + "\n";
                        }
                        DialogResult result = MessageBox.Show(
                            "One of more certification issues are present:\n\n" +
                            missingDetails +
                            "\nDo you wish to continue?",
                            "Certification(s) Issues",
                            MessageBoxButtons.YesNo);

                        if (result != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    if (_state == TransferState.Edit)
                    {
                        _transfer.UpdateHeaderAndLines();
                        CloseMe();
                        BroadcastProcessCompleted();
                    }
                    else
                    {
                        CheckRowStatus();
                        _transfer.Process(_itemsToRetire, PickedItems);
                        // Rebinds without clearing the selection, so the processed lines stay
                        // shown until CloseMe resets or closes.
                        BindTransferLines(false);
                        ProcessCompleted(processId);
                    }
                }
            }
            catch (Exception ex)
            {
                Errors.Submit(ex, ErrorCode.Unexpected);
                throw;
            }
            finally
            {
                ultraToolbarsManager1.LockToolbars = false;
                PickedItems = null;
            }
        }

        /// <summary>
        /// Tracks the line count, links the work order when one is set, broadcasts, then closes or
        /// resets. Printing uses the passed id rather than `_transfer`, because CloseMe may already
        /// have replaced `_transfer` with a blank one.
        /// </summary>
        private void ProcessCompleted(Guid transferId)
        {
            try
            {
                TWAnalytics.Instance.Track("Processed Transfer", new Dictionary<string, Object>{{"numLines", _transfer.Data.TransferLines.Count}});
                if (WorkOrderId != null)
                {
                    var newService = new WorkOrderTransfers();
                    newService.CreateNew((Guid)WorkOrderId, transferId);
                    WorkOrderId = null;

                    // Refresh Transition History
                    OnWorkOrderAssignmentHistoryRefreshRequestEvent(new DataEventArgs<bool>(true));
                }

                BroadcastProcessCompleted();
                CloseMe();
                if (cbxPrint.Checked)
                {
                    ReportingWorkItem.DisplayTransferTicket(transferId);
                }
            }
            catch (Exception ex)
            {
                Errors.Submit(ex, ErrorCode.Unexpected);
                throw;
            }
        }

        private void BroadcastProcessCompleted()
        {
            TransferProcessedEvent?.Invoke(this, new DataEventArgs<bool>(true));
        }

        /// <summary>
        /// Deletes the selected lines. Ids are copied first so deletions cannot disturb the loop
        /// over the selection. A kit line also deletes its direct members and its BreakFromKit
        /// entries; a kit member shows a message and stops at once, keeping lines deleted earlier
        /// in the call and skipping the rebind.
        /// </summary>
        private void RemoveLine()
        {
            if (transferLinesGrid.Selected.Rows.Count <= 0)
                return;

            var rowIdList = new Guid[transferLinesGrid.Selected.Rows.Count];
            for (int i = 0; i < transferLinesGrid.Selected.Rows.Count; i++)
            {
                rowIdList[i] = new Guid(transferLinesGrid.Selected.Rows[i].Cells["recordId"].Value.ToString());
            }

            foreach (var rowId in rowIdList)
            {
                var rowToDelete = _transfer.Data.TransferLines.FindByrecordId(rowId);

                if (rowToDelete == null)
                    continue;

                if (rowToDelete.type == "K")
                {
                    var kitItemId = rowToDelete.itemId;
                    var rows = new DataView(_transfer.Data.TransferLines)
                    {
                        RowFilter = "kitId = '" + kitItemId + "'"
                    };
                    if (rows.Count > 0)
                    {
                        foreach (DataRowView tobeDeleted in rows)
                        {
                            _transfer.Data.TransferLines.FindByrecordId(new Guid(tobeDeleted["recordId"].ToString()))
                                .Delete();
                        }
                    }

                    // Walks backwards so removing an entry does not skip the one after it.
                    for (int i = _transfer.BreakFromKit.Count - 1; i >= 0; i--)
                    {
                        var key = _transfer.BreakFromKit[i];
                        if (key.KitId == kitItemId)
                        {
                            _transfer.BreakFromKit.Remove(key);
                        }
                    }
                }
                else
                {
                    if (!rowToDelete.IskitIdNull()) // This is part of a Kit -Do Not Delete
                    {
                        MessageBox.Show("You can not remove this line as it is part of a kit");
                        return;
                    }
                }

                // Drops the cached stock quantity for the removed line.
                if (_transfer.OriginalRowQuantities.ContainsKey(rowId))
                {
                    _transfer.OriginalRowQuantities.Remove(rowId);
                }

                rowToDelete.Delete();
            }

            // Rebinding refreshes the item count and the warnings.
            BindTransferLines(true);
        }

        /// <summary>
        /// +1 asks subscribers for the next transfer.
        /// </summary>
        private void RequestNextTool()
        {
            RequestNextTransferEvent?.Invoke(this, new DataEventArgs<int>(1));
        }

        /// <summary>
        /// -1 asks subscribers for the previous transfer.
        /// </summary>
        private void RequestPreviousTool()
        {
            RequestNextTransferEvent?.Invoke(this, new DataEventArgs<int>(-1));
        }

        /// <summary>
        /// Checking gives every line In equal to quantity and Out 0; unchecking gives In 0 and Out
        /// equal to quantity.
        /// </summary>
        private void CheckOrUncheckAll(bool check)
        {
            foreach (var row in _transfer.Data.TransferLines)
            {
                row["all"] = check;
                row["in"] = check ? row.quantity : 0;
                row["out"] = check ? 0 : row.quantity;
            }
            UpdateRefreshTransferLinesGrid();
        }

        /// <summary>
        /// An unsaved transfer has no stored id, so nothing is shown; locked or edited transfers
        /// show attachments by transfer id, and any other state throws.
        /// </summary>
        private void ViewAttachments()
        {
            if (_state == TransferState.Unsaved)
                return;
            else if (_state == TransferState.ReadOnly || _state == TransferState.Edit)
            {
                var c = new GARMEVIO.Enterprise.Views.Attachments.ctrAttachments();
                c.Init(_transfer.Header.transferId, false);
                c.ShowDialog();
                return;
            }
            throw new StateException("Unknown state " + _state);
        }

        /// <summary>
        /// Quantity changes matter in plain transfer and check-out; All, In and Out changes matter
        /// in check-in. For example, "in" in plain transfer returns false.
        /// </summary>
        private bool IsKeyForUpdatingNegativeStock(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;

            if ((rbTransfer.Checked || rbExpressOut.Checked) && string.Compare(key, "quantity", StringComparison.Ordinal) == 0)
            {
                return true;
            }
            if (rbExpressIn.Checked && (string.Compare(key, "all", StringComparison.Ordinal) == 0 || string.Compare(key, "in", StringComparison.Ordinal) == 0 || string.Compare(key, "out", StringComparison.Ordinal) == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only quantity ("Q") and material ("M") lines are checked. The warning shows when the
        /// original quantity is below the adjustment: stock 4 with quantity 6 warns, stock 6 with
        /// quantity 6 does not.
        /// </summary>
        private void UpdateTransferLinesRowNegativeStock(UltraGridRow ultraGridRow)
        {
            if (!ultraGridRow.Cells.Exists(NEGATIVE_KEY_NAME))
            {
                Debug.Fail("Negative key does not exist in ultra grid.");
            }

            if (ultraGridRow.Cells.Exists("type") && (object)ultraGridRow.Cells["type"] != DBNull.Value)
            {
                var transferType = ultraGridRow.Cells["type"].Value.ToString();
                if (transferType != "Q" && transferType != "M")
                    return;
            }
            else
            {
                Debug.Fail("Type does not exist.");
            }

            var origCount = GetOriginalQuantity(ultraGridRow);
            var adjustment = GetAdjustmentQuantity(ultraGridRow);

            ultraGridRow.Cells[NEGATIVE_KEY_NAME].Appearance.ImageBackground = (origCount < adjustment ? Properties.Resources.warn : null);
            ultraGridRow.Cells[NEGATIVE_KEY_NAME].ToolTipText = (origCount < adjustment ? "This transaction will create a negative stock value." : null);
        }

        /// <summary>
        /// In check-in the row's own quantity cell is the original. In plain transfer and check-out
        /// the stock count is read from OriginalRowQuantities by recordId, or fetched for the
        /// line's inventory key and cached. A failed fetch is reported and gives 0.
        /// </summary>
        private int GetOriginalQuantity(UltraGridRow ultraGridRow)
        {
            if (rbExpressIn.Checked)
            {
                return GetUltraGridCellQuantity("quantity", ultraGridRow);
            }

            if (rbTransfer.Checked || rbExpressOut.Checked)
            {
                dsTransfer.TransferLinesRow transferLinesRow = null;
                try
                {
                    var rowView = (DataRowView)ultraGridRow.ListObject;
                    transferLinesRow = (dsTransfer.TransferLinesRow)rowView.Row;
                }
                catch (Exception exc)
                {
                    Debug.Fail("Failed to get transfer lines row from ultra grid - " + exc.Message);
                }

                var inventoryKey = GetInventoryKey(transferLinesRow);
                if (inventoryKey == null)
                {
                    return 0;
                }
                try
                {
                    int result;
                    if (_transfer.OriginalRowQuantities.TryGetValue(transferLinesRow.recordId, out result))
                    {
                        return result;
                    }

                    var quantity = new ToolBrowserView().GetQuantity(AssetFactory.Create(inventoryKey));
                    _transfer.OriginalRowQuantities.Add(transferLinesRow.recordId, quantity);

                    return quantity;
                }
                catch (Exception exc)
                {
                    Errors.Submit(inventoryKey + exc.Message, ErrorCode.Unexpected);
                    return 0;
                }
            }

            Debug.Fail("No case handle getting quantity.");
            return 0;
        }

        /// <summary>
        /// The adjustment is the In cell in check-in and the quantity cell otherwise. With quantity
        /// 5 and In 6 in check-in, 5 is below 6, so the row warns.
        /// </summary>
        private int GetAdjustmentQuantity(UltraGridRow ultraGridRow)
        {
            if (rbExpressIn.Checked)
            {
                return GetUltraGridCellQuantity("in", ultraGridRow);
            }

            if (rbExpressOut.Checked || rbTransfer.Checked)
            {
                return GetUltraGridCellQuantity("quantity", ultraGridRow);
            }

            Debug.Fail("No case to handle in getting adjustment quantity.");
            return 0;
        }

        /// <summary>
        /// Reads the cell's displayed text, removes placeholders and parses it; a missing cell or
        /// unparsable text gives 0.
        /// </summary>
        private static int GetUltraGridCellQuantity(string keyName, UltraGridRow ultraGridRow)
        {
            var quantity = 0;
            if (ultraGridRow.Cells.Exists(keyName) && (object)ultraGridRow.Cells[keyName] != DBNull.Value)
            {
                var value = ultraGridRow.Cells[keyName].Text;
                value = value.Replace(ULTRA_GRID_CELL_LEADING_STRING, string.Empty);
                if (!int.TryParse(value, out quantity))
                {
                    quantity = 0;
                }
            }
            return quantity;
        }

        /// <summary>
        /// Builds the inventory key from the credit entity, item, personal issue, status, kit and
        /// owner; a null status or kit becomes a null Guid.
        /// </summary>
        private static InventoryKey GetInventoryKey(dsTransfer.TransferLinesRow transferLinesRow)
        {
            if (transferLinesRow == null)
            {
                Debug.Fail("Transfer lines row is null.");
            }

            Guid? statusId = null;
            if (!transferLinesRow.IsstatusIdNull())
            {
                statusId = transferLinesRow.statusId;
            }

            Guid? kitId = null;
            if (!transferLinesRow.IskitIdNull())
            {
                kitId = transferLinesRow.kitId;
            }

            var result = new InventoryKey(transferLinesRow.twEntityCreditId, transferLinesRow.itemId,
                                          transferLinesRow.personalIssue, statusId, kitId, transferLinesRow.ownerId);
            return result;
        }


        /// <summary>
        /// One tool from the current batch; MeterRequired is set when its model needs a meter
        /// reading on transfer.
        /// </summary>
        private class RequiredMeterCheckRow
        {
            public Guid ItemId { get; set;  }
            public Guid MasterId { get; set; }
            public bool MeterRequired { get; set; }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, which include the context menu, error provider and
            // toolbar manager created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the controls, the grid band with its bound columns and the
        /// unbound Out, In, All, warning and Kit columns, and attaches the grid, picker, radio,
        /// toolbar and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrXferTicket));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn recordIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recordId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn typeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn itemNumberColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn quantityColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn twEntityCreditIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("twEntityCreditId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn twEntityCreditColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("twEntityCredit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn returnDateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("returnDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn statusIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("statusId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn statusColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn meterColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("meter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn personalIssueColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("personalIssue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn chargeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn amountColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn kitIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kitId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn costCenterIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn costCenterColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn costCodeIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCodeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn costCodeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn costCenterIdFromColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterIdFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn costCenterFromColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ownerColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn outUltra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("out", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn inUltra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("in", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn allUltra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("all", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn negativeUltra = new Infragistics.Win.UltraWinGrid.UltraGridColumn(NEGATIVE_KEY_NAME, 3);
            Infragistics.Win.Appearance negativeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn kitNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kitNumber", 4);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cbxFromCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblCostCode = new System.Windows.Forms.Label();
            this.cbxFromCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblCostCenter = new System.Windows.Forms.Label();
            this.tbxTransferNumber = new System.Windows.Forms.TextBox();
            this.lblDelivered = new System.Windows.Forms.Label();
            this.lblReturnDate = new System.Windows.Forms.Label();
            this.lblDocumentNumber = new System.Windows.Forms.Label();
            this.cbxDeliveredBy = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.tbxDocumentNumber = new System.Windows.Forms.TextBox();
            this.tbxMessage = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.clpTransferFrom = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnFromStock = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbxTransferredBy = new System.Windows.Forms.TextBox();
            this.lblTransferDate = new System.Windows.Forms.Label();
            this.uccReturnDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.udtAssignedOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblTransferredBy = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.clpTransferTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblReturn = new System.Windows.Forms.Label();
            this.cbxToCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cbxToCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.clpResponsibleParty = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnToStock = new System.Windows.Forms.Button();
            this.lblResponsibleParty = new System.Windows.Forms.Label();
            this.cbxPrint = new System.Windows.Forms.CheckBox();
            this.tbCreatedOn = new System.Windows.Forms.TextBox();
            this.cclItems = new CollectionCountLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblToCostCode = new System.Windows.Forms.Label();
            this.lblToCostCenter = new System.Windows.Forms.Label();
            this.rbExpressOut = new System.Windows.Forms.RadioButton();
            this.rbExpressIn = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMessageLine = new System.Windows.Forms.Label();
            this.rbTransfer = new System.Windows.Forms.RadioButton();
            this.transferLinesGrid = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchUltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeSelectedLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbKeepWindowOpen = new System.Windows.Forms.CheckBox();
            this.pictureBoxSignature = new System.Windows.Forms.PictureBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lblScanEnter = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbEmployeePhoto = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.ctrTransfer_Fill_Panel = new System.Windows.Forms.Panel();
            this.panelShadow = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrXferTicket_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrXferTicket_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrXferTicket_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblPickTicketNumber = new System.Windows.Forms.Label();
            this.tbxPickTicketNumber = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uccReturnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtAssignedOn)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferLinesGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployeePhoto)).BeginInit();
            this.ctrTransfer_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.ForeColor = System.Drawing.Color.White;
            this.lblFrom.Location = new System.Drawing.Point(7, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(69, 23);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "From";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxFromCostCode
            // 
            this.cbxFromCostCode.AddBlankOption = true;
            this.cbxFromCostCode.AddNewOption = false;
            this.cbxFromCostCode.DropDownHeight = 300;
            this.cbxFromCostCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFromCostCode.FormattingEnabled = true;
            this.cbxFromCostCode.IntegralHeight = false;
            this.cbxFromCostCode.IsTWEntitiesSearch = false;
            this.cbxFromCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.cbxFromCostCode.Location = new System.Drawing.Point(3, 56);
            this.cbxFromCostCode.Name = "cbxFromCostCode";
            this.cbxFromCostCode.Size = new System.Drawing.Size(232, 23);
            this.cbxFromCostCode.TabIndex = 11;
            // 
            // lblCostCode
            // 
            this.lblCostCode.AutoSize = true;
            this.lblCostCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCode.ForeColor = System.Drawing.Color.White;
            this.lblCostCode.Location = new System.Drawing.Point(11, 53);
            this.lblCostCode.Name = "lblCostCode";
            this.lblCostCode.Size = new System.Drawing.Size(63, 15);
            this.lblCostCode.TabIndex = 5;
            this.lblCostCode.Text = "Cost Code";
            this.lblCostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxFromCenter
            // 
            this.cbxFromCenter.AddBlankOption = true;
            this.cbxFromCenter.AddNewOption = false;
            this.cbxFromCenter.DropDownHeight = 300;
            this.cbxFromCenter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFromCenter.FormattingEnabled = true;
            this.cbxFromCenter.IntegralHeight = false;
            this.cbxFromCenter.IsTWEntitiesSearch = false;
            this.cbxFromCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.cbxFromCenter.Location = new System.Drawing.Point(3, 31);
            this.cbxFromCenter.Name = "cbxFromCenter";
            this.cbxFromCenter.SelectedValue = null;
            this.cbxFromCenter.Size = new System.Drawing.Size(232, 23);
            this.cbxFromCenter.TabIndex = 9;
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.AutoSize = true;
            this.lblCostCenter.BackColor = System.Drawing.Color.Transparent;
            this.lblCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostCenter.ForeColor = System.Drawing.Color.White;
            this.lblCostCenter.Location = new System.Drawing.Point(4, 28);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Size = new System.Drawing.Size(70, 15);
            this.lblCostCenter.TabIndex = 3;
            this.lblCostCenter.Text = "Cost Center";
            this.lblCostCenter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxTransferNumber
            // 
            this.tbxTransferNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTransferNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.errorProvider1.SetIconAlignment(this.tbxTransferNumber, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbxTransferNumber.Location = new System.Drawing.Point(89, 17);
            this.tbxTransferNumber.Name = "tbxTransferNumber";
            this.tbxTransferNumber.Size = new System.Drawing.Size(92, 21);
            this.tbxTransferNumber.TabIndex = 0;
            this.tbxTransferNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDelivered
            // 
            this.lblDelivered.AutoSize = true;
            this.lblDelivered.BackColor = System.Drawing.Color.Transparent;
            this.lblDelivered.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelivered.Location = new System.Drawing.Point(278, 2);
            this.lblDelivered.Name = "lblDelivered";
            this.lblDelivered.Size = new System.Drawing.Size(67, 13);
            this.lblDelivered.TabIndex = 15;
            this.lblDelivered.Text = "Delivered By";
            this.lblDelivered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReturnDate
            // 
            this.lblReturnDate.AutoSize = true;
            this.lblReturnDate.BackColor = System.Drawing.Color.Transparent;
            this.lblReturnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReturnDate.Location = new System.Drawing.Point(422, 2);
            this.lblReturnDate.Name = "lblReturnDate";
            this.lblReturnDate.Size = new System.Drawing.Size(65, 13);
            this.lblReturnDate.TabIndex = 16;
            this.lblReturnDate.Text = "Return Date";
            this.lblReturnDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentNumber
            // 
            this.lblDocumentNumber.AutoSize = true;
            this.lblDocumentNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumentNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentNumber.Location = new System.Drawing.Point(518, 2);
            this.lblDocumentNumber.Name = "lblDocumentNumber";
            this.lblDocumentNumber.Size = new System.Drawing.Size(76, 13);
            this.lblDocumentNumber.TabIndex = 17;
            this.lblDocumentNumber.Text = "Document No.";
            this.lblDocumentNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDeliveredBy
            // 
            this.cbxDeliveredBy.AddBlankOption = true;
            this.cbxDeliveredBy.AddNewOption = false;
            this.cbxDeliveredBy.DropDownHeight = 300;
            this.cbxDeliveredBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDeliveredBy.FormattingEnabled = true;
            this.cbxDeliveredBy.IntegralHeight = false;
            this.cbxDeliveredBy.IsTWEntitiesSearch = false;
            this.cbxDeliveredBy.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.cbxDeliveredBy.Location = new System.Drawing.Point(281, 18);
            this.cbxDeliveredBy.Name = "cbxDeliveredBy";
            this.cbxDeliveredBy.SelectedValue = null;
            this.cbxDeliveredBy.Size = new System.Drawing.Size(138, 23);
            this.cbxDeliveredBy.TabIndex = 15;
            // 
            // tbxDocumentNumber
            // 
            this.tbxDocumentNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDocumentNumber.Location = new System.Drawing.Point(521, 18);
            this.tbxDocumentNumber.MaxLength = 10;
            this.tbxDocumentNumber.Name = "tbxDocumentNumber";
            this.tbxDocumentNumber.Size = new System.Drawing.Size(123, 21);
            this.tbxDocumentNumber.TabIndex = 17;
            this.tbxDocumentNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxMessage
            // 
            this.tbxMessage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tbxMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxMessage.Location = new System.Drawing.Point(89, 544);
            this.tbxMessage.MaxLength = 500;
            this.tbxMessage.Multiline = true;
            this.tbxMessage.Name = "tbxMessage";
            this.tbxMessage.Size = new System.Drawing.Size(232, 48);
            this.tbxMessage.TabIndex = 19;
            this.tbxMessage.Text = "foo\r\nbar";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.GrpGradientFill);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(793, 606);
            this.panel1.TabIndex = 33;
            // 
            // GrpGradientFill
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance1;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.GrpGradientFill.Controls.Add(this.tbxPickTicketNumber);
            this.GrpGradientFill.Controls.Add(this.lblPickTicketNumber);
            this.GrpGradientFill.Controls.Add(this.panel5);
            this.GrpGradientFill.Controls.Add(this.panel4);
            this.GrpGradientFill.Controls.Add(this.panel3);
            this.GrpGradientFill.Controls.Add(this.lblResponsibleParty);
            this.GrpGradientFill.Controls.Add(this.cbxPrint);
            this.GrpGradientFill.Controls.Add(this.tbCreatedOn);
            this.GrpGradientFill.Controls.Add(this.cclItems);
            this.GrpGradientFill.Controls.Add(this.label1);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox2);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Controls.Add(this.tbxMessage);
            this.GrpGradientFill.Controls.Add(this.rbExpressOut);
            this.GrpGradientFill.Controls.Add(this.rbExpressIn);
            this.GrpGradientFill.Controls.Add(this.label2);
            this.GrpGradientFill.Controls.Add(this.lblMessageLine);
            this.GrpGradientFill.Controls.Add(this.rbTransfer);
            this.GrpGradientFill.Controls.Add(this.transferLinesGrid);
            this.GrpGradientFill.Controls.Add(this.cbKeepWindowOpen);
            this.GrpGradientFill.Controls.Add(this.pictureBoxSignature);
            this.GrpGradientFill.Controls.Add(this.lbStatus);
            this.GrpGradientFill.Controls.Add(this.lblScanEnter);
            this.GrpGradientFill.Controls.Add(this.panel2);
            this.GrpGradientFill.Controls.Add(this.tbxTransferNumber);
            this.GrpGradientFill.Controls.Add(this.pbEmployeePhoto);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(793, 606);
            this.GrpGradientFill.TabIndex = 57;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.clpTransferFrom);
            this.panel5.Controls.Add(this.cbxFromCenter);
            this.panel5.Controls.Add(this.cbxFromCostCode);
            this.panel5.Controls.Add(this.btnFromStock);
            this.panel5.Location = new System.Drawing.Point(89, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(245, 103);
            this.panel5.TabIndex = 72;
            // 
            // clpTransferFrom
            // 
            this.clpTransferFrom.AddBlankOption = false;
            this.clpTransferFrom.AddNewOption = false;
            this.clpTransferFrom.DropDownHeight = 350;
            this.clpTransferFrom.FormattingEnabled = true;
            this.clpTransferFrom.IntegralHeight = false;
            this.clpTransferFrom.IsTWEntitiesSearch = true;
            this.clpTransferFrom.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpTransferFrom.Location = new System.Drawing.Point(3, 5);
            this.clpTransferFrom.Name = "clpTransferFrom";
            this.clpTransferFrom.SelectedValue = null;
            this.clpTransferFrom.Size = new System.Drawing.Size(185, 21);
            this.clpTransferFrom.TabIndex = 5;
            this.clpTransferFrom.SelectedIdChanged += new System.EventHandler<System.EventArgs>(this.clpTransferFrom_SelectedIdChanged);
            // 
            // btnFromStock
            // 
            this.btnFromStock.Location = new System.Drawing.Point(194, 5);
            this.btnFromStock.Name = "btnFromStock";
            this.btnFromStock.Size = new System.Drawing.Size(41, 23);
            this.btnFromStock.TabIndex = 6;
            this.btnFromStock.Text = "Stock";
            this.btnFromStock.UseVisualStyleBackColor = true;
            this.btnFromStock.Click += new System.EventHandler(this.btnFromStock_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.tbxTransferredBy);
            this.panel4.Controls.Add(this.lblTransferDate);
            this.panel4.Controls.Add(this.uccReturnDate);
            this.panel4.Controls.Add(this.cbxDeliveredBy);
            this.panel4.Controls.Add(this.lblDelivered);
            this.panel4.Controls.Add(this.tbxDocumentNumber);
            this.panel4.Controls.Add(this.lblDocumentNumber);
            this.panel4.Controls.Add(this.udtAssignedOn);
            this.panel4.Controls.Add(this.lblReturnDate);
            this.panel4.Controls.Add(this.lblTransferredBy);
            this.panel4.Location = new System.Drawing.Point(10, 179);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(731, 47);
            this.panel4.TabIndex = 71;
            // 
            // tbxTransferredBy
            // 
            this.tbxTransferredBy.Enabled = false;
            this.tbxTransferredBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorProvider1.SetIconAlignment(this.tbxTransferredBy, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbxTransferredBy.Location = new System.Drawing.Point(3, 18);
            this.tbxTransferredBy.Name = "tbxTransferredBy";
            this.tbxTransferredBy.Size = new System.Drawing.Size(128, 21);
            this.tbxTransferredBy.TabIndex = 13;
            // 
            // lblTransferDate
            // 
            this.lblTransferDate.AutoSize = true;
            this.lblTransferDate.BackColor = System.Drawing.Color.Transparent;
            this.lblTransferDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferDate.ForeColor = System.Drawing.Color.Black;
            this.lblTransferDate.Location = new System.Drawing.Point(134, 2);
            this.lblTransferDate.Name = "lblTransferDate";
            this.lblTransferDate.Size = new System.Drawing.Size(67, 13);
            this.lblTransferDate.TabIndex = 43;
            this.lblTransferDate.Text = "Assigned On";
            this.lblTransferDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uccReturnDate
            // 
            this.uccReturnDate.DateButtons.Add(dateButton1);
            this.uccReturnDate.Location = new System.Drawing.Point(425, 18);
            this.uccReturnDate.Name = "uccReturnDate";
            this.uccReturnDate.NonAutoSizeHeight = 21;
            this.uccReturnDate.NullDateLabel = "";
            this.uccReturnDate.Size = new System.Drawing.Size(90, 21);
            this.uccReturnDate.TabIndex = 16;
            this.uccReturnDate.Value = "";
            // 
            // udtAssignedOn
            // 
            this.udtAssignedOn.Location = new System.Drawing.Point(137, 18);
            this.udtAssignedOn.MaskInput = "{date} {time}";
            this.udtAssignedOn.Name = "udtAssignedOn";
            this.udtAssignedOn.Size = new System.Drawing.Size(138, 22);
            this.udtAssignedOn.TabIndex = 14;
            // 
            // lblTransferredBy
            // 
            this.lblTransferredBy.AutoSize = true;
            this.lblTransferredBy.BackColor = System.Drawing.Color.Transparent;
            this.lblTransferredBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferredBy.ForeColor = System.Drawing.Color.Black;
            this.lblTransferredBy.Location = new System.Drawing.Point(0, 2);
            this.lblTransferredBy.Name = "lblTransferredBy";
            this.lblTransferredBy.Size = new System.Drawing.Size(76, 13);
            this.lblTransferredBy.TabIndex = 42;
            this.lblTransferredBy.Text = "Transferred By";
            this.lblTransferredBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.clpTransferTo);
            this.panel3.Controls.Add(this.lblReturn);
            this.panel3.Controls.Add(this.cbxToCenter);
            this.panel3.Controls.Add(this.cbxToCode);
            this.panel3.Controls.Add(this.clpResponsibleParty);
            this.panel3.Controls.Add(this.btnToStock);
            this.panel3.Location = new System.Drawing.Point(419, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(245, 131);
            this.panel3.TabIndex = 70;
            // 
            // clpTransferTo
            // 
            this.clpTransferTo.AddBlankOption = false;
            this.clpTransferTo.AddNewOption = false;
            this.clpTransferTo.DropDownHeight = 350;
            this.clpTransferTo.FormattingEnabled = true;
            this.clpTransferTo.IntegralHeight = false;
            this.clpTransferTo.IsTWEntitiesSearch = true;
            this.clpTransferTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.TransferrableEntities;
            this.clpTransferTo.Location = new System.Drawing.Point(3, 3);
            this.clpTransferTo.Name = "clpTransferTo";
            this.clpTransferTo.SelectedValue = null;
            this.clpTransferTo.Size = new System.Drawing.Size(185, 21);
            this.clpTransferTo.TabIndex = 7;
            this.clpTransferTo.SelectedIndexChanged += new System.EventHandler(this.clpTransferTo_SelectedIndexChanged);
            // 
            // lblReturn
            // 
            this.lblReturn.BackColor = System.Drawing.Color.Transparent;
            this.lblReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReturn.Location = new System.Drawing.Point(27, 106);
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Size = new System.Drawing.Size(183, 16);
            this.lblReturn.TabIndex = 69;
            this.lblReturn.Text = "returning to a stock location";
            this.lblReturn.Visible = false;
            // 
            // cbxToCenter
            // 
            this.cbxToCenter.AddBlankOption = true;
            this.cbxToCenter.AddNewOption = false;
            this.cbxToCenter.DropDownHeight = 300;
            this.cbxToCenter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxToCenter.FormattingEnabled = true;
            this.cbxToCenter.IntegralHeight = false;
            this.cbxToCenter.IsTWEntitiesSearch = false;
            this.cbxToCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.cbxToCenter.Location = new System.Drawing.Point(3, 29);
            this.cbxToCenter.Name = "cbxToCenter";
            this.cbxToCenter.SelectedValue = null;
            this.cbxToCenter.Size = new System.Drawing.Size(235, 23);
            this.cbxToCenter.TabIndex = 10;
            // 
            // cbxToCode
            // 
            this.cbxToCode.AddBlankOption = true;
            this.cbxToCode.AddNewOption = false;
            this.cbxToCode.DropDownHeight = 300;
            this.cbxToCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxToCode.FormattingEnabled = true;
            this.cbxToCode.IntegralHeight = false;
            this.cbxToCode.IsTWEntitiesSearch = false;
            this.cbxToCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.cbxToCode.Location = new System.Drawing.Point(3, 54);
            this.cbxToCode.Name = "cbxToCode";
            this.cbxToCode.Size = new System.Drawing.Size(235, 23);
            this.cbxToCode.TabIndex = 12;
            // 
            // clpResponsibleParty
            // 
            this.clpResponsibleParty.AddBlankOption = true;
            this.clpResponsibleParty.AddNewOption = false;
            this.clpResponsibleParty.Enabled = false;
            this.clpResponsibleParty.FormattingEnabled = true;
            this.clpResponsibleParty.IsTWEntitiesSearch = false;
            this.clpResponsibleParty.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.clpResponsibleParty.Location = new System.Drawing.Point(3, 82);
            this.clpResponsibleParty.Name = "clpResponsibleParty";
            this.clpResponsibleParty.SelectedValue = null;
            this.clpResponsibleParty.Size = new System.Drawing.Size(235, 21);
            this.clpResponsibleParty.TabIndex = 67;
            this.clpResponsibleParty.Visible = false;
            // 
            // btnToStock
            // 
            this.btnToStock.Location = new System.Drawing.Point(197, 3);
            this.btnToStock.Name = "btnToStock";
            this.btnToStock.Size = new System.Drawing.Size(41, 23);
            this.btnToStock.TabIndex = 8;
            this.btnToStock.Text = "Stock";
            this.btnToStock.UseVisualStyleBackColor = true;
            this.btnToStock.Click += new System.EventHandler(this.btnToStock_Click);
            // 
            // lblResponsibleParty
            // 
            this.lblResponsibleParty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            this.lblResponsibleParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsibleParty.ForeColor = System.Drawing.Color.White;
            this.lblResponsibleParty.Location = new System.Drawing.Point(340, 122);
            this.lblResponsibleParty.Name = "lblResponsibleParty";
            this.lblResponsibleParty.Size = new System.Drawing.Size(76, 39);
            this.lblResponsibleParty.TabIndex = 68;
            this.lblResponsibleParty.Text = "Responsible Party";
            this.lblResponsibleParty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblResponsibleParty.Visible = false;
            // 
            // cbxPrint
            // 
            this.cbxPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxPrint.AutoSize = true;
            this.cbxPrint.BackColor = System.Drawing.Color.Transparent;
            this.cbxPrint.Location = new System.Drawing.Point(551, 544);
            this.cbxPrint.Name = "cbxPrint";
            this.cbxPrint.Size = new System.Drawing.Size(171, 17);
            this.cbxPrint.TabIndex = 20;
            this.cbxPrint.Text = "Print transfer when processed";
            this.cbxPrint.UseVisualStyleBackColor = false;
            // 
            // tbCreatedOn
            // 
            this.tbCreatedOn.Enabled = false;
            this.tbCreatedOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorProvider1.SetIconAlignment(this.tbCreatedOn, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbCreatedOn.Location = new System.Drawing.Point(186, 17);
            this.tbCreatedOn.Name = "tbCreatedOn";
            this.tbCreatedOn.ReadOnly = true;
            this.tbCreatedOn.Size = new System.Drawing.Size(125, 21);
            this.tbCreatedOn.TabIndex = 1;
            // 
            // cclItems
            // 
            this.cclItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cclItems.BackColor = System.Drawing.Color.Transparent;
            this.cclItems.Caption = "Items: ";
            this.cclItems.Count = 0;
            this.cclItems.Location = new System.Drawing.Point(682, 544);
            this.cclItems.Margin = new System.Windows.Forms.Padding(4);
            this.cclItems.Name = "cclItems";
            this.cclItems.Size = new System.Drawing.Size(100, 13);
            this.cclItems.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 62;
            this.label1.Text = "Transfer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(157)))), ((int)(((byte)(189)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance2;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox2.Controls.Add(this.lblFrom);
            this.ultraGroupBox2.Controls.Add(this.lblCostCenter);
            this.ultraGroupBox2.Controls.Add(this.lblCostCode);
            this.ultraGroupBox2.Location = new System.Drawing.Point(10, 54);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(76, 73);
            this.ultraGroupBox2.TabIndex = 61;
            // 
            // ultraGroupBox1
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(157)))), ((int)(((byte)(189)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance4;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.lblTo);
            this.ultraGroupBox1.Controls.Add(this.lblToCostCode);
            this.ultraGroupBox1.Controls.Add(this.lblToCostCenter);
            this.ultraGroupBox1.Location = new System.Drawing.Point(340, 54);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(76, 74);
            this.ultraGroupBox1.TabIndex = 60;
            // 
            // lblTo
            // 
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.ForeColor = System.Drawing.Color.White;
            this.lblTo.Location = new System.Drawing.Point(7, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(69, 23);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "To";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblToCostCode
            // 
            this.lblToCostCode.AutoSize = true;
            this.lblToCostCode.BackColor = System.Drawing.Color.Transparent;
            this.lblToCostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToCostCode.ForeColor = System.Drawing.Color.White;
            this.lblToCostCode.Location = new System.Drawing.Point(11, 53);
            this.lblToCostCode.Name = "lblToCostCode";
            this.lblToCostCode.Size = new System.Drawing.Size(63, 15);
            this.lblToCostCode.TabIndex = 5;
            this.lblToCostCode.Text = "Cost Code";
            this.lblToCostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblToCostCenter
            // 
            this.lblToCostCenter.AutoSize = true;
            this.lblToCostCenter.BackColor = System.Drawing.Color.Transparent;
            this.lblToCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToCostCenter.ForeColor = System.Drawing.Color.White;
            this.lblToCostCenter.Location = new System.Drawing.Point(4, 28);
            this.lblToCostCenter.Name = "lblToCostCenter";
            this.lblToCostCenter.Size = new System.Drawing.Size(70, 15);
            this.lblToCostCenter.TabIndex = 3;
            this.lblToCostCenter.Text = "Cost Center";
            this.lblToCostCenter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbExpressOut
            // 
            this.rbExpressOut.AutoSize = true;
            this.rbExpressOut.BackColor = System.Drawing.Color.Transparent;
            this.rbExpressOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbExpressOut.Location = new System.Drawing.Point(531, 20);
            this.rbExpressOut.Name = "rbExpressOut";
            this.rbExpressOut.Size = new System.Drawing.Size(116, 17);
            this.rbExpressOut.TabIndex = 4;
            this.rbExpressOut.Text = "Express Check-Out";
            this.rbExpressOut.UseVisualStyleBackColor = false;
            this.rbExpressOut.CheckedChanged += new System.EventHandler(this.Update_CheckedChanged);
            // 
            // rbExpressIn
            // 
            this.rbExpressIn.AutoSize = true;
            this.rbExpressIn.BackColor = System.Drawing.Color.Transparent;
            this.rbExpressIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbExpressIn.Location = new System.Drawing.Point(402, 19);
            this.rbExpressIn.Name = "rbExpressIn";
            this.rbExpressIn.Size = new System.Drawing.Size(108, 17);
            this.rbExpressIn.TabIndex = 3;
            this.rbExpressIn.Text = "Express Check-In";
            this.rbExpressIn.UseVisualStyleBackColor = false;
            this.rbExpressIn.CheckedChanged += new System.EventHandler(this.Update_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(340, 544);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 48);
            this.label2.TabIndex = 0;
            this.label2.Text = "Signature";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMessageLine
            // 
            this.lblMessageLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMessageLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            this.lblMessageLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageLine.ForeColor = System.Drawing.Color.White;
            this.lblMessageLine.Location = new System.Drawing.Point(10, 544);
            this.lblMessageLine.Name = "lblMessageLine";
            this.lblMessageLine.Size = new System.Drawing.Size(76, 48);
            this.lblMessageLine.TabIndex = 0;
            this.lblMessageLine.Text = "Note";
            this.lblMessageLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbTransfer
            // 
            this.rbTransfer.AutoSize = true;
            this.rbTransfer.BackColor = System.Drawing.Color.Transparent;
            this.rbTransfer.Checked = true;
            this.rbTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTransfer.Location = new System.Drawing.Point(324, 19);
            this.rbTransfer.Name = "rbTransfer";
            this.rbTransfer.Size = new System.Drawing.Size(64, 17);
            this.rbTransfer.TabIndex = 2;
            this.rbTransfer.TabStop = true;
            this.rbTransfer.Text = "Transfer";
            this.rbTransfer.UseVisualStyleBackColor = false;
            this.rbTransfer.CheckedChanged += new System.EventHandler(this.Update_CheckedChanged);
            // 
            // transferLinesGrid
            // 
            this.transferLinesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.transferLinesGrid.ContextMenuStrip = this.contextMenuStrip1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            this.transferLinesGrid.DisplayLayout.Appearance = appearance5;
            recordIdColumn.Header.VisiblePosition = 0;
            recordIdColumn.Hidden = true;
            recordIdColumn.RowLayoutColumnInfo.OriginX = 2;
            recordIdColumn.RowLayoutColumnInfo.OriginY = 0;
            recordIdColumn.RowLayoutColumnInfo.SpanX = 2;
            recordIdColumn.RowLayoutColumnInfo.SpanY = 2;
            typeColumn.Header.Caption = "Type";
            typeColumn.Header.VisiblePosition = 2;
            typeColumn.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            typeColumn.RowLayoutColumnInfo.OriginX = 1;
            typeColumn.RowLayoutColumnInfo.OriginY = 0;
            typeColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            typeColumn.RowLayoutColumnInfo.SpanX = 2;
            typeColumn.RowLayoutColumnInfo.SpanY = 2;
            itemNumberColumn.Header.Caption = "Item";
            itemNumberColumn.Header.VisiblePosition = 1;
            itemNumberColumn.RowLayoutColumnInfo.OriginX = 3;
            itemNumberColumn.RowLayoutColumnInfo.OriginY = 0;
            itemNumberColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            itemNumberColumn.RowLayoutColumnInfo.SpanX = 2;
            itemNumberColumn.RowLayoutColumnInfo.SpanY = 2;
            quantityColumn.Header.Caption = "Qty";
            quantityColumn.Header.VisiblePosition = 3;
            quantityColumn.RowLayoutColumnInfo.OriginX = 11;
            quantityColumn.RowLayoutColumnInfo.OriginY = 0;
            quantityColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            quantityColumn.RowLayoutColumnInfo.SpanX = 2;
            quantityColumn.RowLayoutColumnInfo.SpanY = 2;
            quantityColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositive;
            quantityColumn.Width = 97;
            descriptionColumn.Header.Caption = "Description";
            descriptionColumn.Header.VisiblePosition = 4;
            descriptionColumn.RowLayoutColumnInfo.OriginX = 13;
            descriptionColumn.RowLayoutColumnInfo.OriginY = 0;
            descriptionColumn.RowLayoutColumnInfo.SpanX = 2;
            descriptionColumn.RowLayoutColumnInfo.SpanY = 2;
            descriptionColumn.Width = 140;
            twEntityCreditIdColumn.Hidden = true;
            twEntityCreditIdColumn.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            twEntityCreditColumn.Header.Caption = "From";
            twEntityCreditColumn.Header.VisiblePosition = 5;
            twEntityCreditColumn.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            twEntityCreditColumn.RowLayoutColumnInfo.OriginX = 15;
            twEntityCreditColumn.RowLayoutColumnInfo.OriginY = 0;
            twEntityCreditColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(109, 0);
            twEntityCreditColumn.RowLayoutColumnInfo.SpanX = 2;
            twEntityCreditColumn.RowLayoutColumnInfo.SpanY = 2;
            returnDateColumn.Header.Caption = "Return Date";
            returnDateColumn.Header.VisiblePosition = 7;
            returnDateColumn.Hidden = true;
            returnDateColumn.RowLayoutColumnInfo.OriginX = 19;
            returnDateColumn.RowLayoutColumnInfo.OriginY = 0;
            returnDateColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            returnDateColumn.RowLayoutColumnInfo.SpanX = 2;
            returnDateColumn.RowLayoutColumnInfo.SpanY = 2;
            returnDateColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownCalendar;
            statusIdColumn.Hidden = true;
            statusIdColumn.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            statusColumn.Header.Caption = "Status";
            statusColumn.Header.VisiblePosition = 8;
            statusColumn.RowLayoutColumnInfo.OriginX = 21;
            statusColumn.RowLayoutColumnInfo.OriginY = 0;
            statusColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            statusColumn.RowLayoutColumnInfo.SpanX = 2;
            statusColumn.RowLayoutColumnInfo.SpanY = 2;
            meterColumn.Header.Caption = "Meter";
            meterColumn.Header.VisiblePosition = 9;
            meterColumn.RowLayoutColumnInfo.OriginX = 23;
            meterColumn.RowLayoutColumnInfo.OriginY = 0;
            meterColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            meterColumn.RowLayoutColumnInfo.SpanX = 2;
            meterColumn.RowLayoutColumnInfo.SpanY = 2;
            personalIssueColumn.Header.Caption = "PI";
            personalIssueColumn.Header.VisiblePosition = 12;
            personalIssueColumn.RowLayoutColumnInfo.OriginX = 25;
            personalIssueColumn.RowLayoutColumnInfo.OriginY = 0;
            personalIssueColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            personalIssueColumn.RowLayoutColumnInfo.SpanX = 2;
            personalIssueColumn.RowLayoutColumnInfo.SpanY = 2;
            personalIssueColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ownerColumn.Header.Caption = "Owner";
            ownerColumn.Header.VisiblePosition = 13;
            ownerColumn.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ownerColumn.RowLayoutColumnInfo.OriginX = 27;
            ownerColumn.RowLayoutColumnInfo.OriginY = 0;
            ownerColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(109, 0);
            ownerColumn.RowLayoutColumnInfo.SpanX = 2;
            ownerColumn.RowLayoutColumnInfo.SpanY = 2;
            chargeColumn.Header.Caption = "Charge";
            chargeColumn.Header.VisiblePosition = 6;
            chargeColumn.Hidden = true;
            chargeColumn.RowLayoutColumnInfo.OriginX = 10;
            chargeColumn.RowLayoutColumnInfo.OriginY = 0;
            chargeColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            chargeColumn.RowLayoutColumnInfo.SpanX = 2;
            chargeColumn.RowLayoutColumnInfo.SpanY = 2;
            amountColumn.Header.Caption = "Amount";
            amountColumn.Header.VisiblePosition = 10;
            amountColumn.Hidden = true;
            amountColumn.RowLayoutColumnInfo.OriginX = 18;
            amountColumn.RowLayoutColumnInfo.OriginY = 0;
            amountColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            amountColumn.RowLayoutColumnInfo.SpanX = 2;
            amountColumn.RowLayoutColumnInfo.SpanY = 2;
            kitIdColumn.Header.VisiblePosition = 11;
            kitIdColumn.Hidden = true;
            kitIdColumn.RowLayoutColumnInfo.OriginX = 24;
            kitIdColumn.RowLayoutColumnInfo.OriginY = 0;
            kitIdColumn.RowLayoutColumnInfo.SpanX = 2;
            kitIdColumn.RowLayoutColumnInfo.SpanY = 2;
            costCenterIdColumn.Hidden = true;
            costCenterIdColumn.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            costCenterColumn.Header.Caption = "Cost Center To";
            costCenterColumn.Header.VisiblePosition = 14;
            costCenterColumn.RowLayoutColumnInfo.OriginX = 29;
            costCenterColumn.RowLayoutColumnInfo.OriginY = 0;
            costCenterColumn.RowLayoutColumnInfo.SpanX = 2;
            costCenterColumn.RowLayoutColumnInfo.SpanY = 2;
            costCodeIdColumn.Hidden = true;
            costCodeIdColumn.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            costCodeColumn.Header.Caption = "Cost Code";
            costCodeColumn.Header.VisiblePosition = 16;
            costCodeColumn.RowLayoutColumnInfo.OriginX = 31;
            costCodeColumn.RowLayoutColumnInfo.OriginY = 0;
            costCodeColumn.RowLayoutColumnInfo.SpanX = 2;
            costCodeColumn.RowLayoutColumnInfo.SpanY = 2;
            costCenterIdFromColumn.Hidden = true;
            costCenterIdFromColumn.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            costCenterFromColumn.Header.Caption = "Cost Center From";
            costCenterFromColumn.Header.VisiblePosition = 17;
            costCenterFromColumn.RowLayoutColumnInfo.OriginX = 17;
            costCenterFromColumn.RowLayoutColumnInfo.OriginY = 0;
            costCenterFromColumn.RowLayoutColumnInfo.SpanX = 2;
            costCenterFromColumn.RowLayoutColumnInfo.SpanY = 2;
            outUltra.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            outUltra.DataType = typeof(int);
            outUltra.Header.Caption = "Out";
            outUltra.Header.VisiblePosition = 15;
            outUltra.RowLayoutColumnInfo.OriginX = 7;
            outUltra.RowLayoutColumnInfo.OriginY = 0;
            outUltra.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            outUltra.RowLayoutColumnInfo.SpanX = 2;
            outUltra.RowLayoutColumnInfo.SpanY = 2;
            outUltra.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;
            inUltra.DataType = typeof(int);
            inUltra.Header.Caption = "In";
            inUltra.Header.VisiblePosition = 18;
            inUltra.RowLayoutColumnInfo.OriginX = 9;
            inUltra.RowLayoutColumnInfo.OriginY = 0;
            inUltra.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            inUltra.RowLayoutColumnInfo.SpanX = 2;
            inUltra.RowLayoutColumnInfo.SpanY = 2;
            inUltra.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;
            allUltra.DataType = typeof(bool);
            allUltra.DefaultCellValue = false;
            allUltra.Header.Caption = "All";
            allUltra.Header.VisiblePosition = 19;
            allUltra.RowLayoutColumnInfo.OriginX = 5;
            allUltra.RowLayoutColumnInfo.OriginY = 0;
            allUltra.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            allUltra.RowLayoutColumnInfo.SpanX = 2;
            allUltra.RowLayoutColumnInfo.SpanY = 2;
            allUltra.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            negativeCellAppearance.FontData.BoldAsString = "True";
            negativeCellAppearance.FontData.SizeInPoints = 11F;
            negativeCellAppearance.ForeColor = System.Drawing.Color.Red;
            negativeCellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            negativeUltra.CellAppearance = negativeCellAppearance;
            negativeUltra.Header.Caption = "";
            negativeUltra.Header.VisiblePosition = 20;
            negativeUltra.RowLayoutColumnInfo.OriginX = 0;
            negativeUltra.RowLayoutColumnInfo.OriginY = 0;
            negativeUltra.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(22, 0);
            negativeUltra.RowLayoutColumnInfo.SpanX = 1;
            negativeUltra.RowLayoutColumnInfo.SpanY = 2;
            negativeUltra.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            kitNumber.Header.Caption = "Kit";
            kitNumber.Header.VisiblePosition = 21;
            kitNumber.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            recordIdColumn,
            typeColumn,
            itemNumberColumn,
            quantityColumn,
            descriptionColumn,
            twEntityCreditIdColumn,
            twEntityCreditColumn,
            returnDateColumn,
            statusIdColumn,
            statusColumn,
            meterColumn,
            personalIssueColumn,
            ownerColumn,
            chargeColumn,
            amountColumn,
            kitIdColumn,
            costCenterIdColumn,
            costCenterColumn,
            costCodeIdColumn,
            costCodeColumn,
            costCenterIdFromColumn,
            costCenterFromColumn,
            outUltra,
            inUltra,
            allUltra,
            negativeUltra,
            kitNumber});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.transferLinesGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.transferLinesGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.transferLinesGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.transferLinesGrid.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.transferLinesGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.transferLinesGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.transferLinesGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.transferLinesGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.transferLinesGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.transferLinesGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.transferLinesGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.transferLinesGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            this.transferLinesGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.transferLinesGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.transferLinesGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.transferLinesGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.transferLinesGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.transferLinesGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(157)))), ((int)(((byte)(189)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.ForeColorDisabled = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Left";
            this.transferLinesGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.transferLinesGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.transferLinesGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.TextVAlignAsString = "Bottom";
            this.transferLinesGrid.DisplayLayout.Override.RowAlternateAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextVAlignAsString = "Bottom";
            this.transferLinesGrid.DisplayLayout.Override.RowAppearance = appearance16;
            this.transferLinesGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.TextVAlignAsString = "Bottom";
            this.transferLinesGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.transferLinesGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.transferLinesGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.transferLinesGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.transferLinesGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.transferLinesGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.transferLinesGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.transferLinesGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transferLinesGrid.Location = new System.Drawing.Point(10, 268);
            this.transferLinesGrid.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.transferLinesGrid.Name = "transferLinesGrid";
            this.transferLinesGrid.Size = new System.Drawing.Size(772, 269);
            this.transferLinesGrid.TabIndex = 33;
            this.transferLinesGrid.Text = "ultraGrid1";
            this.transferLinesGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.transferLinesGrid_CellChange);
            this.transferLinesGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.transferLinesGrid_BeforeCellActivate);
            this.transferLinesGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.transferLinesGrid_BeforeRowsDeleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeSelectedLineToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 26);
            // 
            // removeSelectedLineToolStripMenuItem
            // 
            this.removeSelectedLineToolStripMenuItem.Name = "removeSelectedLineToolStripMenuItem";
            this.removeSelectedLineToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.removeSelectedLineToolStripMenuItem.Text = "Remove Line";
            this.removeSelectedLineToolStripMenuItem.Click += new System.EventHandler(this.RemoveSelectedLineToolStripMenuItem_Click);
            // 
            // cbKeepWindowOpen
            // 
            this.cbKeepWindowOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKeepWindowOpen.BackColor = System.Drawing.Color.Transparent;
            this.cbKeepWindowOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbKeepWindowOpen.Location = new System.Drawing.Point(667, 8);
            this.cbKeepWindowOpen.Name = "cbKeepWindowOpen";
            this.cbKeepWindowOpen.Size = new System.Drawing.Size(122, 17);
            this.cbKeepWindowOpen.TabIndex = 21;
            this.cbKeepWindowOpen.Text = "Keep Window Open";
            this.cbKeepWindowOpen.UseVisualStyleBackColor = false;
            // 
            // pictureBoxSignature
            // 
            this.pictureBoxSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxSignature.BackColor = System.Drawing.Color.White;
            this.pictureBoxSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSignature.Location = new System.Drawing.Point(419, 544);
            this.pictureBoxSignature.Name = "pictureBoxSignature";
            this.pictureBoxSignature.Size = new System.Drawing.Size(120, 48);
            this.pictureBoxSignature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSignature.TabIndex = 40;
            this.pictureBoxSignature.TabStop = false;
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatus.AutoSize = true;
            this.lbStatus.BackColor = System.Drawing.Color.White;
            this.lbStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatus.Location = new System.Drawing.Point(192, 21);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 13);
            this.lbStatus.TabIndex = 39;
            // 
            // lblScanEnter
            // 
            this.lblScanEnter.BackColor = System.Drawing.Color.Transparent;
            this.lblScanEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanEnter.ForeColor = System.Drawing.Color.Black;
            this.lblScanEnter.Location = new System.Drawing.Point(10, 241);
            this.lblScanEnter.Name = "lblScanEnter";
            this.lblScanEnter.Size = new System.Drawing.Size(141, 21);
            this.lblScanEnter.TabIndex = 0;
            this.lblScanEnter.Text = " Scan or enter item:";
            this.lblScanEnter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(147, 231);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 31);
            this.panel2.TabIndex = 18;
            this.panel2.TabStop = true;
            // 
            // pbEmployeePhoto
            // 
            this.pbEmployeePhoto.BackColor = System.Drawing.Color.Transparent;
            this.pbEmployeePhoto.Location = new System.Drawing.Point(682, 40);
            this.pbEmployeePhoto.Name = "pbEmployeePhoto";
            this.pbEmployeePhoto.Size = new System.Drawing.Size(100, 100);
            this.pbEmployeePhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEmployeePhoto.TabIndex = 48;
            this.pbEmployeePhoto.TabStop = false;
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(493, 682);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(22, 22);
            this.button2.TabIndex = 54;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // ctrTransfer_Fill_Panel
            // 
            this.ctrTransfer_Fill_Panel.AutoScroll = true;
            this.ctrTransfer_Fill_Panel.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.ctrTransfer_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ctrTransfer_Fill_Panel.Controls.Add(this.panel1);
            this.ctrTransfer_Fill_Panel.Controls.Add(this.panelShadow);
            this.ctrTransfer_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrTransfer_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrTransfer_Fill_Panel.MinimumSize = new System.Drawing.Size(679, 385);
            this.ctrTransfer_Fill_Panel.Name = "ctrTransfer_Fill_Panel";
            this.ctrTransfer_Fill_Panel.Size = new System.Drawing.Size(815, 628);
            this.ctrTransfer_Fill_Panel.TabIndex = 37;
            // 
            // panelShadow
            // 
            this.panelShadow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShadow.BackColor = System.Drawing.Color.Gray;
            this.panelShadow.Location = new System.Drawing.Point(10, 10);
            this.panelShadow.Margin = new System.Windows.Forms.Padding(5);
            this.panelShadow.Name = "panelShadow";
            this.panelShadow.Size = new System.Drawing.Size(793, 606);
            this.panelShadow.TabIndex = 49;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrXferTicket_Toolbars_Dock_Area_Left
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Left.Name = "_ctrXferTicket_Toolbars_Dock_Area_Left";
            this._ctrXferTicket_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrXferTicket_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrXferTicket_Toolbars_Dock_Area_Right
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Right.Name = "_ctrXferTicket_Toolbars_Dock_Area_Right";
            this._ctrXferTicket_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrXferTicket_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrXferTicket_Toolbars_Dock_Area_Top
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Top.Name = "_ctrXferTicket_Toolbars_Dock_Area_Top";
            this._ctrXferTicket_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrXferTicket_Toolbars_Dock_Area_Bottom
            // 
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.Name = "_ctrXferTicket_Toolbars_Dock_Area_Bottom";
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrXferTicket_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // lblPickTicketNumber
            // 
            this.lblPickTicketNumber.AutoSize = true;
            this.lblPickTicketNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickTicketNumber.Location = new System.Drawing.Point(8, 160);
            this.lblPickTicketNumber.Name = "lblPickTicketNuber";
            this.lblPickTicketNumber.Size = new System.Drawing.Size(76, 15);
            this.lblPickTicketNumber.TabIndex = 73;
            this.lblPickTicketNumber.Text = "Pick Ticket";
            this.lblPickTicketNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPickTicketNumber.Visible = false;
            // 
            // tbxPickTicketNumber
            // 
            this.tbxPickTicketNumber.Enabled = false;
            this.tbxPickTicketNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPickTicketNumber.Location = new System.Drawing.Point(89, 159);
            this.tbxPickTicketNumber.Name = "tbxPickTicketNumber";
            this.tbxPickTicketNumber.Size = new System.Drawing.Size(92, 21);
            this.tbxPickTicketNumber.TabIndex = 74;
            this.tbxPickTicketNumber.Visible = false;
            // 
            // CtrXferTicket
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Pane;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(679, 385);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrTransfer_Fill_Panel);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrXferTicket_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrXferTicket";
            this.Size = new System.Drawing.Size(815, 628);
            this.Load += new System.EventHandler(this.ctrXferTicket_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uccReturnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtAssignedOn)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferLinesGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployeePhoto)).EndInit();
            this.ctrTransfer_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
