/*
 * Edits a single pick ticket in a WinForms user control: a header (pick-from and pick-for entities
 * with their cost centers and codes, notes, requester, due date, assignee), a grid of lines to
 * pick and a grid of items already picked. CreateNewPickTicket, Pick and ViewPickTicket each clear
 * the form, put a header row into Headers/Header, then call BindMe, LoadTicket and UpdateToolBars
 * in that order. LoadTicket copies the header into the controls, sets State and fills both grids
 * from _toPickView and _pickedView. Scans arrive through PickItem, which adds a to-pick line or
 * records a picked item against the selected line, depending on the state object. Save validates,
 * lets the state object decide, copies the form into the header, turns both tables into DTOs for
 * Headers.SavePickTicket, and can then transfer the picked items not yet transferred.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.PickTickets;
using GARMEVIO.Enterprise.Business.Templates;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Attachments;
using GARMEVIO.Enterprise.Views.PickTickets.States;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Share.StateManagers;
using GARMEVIO.Stock.Contracts;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;
using Asset = GARMEVIO.Enterprise.Models.Common.Asset;
using AssetType = GARMEVIO.Enterprise.Models.Common.E.AssetType;

namespace GARMEVIO.Enterprise.Views.PickTickets
{
    /// <summary>
    /// Implements IDetail (IsDirty, CloseMe, Save, Activate, CleanUp) so the detail state manager
    /// built in the constructor can drive it; the control holds one ticket at a time and reuses
    /// itself for a fresh draft after closing.
    /// </summary>
    public class ctrPickTicket : TWUserControl, ITWUserControl, IDetail
    {
        /// <summary>
        /// Position of the second toolbar that ctrPickTicket_Load adds (the GetPickTicketBuild
        /// one), which holds the save tool whose Tag UpdateToolBars swaps; ApplyState reads the
        /// same position with a literal 1.
        /// </summary>
        private const int GenericToolbarIndex = 1;
        /// <summary>
        /// Backs the "Pick List" grid once BindToPick has run; lines added or deleted here are what
        /// CreateToPickDtos turns into DTOs on Save.
        /// </summary>
        private readonly GARMEVIO.Enterprise.Business.PickTickets.PickTicketToPickView _toPickView;
        /// <summary>
        /// Backs the "Picked Items" grid once BindPicked has run; CreatePickedDtos and Transfer
        /// both read this table.
        /// </summary>
        private readonly GARMEVIO.Enterprise.Business.PickTickets.PickTicketPickedView _pickedView;
        /// <summary>
        /// Status lookup loaded once in the constructor; it maps state names such as "Draft" and
        /// "In Progress" to byte ids and back for the header's statusId.
        /// </summary>
        private readonly GARMEVIO.Enterprise.Business.PickTickets.PickTicketStatii _statii;
        /// <summary>
        /// Created from this control by the factory; CloseMe asks it to clean the form before the
        /// control resets itself.
        /// </summary>
        private readonly IStateManager _stateManger;
        /// <summary>
        /// One-shot flag read by Save: when set, Save runs Transfer after writing and then sets it
        /// back to false, so each request covers one save only.
        /// </summary>
        public bool TransferAfterSave = false;
        /// <summary>
        /// Reports validation failures through errorProvider1; IsValid resets it before each round
        /// of checks.
        /// </summary>
        private readonly Validator _validator;
        /// <summary>
        /// Links the Pick From entity combo to its cost center and cost code combos; LoadTicket
        /// hands it the loaded cost code as its default.
        /// </summary>
        private readonly TWEntityCentersCodesController _fromEntityController;
        /// <summary>
        /// Same link for the Pick For combos; LoadTicket sets its default cost code from
        /// ddlForCostCode after loading the header.
        /// </summary>
        private readonly TWEntityCentersCodesController _forEntityController;
        /// <summary>
        /// Entity list lookup used by Transfer to turn an entity id into the display name stored in
        /// assignedTo.
        /// </summary>
        private IListSearchProvider _entitiesSearchProvider;
        /// <summary>
        /// Backing field for State; starts as Draft in the constructor and is later replaced
        /// through the State setter, which also updates the header.
        /// </summary>
        private IPickTicketState _state;
        /// <summary>
        /// Backing field for IsDirty; the setter also keeps the trailing "*" on the control's Text
        /// in step with it.
        /// </summary>
        private bool _isDirty;

        #region Designer properties
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.Panel ctrPickTicket_Fill_Panel;
        private Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace tabWorkspace;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePickTicket;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePickedItems;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicket_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicket_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicket_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicket_Toolbars_Dock_Area_Bottom;
        private CollectionCountLabel cclPickLines;
        internal Infragistics.Win.UltraWinGrid.UltraGrid ugToPick;
        private Panel pnlScanHeader;
        private Label lblScanOrEnterItemsHere;
        private CollectionCountLabel cclPickedItems;
        private System.Windows.Forms.TextBox tbxPickTicketNumber;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourcePicked;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox cbxKeepWindowOpen;
        private System.Windows.Forms.TextBox tbxPickTicket;
        private System.Windows.Forms.Label lblPickTicket;
        internal ListSearchComboBox ddlFromCostCenter;
        internal System.Windows.Forms.DateTimePicker dtpDueDate;
        internal ListSearchComboBox ddlFromCostCode;
        internal ListSearchComboBox ddlAssignedTo;
        internal ListSearchComboBox ddlForCostCenter;
        internal ListSearchComboBox ddlRequestedBy;
        private System.Windows.Forms.Label lblFromPick;
        internal System.Windows.Forms.TextBox tbxClosed;
        internal ListSearchComboBox ddlForCostCode;
        internal System.Windows.Forms.TextBox tbxRequestNumber;
        private System.Windows.Forms.Label lblForPick;
        private System.Windows.Forms.Label lblFromCostCenter;
        private System.Windows.Forms.Label lblForCostCenter;
        internal System.Windows.Forms.TextBox tbxNotes;
        private System.Windows.Forms.Label lblFromCostCode;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblForCostCode;
        internal Infragistics.Win.UltraWinGrid.UltraGrid ugPicked;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Practices.CompositeUI.WinForms.UltraMdiTabSmartPartInfo ultraMdiTabSmartPartInfo1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ctrPickTicketAutoHideControl;
        private Infragistics.Practices.CompositeUI.WinForms.UltraDockWorkspace ultraDockWorkspace1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ctrPickTicketUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ctrPickTicketUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ctrPickTicketUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ctrPickTicketUnpinnedTabAreaRight;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private Panel pnlShadow;
        private Label label2;
        private Label label1;
        internal ctrScanBox scanBox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Label label3;
        private Label label4;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem removeLineToolStripMenuItem;
        private Button pickForStockButton;
        private Button pickFromStockButton;
        internal ListSearchComboBox clpPickFor;
        internal ListSearchComboBox clpPickFrom;
        private Panel panel2;
        private Panel panel1;
        private SmartPartInfoProvider infoProvider;
        #endregion

        #region Properties
        /// <summary>
        /// Dataset wrapper holding the ticket being edited; replaced wholesale by InitializeTicket,
        /// Pick and ViewPickTicket rather than refilled.
        /// </summary>
        private PickTicketHeaders Headers { get; set; }
        /// <summary>
        /// The one header row inside Headers that every method reads and writes; most methods
        /// dereference it without a null check, so a ticket must be loaded or created first.
        /// </summary>
        private dsPickTicketHeaders.PickTicketHeadersRow Header { get; set; }
        /// <summary>
        /// Injected by the composite UI container; supplies the master, template and report
        /// browsers and performs the transfer after save.
        /// </summary>
        [ServiceDependency]
        public PickTicketWorkItem WorkItem { private get; set; }
        #endregion 

        /// <summary>
        /// Published through the event broker under this topic; raised after Pick has saved the In
        /// Progress status and after every completed Save.
        /// </summary>
        [EventPublication("PickTicketBrowserRefreshRequestEvent")]
        public event EventHandler<DataEventArgs<bool>> PickTicketBrowserRefreshRequestEvent;

        /// <summary>
        /// Id of the to-pick line the user has selected, or null when no row is selected; with
        /// several rows selected only the first counts.
        /// </summary>
        private Guid? SelectedLineId
        {
            get
            {
                if(ugToPick.Selected.Rows.Count <= 0)
                {
                    return null;
                }

                // The lineId cell is read as text and parsed, so a row without a lineId value
                // would make the Guid constructor throw.
                return new Guid(ugToPick.Selected.Rows[0].Cells["lineId"].Value.ToString());
            }
        }

        /// <summary>
        /// Assigning a state object is what moves the ticket between statuses: it updates the
        /// label, writes the matching status id into Header and lets the state enable or disable
        /// controls.
        /// </summary>
        public IPickTicketState State
        {
            get { return _state; }
            set
            {
                _state = value;
                lblStatus.Text = _state.Name;
                // SelectId returns a nullable id; if the state's name is not in the loaded status
                // list, .Value throws InvalidOperationException. Header must already be set before
                // any assignment.
                Header.statusId = _statii.SelectId(_state.Name).Value;
                // Runs last so the state sees the updated label and status id when it adjusts the
                // controls.
                _state.ApplyState();
            }
        }

        /// <summary>
        /// Picked rows the user has selected, typed as dataset rows so RemovePicked can read
        /// transferId and delete them.
        /// </summary>
        List<dsPickTicketPickedView.PickTicketPickedViewRow> SelectedPickedRows
        {
            get { return UltraGridUtil.GetSelected<dsPickTicketPickedView.PickTicketPickedViewRow>(ugPicked); }
        }

        /// <summary>
        /// Selected to-pick rows as dataset rows; RemoveToPick deletes each of them.
        /// </summary>
        List<dsPickTicketToPickView.PickTicketToPickViewRow> SelectedToPickRows
        {
            get { return UltraGridUtil.GetSelected<dsPickTicketToPickView.PickTicketToPickViewRow>(ugToPick); }
        }

        /// <summary>
        /// Decides between the two save tool keys and whether Print is enabled.
        /// </summary>
        private bool IsUnsaved
        {
            get
            {
                // && binds tighter than ||, so this is true with no header at all, or when the
                // header row has not yet been written (still Added) while in Draft or Requested. A
                // ticket built by InitializeTicket in Draft gives true; a ticket loaded by
                // ViewPickTicket gives false because its row is not Added.
                return Header == null ||
                    (State is Draft || State is Requested) && Header.RowState.HasFlag(DataRowState.Added);
            }
        }

        /// <summary>
        /// Maps each live to-pick lineId to the total pickedQty recorded against it; rebuilt from
        /// scratch by _CalculatePickedQuantities and read by _UpdatePickedQuantities.
        /// </summary>
        Dictionary<Guid, int> _lineIdPickedQty = new Dictionary<Guid, int>();
        private IContainer components = null;

        /// <summary>
        /// Everything is skipped when DesignMode is true. InitializeComponent must run first
        /// because the validator and both entity controllers take references to controls it
        /// creates.
        /// </summary>
        public ctrPickTicket()
        {
            if (!DesignMode)
            {
                this.InitializeComponent();
                var tom = new TabOrderManager(this);
                // Sets tab order across each row of controls before moving down.
                tom.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

                Headers = new PickTicketHeaders();
                _statii = new PickTicketStatii();
                // Statuses are loaded here, before any code needs SelectId or SelectName through
                // the State setter, InitializeTicket or LoadTicket.
                _statii.GetPickTicketStatii();
                _toPickView = new PickTicketToPickView();
                _pickedView = new PickTicketPickedView();
                // The field is set directly instead of through State so the setter's header update
                // does not run while no Header exists yet.
                _state = new Draft(this);
                _stateManger = StateManagerFactory.GetDetailStateManager(this);
                _validator = new Validator(errorProvider1);
                _fromEntityController = new TWEntityCentersCodesController(clpPickFrom, ddlFromCostCenter, ddlFromCostCode);
                _forEntityController = new TWEntityCentersCodesController(clpPickFor, ddlForCostCenter, ddlForCostCode);
                // Entities are looked up by id from a cache, which Transfer uses for each picked
                // row.
                _entitiesSearchProvider = new CacheByIdListSearchProvider(ListType.Entities);
            }
        }

        /// <summary>
        /// Clears the designer's placeholder status and number texts and adds the two pick ticket
        /// toolbars.
        /// </summary>
        private void ctrPickTicket_Load(object sender, System.EventArgs e)
        {
            lblStatus.Text = "";
            tbxPickTicket.Text = "";
            // Order matters: the build-tasks toolbar lands at position 0 and the build toolbar at
            // position 1, the position GenericToolbarIndex and ApplyState rely on.
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetPickTicketBuildTasks(), new ToolBarFactory().GetPickTicketBuild() });
        }

        /// <summary>
        /// Keeps the save tool's security key in step with whether the ticket has been written yet,
        /// so the permission check applied by SecureForm matches the kind of save.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void UpdateToolBars()
        {
            // Before ctrPickTicket_Load has added its two toolbars the count is 0, so calls made
            // earlier do nothing.
            if (toolbarsManager.Toolbars.Count == 2) // if the picktickets toolbar is not present, we don't need to do anything.
            {
                UltraToolbar genericToolbar = toolbarsManager.Toolbars[GenericToolbarIndex];
                ToolsCollection tools = genericToolbar.Tools;
                ButtonTool savePickTicketTool;

                // Example: a new Draft ticket (IsUnsaved true) whose tool still carries the pick
                // key gets the create-save key; the lookup fails when the tool already has that
                // key, so nothing changes.
                if (this.IsUnsaved && ToolBarFactory.IsButtonToolTagKeyInCollection("sec_00_75_02_SavePickTicketPick", tools, out savePickTicketTool))
                {
                    savePickTicketTool.Tag = "sec_00_75_01_SavePickTicket";
                    // Re-secures the toolbar so permissions for the new Tag are applied to the
                    // tool.
                    TWUser.Instance.SecureForm(genericToolbar);
                }
                else if (!this.IsUnsaved && ToolBarFactory.IsButtonToolTagKeyInCollection("sec_00_75_01_SavePickTicket", tools, out savePickTicketTool))
                {
                    // Once the ticket is stored, the tool is re-keyed to the pick-save key;
                    // toolbarsManager_ToolClick treats both keys as the same save.
                    savePickTicketTool.Tag = "sec_00_75_02_SavePickTicketPick";
                    TWUser.Instance.SecureForm(genericToolbar);
                }
            }
        }

        /// <summary>
        /// Every scan or manual entry in scanBox goes through PickItem, which applies the status
        /// and Pick From checks.
        /// </summary>
        private void ctrScanBox_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {
            PickItem(e.ScanBoxRow);
        }

        /// <summary>
        /// Routes toolbar clicks by tool key; keys not listed here are ignored.
        /// </summary>
        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_00_75_00_AddTemplateToPickTicket": AddTemplate();
                    break;

                case "sec_00_75_00_AddMaterialToPickTicket": ChooseMaterialMastersToPick();
                    break;

                case "sec_00_75_00_AddToolToPickTicket": ChooseToolMastersToPick();
                    break;

                case "sec_00_75_01_SavePickTicket":
                // Both save keys save and then close the control, because close is passed as true.
                case "sec_00_75_02_SavePickTicketPick": Save(true);
                    break;

                case "Cancel": Cancel();
                    break;

                case "sec_00_75_01_CreatePickTicket": CreateNewPickTicket();
                    break;

                case "ViewLine": ViewLine();
                    break;

                case "RemoveLine": RemoveLine();
                    break;

                // Opens the report for the current header id; ApplyState enables Print only for
                // tickets that have been stored.
                case "Print": this.Print();
                    break;

                case "Attachments":
                    {
                        ctrAttachments dialog = new ctrAttachments();
                        // Attachments are tied to the header's pickTicketId; false is passed as
                        // the second argument to Init.
                        dialog.Init(Header.pickTicketId, false);
                        dialog.ShowDialog();
                    }
                    break;
            }
        }

        // Right click on ultraGrids contextmenustrip support methods.
        private void removeLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveLine();
        }

        /// <summary>
        /// Shows the context menu over a cell of the pick-list grid. A click on an already selected
        /// row keeps the whole selection, so "Remove Line" can act on several rows; a click on any
        /// other row replaces the selection with that row.
        /// </summary>
        private void ultraGridPickLines_MouseClick(object sender, MouseEventArgs e)
        {
            // Show menu only if the right mouse button is clicked.
            if (e.Button == MouseButtons.Right)
            {

                // Get the row/cell/column at the current point.
                Infragistics.Win.UIElement aUIElement = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

                // The hit test maps the click point to the grid element below it; clicks on
                // headers or empty space yield no cell and no menu.
                UltraGridCell aCell = aUIElement.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                // If this is null, no cell was clicked.
                if (aCell != null)
                {
                    // Select the row under the mouse.
                    if (aCell.Row.Selected)
                    {
                        ugToPick.ActiveRow = aCell.Row;
                        contextMenuStrip1.Show(ugToPick, new Point(e.X, e.Y));
                    }
                    else
                    {
                        ugToPick.Selected.Rows.Clear();
                        ugToPick.ActiveRow = aCell.Row;
                        aCell.Row.Selected = true;
                        contextMenuStrip1.Show(ugToPick, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click handling for the picked grid; RemoveLine later decides which grid to
        /// act on from the selected tab, not from the grid that showed the menu.
        /// </summary>
        private void ultraGridPickedItems_MouseClick(object sender, MouseEventArgs e)
        {
            // Show menu only if the right mouse button is clicked.
            if (e.Button == MouseButtons.Right)
            {

                // Get the row/cell/column at the current point.
                Infragistics.Win.UIElement aUIElement = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

                UltraGridCell aCell = aUIElement.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                // If this is null, no cell was clicked.
                if (aCell != null)
                {
                    // Select the row under the mouse.
                    if (aCell.Row.Selected)
                    {
                        ugPicked.ActiveRow = aCell.Row;
                        contextMenuStrip1.Show(ugPicked, new Point(e.X, e.Y));
                    }
                    else
                    {
                        ugPicked.Selected.Rows.Clear();
                        ugPicked.ActiveRow = aCell.Row;
                        aCell.Row.Selected = true;
                        contextMenuStrip1.Show(ugPicked, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Runs after an edit to the picked grid, which BeforeCellActivate limits to pickedQty, so
        /// the Picked totals on the pick list follow the new quantity.
        /// </summary>
        private void ultraGridPickedItems_AfterCellUpdate(object sender, CellEventArgs e)
        {
            _UpdatePickedQuantities();
        }

        /// <summary>
        /// Clicking any cell first turns the selection into exactly that row, then blocks editing
        /// unless the cell is pickedQty on a row with no transfer number.
        /// </summary>
        private void ultraGridPickedItems_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            ugPicked.Selected.Rows.Clear();
            ugPicked.ActiveRow = null;
            e.Cell.Row.Selected = true;
            // Activating the row here is what makes ActiveRow non-null for the test below.
            e.Cell.Row.Activate();

            // Only the pickedQty column can be edited, and only while the line has not been transferred.
            if (!(e.Cell.Column.Key.Equals("pickedQty") && ugPicked.ActiveRow != null &&
                  ugPicked.ActiveRow.Cells["transferNumber"].Value == DBNull.Value))
            {
                // Example: clicking the Description cell selects the row but is cancelled;
                // clicking pickedQty on a transferred row is cancelled too, so transferred
                // quantities stay as stored.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A double click opens the line detail only under the same conditions ViewLine checks, but
        /// returns silently instead of showing ViewLine's message.
        /// </summary>
        private void ultraGridPickedItems_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (tabWorkspace.SelectedTab.Text != "Picked Items" || ugPicked.Selected.Rows.Count != 1)
            {
                return;
            }
            ViewLine();
        }

        /// <summary>
        /// Pick-list counterpart of the picked grid's activation rule: the clicked row becomes the
        /// only selection, and only isGeneric and requiredQty may be edited, and only while the
        /// state allows adding lines.
        /// </summary>
        private void ultraGridPickLines_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            ugToPick.Selected.Rows.Clear();
            ugToPick.ActiveRow = null;
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            // The empty if-branch leaves those two cells editable; every other cell is cancelled.
            string cellKey = e.Cell.Column.Key;

            // isGeneric or requiredQty may be activated only while pick lines can be added.
            if ((cellKey.Equals("isGeneric") || cellKey.Equals("requiredQty")) && State.CanAddPickLines)
            {
            }
            else
                e.Cancel = true;
        }        

        /// <summary>
        /// Delete goes through RemoveLine, so the state checks and confirmation apply; Handled
        /// stops the grid from acting on the key as well.
        /// </summary>
        private void ultraGridPickLines_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveLine();
                e.Handled = true;
            }
        }

        /// <summary>
        /// RemoveLine chooses the grid from the selected tab, so this matches what the user sees on
        /// that tab.
        /// </summary>
        private void ultraGridPickedItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveLine();
                e.Handled = true;
            }
        }
      
        /// <summary>
        /// Fills Pick From with the user's current stockpoint, allowed only while the state lets
        /// the ticket be edited.
        /// </summary>
        private void pickFromStockButton_Click(object sender, EventArgs e)
        {
            // If the state of the PickTicket is not "Draft", then exit.
            if (!State.CanEditPickTicket)
            {
                MessageBox.Show("You can only set from stock location while a ticket is being drafted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else 
                clpPickFrom.SelectedValue = TWUser.Instance.CurrentStockpointId;
        }

        /// <summary>
        /// Same for Pick For; the entity controller is then left to fill the Pick For cost center
        /// and code combos.
        /// </summary>
        private void pickForStockButton_Click(object sender, EventArgs e)
        {
            // If the state of the PickTicket is not "Draft", then exit.
            if (!State.CanEditPickTicket)
            {
                MessageBox.Show("You can only set for stock location while a ticket is being drafted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else 
                clpPickFor.SelectedValue = TWUser.Instance.CurrentStockpointId;
        }

        /// <summary>
        /// Receives master ids from the material or tool browser. Pick From must be set because
        /// each new line records that location.
        /// </summary>
        public void AddMastersAsToPick(Guid[] masterIds)
        {
            // SelectedValue is a nullable Guid, so HasValue tells whether an entity is chosen.
            if (!clpPickFrom.SelectedValue.HasValue)
            {
                MessageBox.Show("You must first select a 'Pick From' value from above.");
                return;
            }

            // If the state of the PickTicket is not "Draft", then exit.
            if (!State.CanEditPickTicket)
            {
                MessageBox.Show("You can only add lines while a ticket is being drafted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            else
            {
                // Each id is added on its own, so a duplicate-tool prompt for one master does not
                // stop the others.
                foreach (Guid id in masterIds)
                {
                    AddMasterToPick(id);
                }
                // The counter is refreshed once after the batch rather than per line.
                cclPickLines.Count = ugToPick.Rows.Count;

                // new lines added - mark the ticket as changed.
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Adds one to-pick line for a master. Tool masters (item type "T") already on the list
        /// prompt before a second line is added, with No as the default button.
        /// </summary>
        void AddMasterToPick(Guid masterId)
        {
            // If the state of the PickTicket is not "Draft", then exit.
            if (!State.CanEditPickTicket)
            {
                MessageBox.Show("You can only add lines while a ticket is being drafted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var masters = new Masters();
            string itemType = masters.GetItemType(masterId);
            // Only tools get the duplicate check; other masters may appear on several lines
            // without a prompt.
            if (itemType.Equals("T") && ToPickContains(masterId))
            {
                DialogResult r = MessageBox.Show("Duplicate unique tools have been selected for pick - continue?", "Item Pick Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                  MessageBoxDefaultButton.Button2);
                if (r != DialogResult.Yes)
                    return;
            }
            // The factory builds the row from the master, the chosen Pick From entity and the
            // current ticket id.
            dsPickTicketToPickView.PickTicketToPickViewRow newRow = PickTicketToPickViewRowFactory.Create(masterId, clpPickFrom.SelectedValue.Value, Header.pickTicketId);
            // LoadDataRow with Upsert adds the values as a new row, or overwrites the current
            // values of a row with the same primary key if the table has one.
            _toPickView.DataTable.LoadDataRow(newRow.ItemArray, LoadOption.Upsert);
            // Recalculating after each add keeps _lineIdPickedQty holding a key for every grid
            // row, which the lookup in _UpdatePickedQuantities relies on.
            _UpdatePickedQuantities();
        }

        /// <summary>
        /// Linear scan of the to-pick table; deleted rows are skipped because reading their fields
        /// throws DeletedRowInaccessibleException.
        /// </summary>
        private bool ToPickContains(Guid masterId)
        {
            foreach (dsPickTicketToPickView.PickTicketToPickViewRow row in _toPickView.DataTable)
                if (row.RowState != DataRowState.Deleted && row.masterId == masterId)
                    return true;
            return false;
        }

        /// <summary>
        /// Expands each chosen template into to-pick lines. Each template line's master is looked
        /// up through the scan box view, and the first match is added with the template's quantity
        /// and generic flag.
        /// </summary>
        public void AddTemplates(Guid[] templateHeaderIds)
        {
            ScanBoxView scanBoxView = new ScanBoxView();
            foreach (Guid id in templateHeaderIds)
            {
                Template template = new Template();
                // Each template id is loaded into a fresh Template object, so nothing carries over
                // between templates.
                template.GetTemplate(id);
                foreach (dsTemplate.TemplateLinesRow row in template.MyData.TemplateLines)
                {
                    scanBoxView.ReturnScanBoxViewMasters(row.MasterId);
                    // A master that yields no scan box row is skipped without a message.
                    if (scanBoxView.Data.ScanBoxView.Rows.Count < 1)
                        continue;
                    // specificItem is false, so template lines never bind to a particular item id.
                    // AddLineToPick still checks the state for each line.
                    AddLineToPick(scanBoxView.Data.ScanBoxView[0], row.Quantity, row.IsGeneric, false);
                }
            }
            cclPickLines.Count = ugToPick.Rows.Count;
            this.IsDirty = true;
        }

        /// <summary>
        /// Records one picked item against the single selected pick-list line, building a picked
        /// row from the scanned data.
        /// </summary>
        private void AddItemPicked(dsScanBoxView.ScanBoxViewRow addend)
        {
            // With no line or several lines selected, nothing is recorded, because the new row
            // needs exactly one lineId.
            if (ugToPick.Selected.Rows.Count != 1)
            {
                MessageBox.Show("You must first select a line to fulfill");
                return;
            }

            Asset asset = AssetFactory.Create(addend);
            // Uniquely tracked assets can be picked once per ticket and always count as quantity
            // 1.
            if (asset.Info.IsUniquelyTracked)
            {
                // Duplicates are judged by itemId across all live picked rows, whichever line they
                // belong to.
                if (IsUniqueAssetAlreadyPicked(asset))
                {
                    MessageBox.Show("Item " + addend.itemNumber + " was already picked.", "Duplicate");
                    return;
                }

                // Only a warning; the quantity is still forced to 1 further down.
                if (scanBox.LastQuantity > 1)
                {
                    MessageBox.Show("Item " + addend.itemNumber + " is a Unique Tool.  Only one was picked", "Invalid Quantity");
                }
            }

            // A scan that does not fit the selected line can still be accepted as a substitute
            // through the dialog.
            if (!IsMatchForSelectedLine(addend))
            {
                SubstituteItemDialog.SubstituteItemDialog substituteDialog = new SubstituteItemDialog.SubstituteItemDialog(addend);
                // Only an explicit No aborts; any other dialog result records the item.
                if (substituteDialog.ShowDialog() == DialogResult.No)
                    return;
            }
            // The row is created from the table but only added after all fields are set, so the
            // grid and later lookups never see a half-filled row.
            dsPickTicketPickedView.PickTicketPickedViewRow pickedRow = _pickedView.DataTable.NewPickTicketPickedViewRow();

            pickedRow.createdOn = DateTime.Now;
            pickedRow.description = addend.description;
            pickedRow.descriptionId = addend.descriptionId;
            // A fresh id is the key that CreatePickedDtos later uses to match or create the stored
            // row, and that ViewLine and RemovePicked use too.
            pickedRow.id = Guid.NewGuid();
            pickedRow.itemId = addend.itemId;
            if (!addend.IsitemNumberNull())
            {
                pickedRow.itemNumber = addend.itemNumber;
            }
            if (!addend.IsitemStatusIdNull())
            {
                pickedRow.itemStatusId = addend.itemStatusId;
            }
            pickedRow.itemType = addend.itemType;
            if (!addend.IskitIdNull())
            {
                pickedRow.kitId = addend.kitId;
            }
            // This always succeeds here because the check at the top required exactly one selected
            // line; this lineId is what _CalculatePickedQuantities sums by.
            if (SelectedLineId != null)
            {
                pickedRow.lineId = SelectedLineId.Value;
            }
            if (!addend.IsreturnToIdNull())
            {
                pickedRow.managerId = addend.returnToId;
            }
            if (!addend.IsmanufacturerNull())
            {
                pickedRow.manufacturer = addend.manufacturer;
            }
            pickedRow.masterId = addend.masterId;
            pickedRow.masterNumber = addend.masterNumber;
            if (!addend.IsmodelNull())
            {
                pickedRow.model = addend.model;
            }
            pickedRow.orgId = addend.organizationId;
            if (!addend.IsownerIdNull())
            {
                pickedRow.ownerId = addend.ownerId;
            }
            if (!addend.IspersonalIssueNull())
            {
                pickedRow.personalIssue = addend.personalIssue;
            }
            // Picker details come from the signed-in user, not from the header's pickedById.
            pickedRow.pickedBy = TWUser.Instance.Description;
            pickedRow.pickedById = MyUser.EntityId;
            if (ddlFromCostCenter.SelectedValue != null)
            {
                pickedRow.pickedFromCostCenterId = ddlFromCostCenter.SelectedValue.Value;
            }
            if (SelectedLineId != null)
            {
                // The for cost code is taken from the selected line when that line has one;
                // otherwise the picked row leaves it unset.
                if (ugToPick.Selected.Rows[0].Cells["costCodeId"].Value != DBNull.Value)
                pickedRow.pickedForCostCodeId = new Guid(ugToPick.Selected.Rows[0].Cells["costCodeId"].Value.ToString());
            }
            if (ddlFromCostCode.SelectedValue != null)
            {
                pickedRow.pickedFromCostCodeId = ddlFromCostCode.SelectedValue.Value;
            }
            // A uniquely tracked asset is recorded as coming from the entity that currently holds
            // it, not from the ticket's Pick From entity.
            if (asset.Info.IsUniquelyTracked)
            {
                pickedRow.pickedFromId = addend.entityId;
            }
            else
            {
                // for normal items, pick from the selected 'Pick From' location.
                if (clpPickFrom.SelectedValue != null)
                {
                    pickedRow.pickedFromId = clpPickFrom.SelectedValue.Value;
                }
            }
            // Example: a unique tool scanned with quantity 3 records 1; a normal material scanned
            // with quantity 0 records 1, with 5 records 5.
            pickedRow.pickedQty = asset.Info.IsUniquelyTracked ? 1 : Math.Max(scanBox.LastQuantity, 1);
            pickedRow.pickTicketId = Header.pickTicketId;

            // Adding and then recalculating updates the Picked column on the matching pick-list
            // line.
            _pickedView.DataTable.AddPickTicketPickedViewRow(pickedRow);
            _UpdatePickedQuantities();
        }

        /// <summary>
        /// Scanned lines take the scan box's last quantity and are marked generic.
        /// </summary>
        private void AddLineToPick(dsScanBoxView.ScanBoxViewRow addend, bool specificItem)
        {
            AddLineToPick(addend, scanBox.LastQuantity, true, specificItem);
        }

        /// <summary>
        /// Adds one to-pick line built from a scan box row; public so template and other callers
        /// can pass their own quantity, generic flag and whether to tie the line to the exact item.
        /// </summary>
        public void AddLineToPick(dsScanBoxView.ScanBoxViewRow addend, int quantity, bool isGeneric, bool specificItem)
        {
            // If the state of the PickTicket is not "Draft", then exit.
            if (!State.CanEditPickTicket)
            {
                MessageBox.Show("You can only add lines while a ticket is being drafted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Every optional field is copied only when the source has it, so the new row keeps the
            // column default otherwise.
            dsPickTicketToPickView.PickTicketToPickViewRow newLine = _toPickView.DataTable.NewPickTicketToPickViewRow();

            if (!addend.IscategoryNull())
            {
                newLine.category = addend.category;
            }
            if (!addend.IsdescriptionIdNull())
            {
                newLine.description = addend.description;
            }
            if (!addend.IsdescriptionIdNull())
            {
                newLine.descriptionId = addend.descriptionId;
            }
            if (!addend.IsitemNumberNull())
            {
                newLine.itemNumber = addend.itemNumber;
            }
            if (!addend.IsmanufacturerNull())
            {
                newLine.manufacturer = addend.manufacturer;
            }
            if (!addend.IsmasterIdNull())
            {
                newLine.masterId = addend.masterId;
            }
            if (!addend.IsmasterNumberNull())
            {
                newLine.masterNumber = addend.masterNumber;
            }
            if (!addend.IsmodelNull())
            {
                newLine.model = addend.model;
            }
            // itemType and organizationId are copied without a null check, so the source row must
            // carry them.
            newLine.itemType = addend.itemType;
            // A new lineId links picked rows to this line and keys _lineIdPickedQty;
            // CreateToPickDtos uses it to find or create the stored row.
            newLine.lineId = Guid.NewGuid();
            newLine.orgId = addend.organizationId;
            // Stores the combo's display text at the time of adding, so later changes to Pick From
            // do not rename existing lines.
            newLine.pickFromDescription = clpPickFrom.Text;
            newLine.isGeneric = isGeneric;
            newLine.pickTicketId = this.Header.pickTicketId;

            // Example: quantity 0 or -2 becomes 1, quantity 4 stays 4.
            newLine.requiredQty = Math.Max(quantity, 1);

            if (clpPickFrom.SelectedValue.HasValue)
            {
                newLine.pickFromId = clpPickFrom.SelectedValue.Value;
            }
            else
            {
                // With no Pick From chosen, the line records Guid.Empty as its location.
                newLine.pickFromId = Guid.Empty;
            }

            // Only lines added for a specific item keep its itemId, which makes
            // IsMatchForSelectedLine demand that exact item.
            if (specificItem && !addend.IsitemIdNull())
            {
                newLine.itemId = addend.itemId;
            }

            _toPickView.DataTable.AddPickTicketToPickViewRow(newLine);
            _UpdatePickedQuantities();
        }

        /// <summary>
        /// Applies templates only after both Pick From and Pick For are chosen and while the state
        /// allows editing.
        /// </summary>
        private void AddTemplate()
        {
            // IsValid shows its errors through the error provider, so this returns without a
            // message box.
            if (!IsValid()) { return; }

            if (!State.CanEditPickTicket)
            {
                MessageBox.Show("Templates can only be applied while the ticket is being drafted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                WorkItem.ShowTemplateBrowser(new AddItems(WorkItem.AddTemplates));
        }

        /// <summary>
        /// Opens the material master browser; the chosen ids come back through the work item's
        /// AddMastersAsToPick callback.
        /// </summary>
        private void ChooseMaterialMastersToPick()
        {
            WorkItem.ShowMaterialMasterBrowser(new AddItems(WorkItem.AddMastersAsToPick));
        }

        /// <summary>
        /// Same for tool masters, through the same callback.
        /// </summary>
        private void ChooseToolMastersToPick()
        {
            WorkItem.ShowToolMasterBrowser(new AddItems(WorkItem.AddMastersAsToPick));
        }

        /// <summary>
        /// Shows the report for the current ticket id, which has to be stored for the report to
        /// find it.
        /// </summary>
        private void Print()
        {
            ReportingWorkItem.DisplayPickTicket(Header.pickTicketId);
        }

        /// <summary>
        /// Refills the picked table from the store for the current ticket, points the grid at it
        /// and leaves no row selected or active so no earlier selection carries over.
        /// </summary>
        private void BindPicked()
        {
            _pickedView.DataTable.Clear();
            // Clearing before the fetch keeps rows from a previously shown ticket out of the
            // table.
            _pickedView.GetBy(Header.pickTicketId);
            ugPicked.DataSource = _pickedView.DataTable;
            ugPicked.Selected.Rows.Clear();
            ugPicked.ActiveRow = null;
            cclPickedItems.Count = ugPicked.Rows.Count;
            ugPicked.Selected.Rows.Clear();
            ugPicked.ActiveRow = null;
        }

        /// <summary>
        /// Same refill for the pick list; after this the grid rows mirror the live rows of
        /// _toPickView.
        /// </summary>
        private void BindToPick()
        {
            _toPickView.DataTable.Clear();
            _toPickView.GetBy(Header.pickTicketId);
            ugToPick.DataSource = _toPickView.DataTable;
            ugToPick.Selected.Rows.Clear();
            ugToPick.ActiveRow = null;
            cclPickLines.Count = ugToPick.Rows.Count;
            ugToPick.Selected.Rows.Clear();
            ugToPick.ActiveRow = null;
        }

        /// <summary>
        /// Rebuilds the lineId to picked quantity map from scratch, so removed lines and deleted
        /// picked rows drop out.
        /// </summary>
        void _CalculatePickedQuantities()
        {
            _lineIdPickedQty = new Dictionary<Guid, int>();

            foreach (var pickToPickRow in _toPickView.DataTable)
            {
                // Deleted lines get no key; their grid rows are gone too, so the lookup in
                // _UpdatePickedQuantities never asks for them.
                if (pickToPickRow.RowState == DataRowState.Deleted)
                    continue;
                // Every live line starts at 0, so lines with nothing picked show 0 rather than
                // lacking a key. Dictionary.Add throws if two live lines share a lineId.
                _lineIdPickedQty.Add(pickToPickRow.lineId, 0);
                // Picked rows are found by a string filter on lineId. Example: picked rows of 2
                // and 3 against line A give A a total of 5.
                foreach (var pickedRow in _pickedView.DataTable.Select("lineId = '" + pickToPickRow.lineId + "'"))
                {
                    if (pickedRow.RowState == DataRowState.Deleted)
                        continue;
                    _lineIdPickedQty[pickToPickRow.lineId] +=
                        ((dsPickTicketPickedView.PickTicketPickedViewRow)pickedRow).pickedQty;
                }
            }
        }

        /// <summary>
        /// Closes without saving; CloseMe resets the control to a new draft first.
        /// </summary>
        private void Cancel()
        {
            CloseMe();
        }

        /// <summary>
        /// Clears every header control and the pick list, then re-enables the controls so the state
        /// applied afterwards starts from a fully enabled form.
        /// </summary>
        private void CleanForm()
        {
            tbxPickTicket.Clear();
            clpPickFrom.SelectedValue = null;
            ddlFromCostCenter.SelectedValue = null;
            ddlFromCostCode.SelectedValue = null;
            clpPickFor.SelectedValue = null;
            ddlForCostCenter.SelectedValue = null;
            ddlForCostCode.SelectedValue = null;
            tbxNotes.Clear();
            lblStatus.Text = "";
            ddlRequestedBy.SelectedValue = null;
            // The due date resets to the current time, since a DateTimePicker cannot be left
            // empty.
            dtpDueDate.Value = DateTime.Now;
            ddlAssignedTo.SelectedValue = null;
            tbxClosed.Clear();

            // Only the pick list is cleared here; the picked table is cleared when BindPicked
            // refills it.
            _toPickView.DataTable.Clear();
            EnableAllControls();
        }

        /// <summary>
        /// Starts a fresh draft; the order matters because LoadTicket needs the header from
        /// InitializeTicket, and UpdateToolBars reads IsUnsaved, which depends on the loaded state.
        /// </summary>
        public void CreateNewPickTicket()
        {
            CleanForm();

            // initialize a new pick ticket
            InitializeTicket();

            // bind the new ticket to form 
            BindMe();

            // load the new ticket on the form 
            LoadTicket();

            // update toolbars with the save verbiage
            UpdateToolBars();
        }

        /// <summary>
        /// Turns on every header control and full add, delete and update on both grids; the state
        /// applied afterwards can disable them again.
        /// </summary>
        private void EnableAllControls()
        {
            pickForStockButton.Enabled = true;
            pickFromStockButton.Enabled = true;

            clpPickFrom.Enabled = true;
            ddlFromCostCenter.Enabled = true;
            ddlFromCostCode.Enabled = true;

            clpPickFor.Enabled = true;
            ddlForCostCenter.Enabled = true;
            ddlForCostCode.Enabled = true;

            tbxNotes.Enabled = true;

            ddlRequestedBy.Enabled = true;
            dtpDueDate.Enabled = true;
            ddlAssignedTo.Enabled = true;
            tbxClosed.Enabled = true;

            TWUser.Instance.EnableControl(scanBox, true);
            TWUser.Instance.EnableControl(ugToPick, true);
            TWUser.Instance.EnableControl(ugPicked, true);
            ugToPick.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ugToPick.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ugToPick.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ugPicked.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ugPicked.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ugPicked.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
        }

        /// <summary>
        /// Copies the header controls back into Header before saving. Optional selections become
        /// null columns when cleared.
        /// </summary>
        void FormToRow()
        {
            // .Value throws when Pick From is empty; Save runs IsValid first, which requires it.
            Header.pickFromId = clpPickFrom.SelectedValue.Value;
            if (ddlFromCostCenter.SelectedValue != null)
            {
                Header.pickFromCostCenterId = ddlFromCostCenter.SelectedValue.Value;
            }
            else
            {
                Header.SetpickFromCostCenterIdNull();
            }
            if (ddlFromCostCode.SelectedValue != null)
            {
                Header.pickFromCostCodeId = ddlFromCostCode.SelectedValue.Value;
            }
            else
            {
                Header.SetpickFromCostCodeIdNull();
            }
            // Same requirement for Pick For, also checked by IsValid.
            Header.pickForId = clpPickFor.SelectedValue.Value;
            if (ddlForCostCenter.SelectedValue != null)
            {
                Header.pickForCostCenterId = ddlForCostCenter.SelectedValue.Value;
            }
            else
            {
                Header.SetpickForCostCenterIdNull();
            }
            if (ddlForCostCode.SelectedValue != null)
            {
                Header.pickForCostCodeId = ddlForCostCode.SelectedValue.Value;
            }
            else
            {
                Header.SetpickForCostCodeIdNull();
            }
            Header.note = tbxNotes.Text;
            if (ddlRequestedBy.SelectedValue != null)
            {
                Header.requestedById = ddlRequestedBy.SelectedValue.Value;
            }
            else
            {
                Header.SetrequestedByIdNull();
            }
            Header.pickDueDate = dtpDueDate.Value;
            if (ddlAssignedTo.SelectedValue != null)
            {
                Header.assignedToId = ddlAssignedTo.SelectedValue.Value;
            }
            else
            {
                Header.SetassignedToIdNull();
            }

            // Stamps the modification time at the moment the form is copied, not when the store
            // write finishes.
            Header.modifiedOn = DateTime.Now;
        }
        
        /// <summary>
        /// Builds a brand-new header row in Draft and adds it to a fresh dataset, leaving its
        /// RowState as Added until stored.
        /// </summary>
        private void InitializeTicket()
        {
            Headers = new PickTicketHeaders();
            Header = Headers.Data.PickTicketHeaders.NewPickTicketHeadersRow();
            Header.pickTicketId = Guid.NewGuid();
            Header.orgId = MyUser.OrgId;
            // The ticket number is taken from the number service when the draft is created, before
            // the ticket is saved.
            Header.number = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.PickTicketNumber);
            Header.createdById = MyUser.EntityId;
            Header.createdOn = DateTime.Now;
            Header.modifiedOn = DateTime.Now;
            Header.stockpointId = TWUser.Instance.CurrentStockpointId;

            // default the status to draft when you create a new ticket.
            byte? statusId = _statii.SelectId("Draft");
            // If "Draft" is not in the loaded status list, statusId keeps its column default.
            if (statusId != null)
            {
                Header.statusId = (statusId.Value);
            }

            // new Guid() is Guid.Empty. These columns get a non-null placeholder, and
            // SetListSearchHeaderValue skips Guid.Empty, so the combos cleared by CleanForm stay
            // empty.
            Header.pickForId = new Guid();
            Header.pickForCostCenterId = new Guid();
            Header.pickForCostCodeId = new Guid();
            Header.pickFromId = new Guid();
            Header.pickFromCostCenterId = new Guid();
            Header.pickFromCostCodeId = new Guid();
            Header.assignedToId = new Guid();
            // Adding the row gives it RowState Added, which is what IsUnsaved tests to tell a new
            // draft from a stored ticket.
            Headers.DataTable.AddPickTicketHeadersRow(Header);
        }

        /// <summary>
        /// Decides whether a scanned item fits the selected pick-list line, trying the most
        /// specific rule the line carries.
        /// </summary>
        private bool IsMatchForSelectedLine(dsScanBoxView.ScanBoxViewRow addend)
        {
            // Commits pending grid edits, such as a just-toggled isGeneric box, to the table
            // before the line is read.
            ugToPick.UpdateData();
            var lineId = new Guid(ugToPick.Selected.Rows[0].Cells["lineId"].Value.ToString());
            // The line is looked up by primary key in the backing table, so the match uses table
            // values, not cell text.
            dsPickTicketToPickView.PickTicketToPickViewRow selectedLine = _toPickView.DataTable.FindBylineId(lineId);
            if (!selectedLine.IsitemIdNull())
            {
                // A line tied to an exact item accepts only that item.
                return selectedLine.itemId == addend.itemId;
            }
            if (selectedLine.isGeneric)
            {
                // Example: a generic line for description D accepts any item with description D,
                // even from another master.
                return selectedLine.descriptionId == addend.descriptionId;
            }
            // Otherwise the scanned item must share the line's master.
            return selectedLine.masterId == addend.masterId;
        }

        /// <summary>
        /// Scans the live picked rows for the asset's item id; deleted rows are skipped because
        /// their fields cannot be read.
        /// </summary>
        private bool IsUniqueAssetAlreadyPicked(Asset a)
        {
            foreach (dsPickTicketPickedView.PickTicketPickedViewRow row in _pickedView.DataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row.itemId == a.Key.ItemId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Requires both the Pick From and Pick For entities; cost centers and codes are optional.
        /// </summary>
        private bool IsValid()
        {
            _validator.Reset();

            _validator.IsValueSelected(clpPickFrom);
            _validator.IsValueSelected(clpPickFor);

            return _validator.AllTestsPassed;
        }

        private void LoadTicket()
        {
            // Does nothing without a header, so the calling paths must create or load one first.
            if (Header == null) { return; }

            // The number is shown in invariant culture, so it does not pick up culture-specific
            // formatting.
            if (!Header.IsNull(Headers.DataTable.numberColumn))
            {
                tbxPickTicket.Text = Header.number.ToString(CultureInfo.InvariantCulture);
            }
            SetListSearchHeaderValue(clpPickFrom, Headers.DataTable.pickFromIdColumn);
            SetListSearchHeaderValue(ddlFromCostCenter, Headers.DataTable.pickFromCostCenterIdColumn);
            SetListSearchHeaderValue(ddlFromCostCode, Headers.DataTable.pickFromCostCodeIdColumn);
            // Handed to the controller after the cost code combo is set, so the controller keeps
            // that code when it reloads the list.
            _fromEntityController.DefaultCostCodeId = ddlFromCostCode.SelectedValue;
            SetListSearchHeaderValue(clpPickFor, Headers.DataTable.pickForIdColumn);
            SetListSearchHeaderValue(ddlForCostCenter, Headers.DataTable.pickForCostCenterIdColumn);
            SetListSearchHeaderValue(ddlForCostCode, Headers.DataTable.pickForCostCodeIdColumn);
            _forEntityController.DefaultCostCodeId = ddlForCostCode.SelectedValue;
            if (!Header.IsNull(Headers.DataTable.noteColumn))
            {
                tbxNotes.Text = Header.note;
            }
            SetListSearchHeaderValue(ddlRequestedBy, Headers.DataTable.requestedByIdColumn);
            if (!Header.IsNull(Headers.DataTable.pickDueDateColumn))
            {
                dtpDueDate.Value = Header.pickDueDate;
            }
            SetListSearchHeaderValue(ddlAssignedTo, Headers.DataTable.assignedToIdColumn);

            // setting state will call ApplyState(), but we want dlls set before applying state so no controls will be disabled.
            State = StateFactory.Create(_statii.SelectName(Header.statusId), this);

            // Runs the scan box rules and the Print toggle; the State setter above has already run
            // the state's own ApplyState.
            ApplyState();

            // Grids are bound before the picked quantities are recomputed because
            // _UpdatePickedQuantities walks the pick-list grid rows.
            BindToPick();
            BindPicked();

            _UpdatePickedQuantities();
        }

        /// <summary>
        /// Loads one header Guid column into a combo: a null column clears the combo, a real id
        /// selects it, and Guid.Empty leaves the combo unchanged.
        /// </summary>
        private void SetListSearchHeaderValue(ListSearchComboBox listSearch, DataColumn column)
        {
            if (!Header.IsNull(column))
            {
                // The column is cast straight to Guid, so it must be a Guid column.
                var id = (Guid)Header[column];
                if (id != Guid.Empty)
                {
                    // Example: a new draft's pickFromId is Guid.Empty, so clpPickFrom keeps the
                    // null set by CleanForm.
                    listSearch.SelectedValue = id;
                }
            }
            else
            {
                listSearch.SelectedValue = null;
            }
        }

        /// <summary>
        /// Lets the current state configure the scan box, then enables Print only for tickets that
        /// have been stored.
        /// </summary>
        private void ApplyState()
        {
            // apply scanbox state.
            _state.ApplyScanState();

            // whether or not to show print button depends on whether or not the current pick ticket has been saved.
            ToolsCollection tools = toolbarsManager.Toolbars[1].Tools;

            // Reads the toolbar at position 1 by literal, the same position as
            // GenericToolbarIndex.
            TWUser.Instance.EnableControl(tools["Print"], !IsUnsaved);
        }

        /// <summary>
        /// Copying the delegate to a local first means a handler removed between the null test and
        /// the call cannot make the call fail.
        /// </summary>
        protected virtual void OnPickTicketBrowserRefreshRequestEvent(DataEventArgs<bool> e)
        {
            var handler = PickTicketBrowserRefreshRequestEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Opens an existing ticket for picking: loads it, stamps the current user as picker, moves
        /// it to In Progress and stores that change at once, before the form is filled.
        /// </summary>
        public void Pick(Guid pickTicketId)
        {
            CleanForm();

            Headers = new PickTicketHeaders();
            Headers.GetPickTicketHeader(pickTicketId);
            // The id must exist in the store; otherwise Header is null and the next line throws.
            Header = Headers.Data.PickTicketHeaders.FindBypickTicketId(pickTicketId);
            Header.pickedById = MyUser.EntityId;

            // update the header to In Progress 
            byte? statusId = _statii.SelectId("In Progress");

            // If "In Progress" is not in the status list, the ticket keeps its stored status but
            // is still written with the new picker.
            if (statusId != null)
            {
                Header.statusId = (statusId.Value);
            }

            // save and inform the pick ticket browser that it may need to refresh so the pickticket disappears from the browser.
            Headers.Update();
            // Raised right after the status write so the browser can refresh while this form
            // loads.
            OnPickTicketBrowserRefreshRequestEvent(new DataEventArgs<bool>(true));

            // bind the new ticket to form 
            BindMe();

            // load the new ticket on the form 
            LoadTicket();

            // update toolbars with the save verbiage
            UpdateToolBars();
        }

        /// <summary>
        /// Entry point for every scan: it rejects completed tickets and tickets without Pick From,
        /// then adds a line or records a pick depending on the state.
        /// </summary>
        public void PickItem(dsScanBoxView.ScanBoxViewRow addend)
        {
            // Either of these two status ids stops the scan with the completed message.
            if (Header.statusId == 12 || Header.statusId == 7)
            {
                MessageBox.Show("The pick ticket is completed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If the pick 'from' location is not set, show a message then exit.
            if (!clpPickFrom.SelectedValue.HasValue)
            {
                MessageBox.Show("You must first select a 'Pick From' value from above.");
                return;
            }

            // While lines can still be added, a scan becomes a new pick-list line; otherwise it is
            // recorded as picked against the selected line.
            if (State.CanAddPickLines)
            {
                AddLineToPick(addend, true);
            }
            else
            {
                AddItemPicked(addend);
            }

            // new lines added - mark the ticket as changed.
            this.IsDirty = true;
        }

        /// <summary>
        /// Removal is chosen by the Tag of the selected tab ("to pick" or "picked", set in
        /// InitializeComponent), with different state rules for each grid.
        /// </summary>
        private void RemoveLine()
        {
            // Invoked from the ContextMenu for removing lines from both grids
            if (tabWorkspace.SelectedTab.Tag.ToString().Equals("to pick"))
            {
                // If the state of the PickTicket is not "Draft", then exit.
                if (!State.CanEditPickTicket)
                {
                    // Pick-list lines can be removed only while the state allows editing the
                    // ticket.
                    MessageBox.Show("You can only delete these lines while a ticket is being drafted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                RemoveToPick();
            }
            else if (tabWorkspace.SelectedTab.Tag.ToString().Equals("picked"))
            {
                // If the state of the PickTicket is not "In Progress", then exit.
                if (State.Name != "In Progress")
                {
                    // Picked rows can be removed only when the state's name is exactly "In
                    // Progress".
                    MessageBox.Show("You can only delete these lines while a ticket is in progress.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                RemovePicked();
            }
        }

        /// <summary>
        /// Deletes the selected picked rows from the store at once, not at the next Save, and
        /// leaves transferred rows in place.
        /// </summary>
        private void RemovePicked()
        {
            DialogResult result;

            result = MessageBox.Show("Are you sure you want to remove this line?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only an explicit No cancels; closing the box any other way continues.
            if (result == DialogResult.No)
                return;            

            bool undeleted = false;

            foreach (dsPickTicketPickedView.PickTicketPickedViewRow row in SelectedPickedRows)
            {
                // A row with a transfer id is kept, and one message at the end reports any such
                // rows.
                if (!row.IstransferIdNull())
                    undeleted = true;
                else
                {
                    // The store delete happens before the local row is marked deleted; the marked
                    // row is then skipped by CreatePickedDtos and removed by AcceptChanges on
                    // Save.
                    PickTicketPicked.DeletePickTicketPicked(row.id);
                    row.Delete();
                }
            }

            if (undeleted)
                MessageBox.Show("Some lines were not deleted because they have already been transferred.", "Some Lines Not Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this._UpdatePickedQuantities();
        }

        /// <summary>
        /// Deletes every selected pick-list line from the store immediately, with no transfer
        /// check; picked rows recorded against those lines are not touched here.
        /// </summary>
        private void RemoveToPick()
        {
            DialogResult result;

            result = MessageBox.Show("Are you sure you want to remove this line?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            foreach (dsPickTicketToPickView.PickTicketToPickViewRow row in SelectedToPickRows)
            {
                PickTicketToPick.DeletePickTicketToPick(row.lineId);
                row.Delete();
                // The counter is refreshed inside the loop; marked-deleted rows leave the grid, so
                // the count follows each removal.
                cclPickLines.Count = ugToPick.Rows.Count;
            }
            this._UpdatePickedQuantities();
        }

        /// <summary>
        /// Collects every picked row without a transfer id into a scan box dataset plus a matching
        /// list of transfer items, and hands both to the work item's transfer.
        /// </summary>
        private void Transfer()
        {
            dsScanBoxView s = new dsScanBoxView();

            List<PickedTransferItem> pickedTransfers = new List<PickedTransferItem>();

            foreach (dsPickTicketPickedView.PickTicketPickedViewRow row in _pickedView.DataTable)
            {
                if (!row.IstransferIdNull()) // skip previously transfered
                    continue;

                // Necessary while waiting for the Transfer service point to be converted
                var scanRow = s.ScanBoxView.NewScanBoxViewRow();
                // Copies the picked row's fields into the scan row by mapping; a fresh recordId is
                // set afterwards for each row.
                RowMapper.Map(row, scanRow);
                scanRow.recordId = Guid.NewGuid();
                // assignedTo gets the display name of the entity the item is recorded under,
                // looked up by id.
                var entityName = _entitiesSearchProvider.GetKvpById(scanRow.entityId).Key;
                scanRow.assignedTo = entityName;
                s.ScanBoxView.AddScanBoxViewRow(scanRow);
                
                // The transfer item is built from the same scan row, so its inventory key matches
                // the row sent to the transfer.
                pickedTransfers.Add(CreatePickedTransferItem(row, scanRow));
            }
            // With every row already transferred, the user is told and no transfer starts.
            if (s.ScanBoxView.Rows.Count <= 0)
            {
                MessageBox.Show("There are no lines to be transfered.");
                return;
            }
            // Passes the ticket id and header so the transfer can be tied back to this ticket.
            WorkItem.Transfer(s, Header.pickTicketId, pickedTransfers, Header);
        }

        /// <summary>
        /// Pairs a picked row's id and quantity with the inventory key built from its scan row and
        /// converted by InventoryKeyConverter.
        /// </summary>
        private PickedTransferItem CreatePickedTransferItem(dsPickTicketPickedView.PickTicketPickedViewRow pickedRow, dsScanBoxView.ScanBoxViewRow scanRow)
        {
            InventoryKey inventoryKey = InventoryKeyFactory.Create(scanRow);
            var convertedKey = Data.InventoryKeyConverter.Convert(inventoryKey);

            return new PickedTransferItem
            {
                PickedId = pickedRow.id,
                Quantity = pickedRow.pickedQty,
                InventoryKey = convertedKey
            };
        }

        /// <summary>
        /// Refreshes the Picked column of every pick-list grid row from freshly computed totals.
        /// </summary>
        private void _UpdatePickedQuantities()
        {
            _CalculatePickedQuantities();

            foreach (UltraGridRow ugr in ugToPick.Rows)
            {
                // Each row's lineId must be a key in the map; _CalculatePickedQuantities adds one
                // for every live line.
                var lineId = new Guid(ugr.Cells["lineId"].Value.ToString());
                ugr.Cells["picked"].Value = _lineIdPickedQty[lineId];
            }
        }

        /// <summary>
        /// Opens the detail dialog for one picked row, only from the Picked Items tab (checked by
        /// tab text) with exactly one row selected.
        /// </summary>
        private void ViewLine()
        {
            if (tabWorkspace.SelectedTab.Text != "Picked Items" || ugPicked.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please click the 'Picked Items' tab, then select a line to view.", "Please select a 'Picked Items' line", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // find the row 
            var Line_pickedTicketId = ugPicked.Selected.Rows[0].Cells["id"].Value.ToString();
            // The picked row is found by a string filter on its id; the first match is shown
            // together with the header.
            DataRow[] picked = _pickedView.DataTable.Select("id = '" + Line_pickedTicketId + "'");

            // show the view
            var pickedLineDialog = new PickTicketLineDetail(Header, (dsPickTicketPickedView.PickTicketPickedViewRow)picked[0]);
            // Modal, so the form waits until the detail dialog closes.
            pickedLineDialog.ShowDialog();
        }

        /// <summary>
        /// Loads an existing ticket for viewing; unlike Pick it changes no status, writes nothing
        /// and raises no refresh event.
        /// </summary>
        public void ViewPickTicket(Guid pickTicketId)
        {
            CleanForm();

            Headers = new PickTicketHeaders();
            Headers.GetPickTicketHeader(pickTicketId);
            // The id must exist; otherwise Header is null and LoadTicket returns early, leaving
            // the cleared form.
            Header = Headers.DataTable.FindBypickTicketId(pickTicketId);

            // bind the new ticket to form 
            BindMe();

            // load the new ticket on the form 
            LoadTicket();

            // update toolbars with the save verbiage
            UpdateToolBars();
        }

        #region IDetail Members
        /// <summary>
        /// Set true by the add and pick paths and false by Save.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                _isDirty = value;
                // Becoming dirty appends "*" to the title unless it already ends in one. Becoming
                // clean removes one trailing "*" if there is one.
                if (_isDirty)
                {
                    if (!Text.EndsWith("*"))
                    {
                        Text += "*";
                    }
                }
                else
                {
                    if (Text.EndsWith("*"))
                    {
                        Text = Text.Remove(Text.Length - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the control to a fresh draft before closing the pane, so a reopened pane starts
        /// clean.
        /// </summary>
        public void CloseMe()
        {
            // clean form of changes to this form.
            _stateManger.CleanForm();

            // create a new form
            CreateNewPickTicket();

            // close this form.
            CloseMyPane(this);
        }

        /// <summary>
        /// Saves the ticket and, when close is true, closes it. _state.Save returns Cancel to
        /// abort, Yes to write, and anything else to skip the write but still finish the rest.
        /// </summary>
        public void Save(bool close)
        {
            // Both entities must be chosen; FormToRow depends on that.
            if (!IsValid()) { return; }

            DialogResult result = _state.Save();
            // Cancel leaves everything as it was, including the dirty flag and any pending
            // transfer request.
            if (result == DialogResult.Cancel) { return; }
            if (result == DialogResult.Yes)
            {
                FormToRow();
                // Row 0 is the only header in the dataset; its Added state is read before the save
                // so the creation can be tracked once.
                bool newHeader = Headers.DataTable[0].RowState == DataRowState.Added;

                var header = (new PickTicketHeadersAdapter.PickTicketHeadersEntityRowMapper()).Map(Headers.DataTable[0]);
                var toPickEntities = CreateToPickDtos();
                var pickedEntities = CreatePickedDtos();

                // Header, pick-list and picked DTOs are written in one call.
                Headers.SavePickTicket(header, toPickEntities, pickedEntities);

                // Marks the local rows as stored: added and changed rows become unchanged and
                // deleted rows are dropped, so later saves and transfers do not see them again.
                _toPickView.DataTable.AcceptChanges();
                _pickedView.DataTable.AcceptChanges();

                // If a new pick ticket has been created, then record it as an action.
                if (newHeader)
                {
                    // Recorded only for a ticket written for the first time.
                    TWAnalytics.Instance.Track("Created Pick Ticket", null);
                }
            }
            if (TransferAfterSave)
            {
                // Runs after the write, so the transfer sees the rows just stored.
                Transfer();
                TransferAfterSave = false;
            }
            // Cleared even when the state answered other than Yes and nothing was written.
            this.IsDirty = false;

            OnPickTicketBrowserRefreshRequestEvent(new DataEventArgs<bool>(true));

            if (close)
            {
                // CloseMe resets the control to a new draft and closes the pane.
                CloseMe();
            }
        }

        /// <summary>
        /// Builds one DTO per live pick-list line, reusing the stored row with the same lineId when
        /// there is one so unset grid values do not clear stored ones.
        /// </summary>
        List<GARMEVIO.Pick.Contracts.ToPickDto> CreateToPickDtos()
        {
            // Update the data in the grids because things may not have been updated from the grid.
            ugToPick.UpdateData();
            var newPickTicketId = Header.pickTicketId;

            // retrieve the current master dataset, then create requested update statement.
            PickTicketToPick pickTicketToPick = new PickTicketToPick();
            // Fetches the lines stored for this ticket; a new ticket has none, so every line takes
            // the new-row path.
            pickTicketToPick.GetPickTicketToPick(Header.pickTicketId);
            var pickTicketToPickDtos = new List<GARMEVIO.Pick.Contracts.ToPickDto>();
            PickTicketToPickAdapter.PickTicketToPickEntityRowMapper mapper = new PickTicketToPickAdapter.PickTicketToPickEntityRowMapper();

            foreach (dsPickTicketToPickView.PickTicketToPickViewRow grdrow in _toPickView.DataTable)
            {
                // don't try to commit a deleted row.
                if (grdrow.RowState == DataRowState.Deleted) continue;

                // Lines are matched by lineId, the same key AddLineToPick assigns.
                dsPickTicketToPick.PickTicketToPickRow dsrow = pickTicketToPick.DataTable.FindBylineId(grdrow.lineId);
                bool isNewItem = dsrow == null;
                if (isNewItem)
                {
                    dsrow = pickTicketToPick.DataTable.NewPickTicketToPickRow();
                    // A new row receives its key before the other columns, then joins the table
                    // only after all are set.
                    dsrow.lineId = grdrow.lineId;
                }
                if (!grdrow.IsdescriptionIdNull())
                {
                    dsrow.descriptionId = grdrow.descriptionId;
                }
                dsrow.isGeneric = grdrow.isGeneric;
                if (!grdrow.IsitemIdNull())
                {
                    dsrow.itemId = grdrow.itemId;
                }
                if (!grdrow.IsmasterIdNull())
                {
                    dsrow.masterId = grdrow.masterId;
                }
                if (!grdrow.IscostCodeIdNull())
                {
                    dsrow.costCodeId = grdrow.costCodeId;
                }
                dsrow.orgId = grdrow.orgId;
                dsrow.pickFromId = grdrow.pickFromId;
                // Every DTO carries the header's ticket id, whatever the grid row holds.
                dsrow.pickTicketId = newPickTicketId;
                dsrow.requiredQty = grdrow.requiredQty;
                if (isNewItem)
                {
                    pickTicketToPick.DataTable.AddPickTicketToPickRow(dsrow);
                }

                // add the dto to the return collection
                var entity = mapper.Map(dsrow);
                pickTicketToPickDtos.Add(entity);
            }
            return pickTicketToPickDtos;
        }

        /// <summary>
        /// Same find-or-create pattern for picked rows, keyed by the id each picked row got when it
        /// was recorded.
        /// </summary>
        List<GARMEVIO.Pick.Contracts.PickedDto> CreatePickedDtos()
        {
            // retrieve the current master dataset, then create requested update statement.
            PickTicketPicked pickTicketPicked = new PickTicketPicked();
            pickTicketPicked.GetPickTicketPicked(Header.pickTicketId);
            var pickTicketPickedDtos = new List<GARMEVIO.Pick.Contracts.PickedDto>();
            PickTicketPickedAdapter.PickTicketPickedEntityRowMapper mapper = new PickTicketPickedAdapter.PickTicketPickedEntityRowMapper();

            foreach (dsPickTicketPickedView.PickTicketPickedViewRow grdrow in _pickedView.DataTable)
            {
                // don't try to commit a deleted row.
                if (grdrow.RowState == DataRowState.Deleted) continue;

                // Looks the row up by id among the stored picked rows for this ticket.
                dsPickTicketPicked.PickTicketPickedRow dsrow = pickTicketPicked.DataTable.FindByid(grdrow.id);

                bool isNewItem = dsrow == null;
                if (isNewItem)
                {
                    dsrow = pickTicketPicked.DataTable.NewPickTicketPickedRow();
                    // New rows get their id first so the mapper sees the same key the grid row
                    // uses.
                    dsrow.id = grdrow.id;
                }
                dsrow.createdOn = grdrow.createdOn;
                if (!grdrow.IsdescriptionIdNull())
                {
                    dsrow.descriptionId = grdrow.descriptionId;
                }
                if (!grdrow.IsitemIdNull())
                {
                    dsrow.itemId = grdrow.itemId;
                }
                if (!grdrow.IsitemStatusIdNull())
                {
                    dsrow.itemStatusId = grdrow.itemStatusId;
                }
                if (!grdrow.IskitIdNull())
                {
                    dsrow.kitId = grdrow.kitId;
                }
                dsrow.lineId = grdrow.lineId;
                if (!grdrow.IsmanagerIdNull())
                {
                    dsrow.managerId = grdrow.managerId;
                }

                if (!grdrow.IsmasterIdNull())
                {
                    dsrow.masterId = grdrow.masterId;
                }

                dsrow.orgId = grdrow.orgId;
                if (!grdrow.IsownerIdNull())
                {
                    dsrow.ownerId = grdrow.ownerId;
                }
                if (!grdrow.IspersonalIssueNull())
                {
                    dsrow.personalIssue = grdrow.personalIssue;
                }
                dsrow.pickedById = grdrow.pickedById;

                if (!grdrow.IspickedFromCostCenterIdNull())
                {
                    dsrow.pickedFromCostCenterId = grdrow.pickedFromCostCenterId;
                }

                if (!grdrow.IspickedFromCostCodeIdNull())
                {
                    dsrow.pickedFromCostCodeId = grdrow.pickedFromCostCodeId;
                }

                if (!grdrow.IspickedForCostCodeIdNull())
                {
                    dsrow.pickedForCostCodeId = grdrow.pickedForCostCodeId;
                }

                if (!grdrow.IspickedFromIdNull())
                {
                    dsrow.pickedFromId = grdrow.pickedFromId;
                }
                // Quantity always comes from the grid, so pickedQty edits made in the picked grid
                // are what get stored.
                dsrow.pickedQty = grdrow.pickedQty;
                dsrow.pickTicketId = grdrow.pickTicketId;

                // A transfer id is copied when present, so the stored row stays marked as
                // transferred.
                if (!grdrow.IstransferIdNull())
                {
                    dsrow.transferId = grdrow.transferId;
                }

                if (isNewItem)
                {
                    pickTicketPicked.DataTable.AddPickTicketPickedRow(dsrow);
                }

                // add the dto to the return collection
                var entity = mapper.Map(dsrow);
                pickTicketPickedDtos.Add(entity);
            }
            return pickTicketPickedDtos;
        }

        /// <summary>
        /// Brings this control's pane to the front.
        /// </summary>
        public void Activate()
        {
            // show this form.
            ActivateMyPane(this);
        }

        /// <summary>
        /// Resets to a new draft only when the caller intends to close; otherwise the current
        /// ticket stays on the form.
        /// </summary>
        public void CleanUp(bool closeWhenComplete)
        {
            if (closeWhenComplete)
            {
                CreateNewPickTicket();
            }
        }
        #endregion

        #region ISmartPartInfoProvider Members
        /// <summary>
        /// Returns the smart part info held by infoProvider, which InitializeComponent fills with
        /// an empty title and description.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }
        #endregion

        #region Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the components created with it, such as the data sources,
            // toolbars manager, error provider and context menu; they are disposed only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The tab Tags "to pick" and "picked" drive
        /// RemoveLine, the tab text "Picked Items" drives ViewLine and the double-click check, and
        /// both grids start on designer data sources that BindToPick and BindPicked replace with
        /// the view tables.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("isGeneric");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lineId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requiredQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickTicketId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterId", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descriptionId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickFromId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("binId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickFromDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("orgId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("picked", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("isGeneric");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lineId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("requiredQty");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pickTicketId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("manufacturer");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("masterId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("descriptionId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("itemId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pickFromId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("binId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pickFromDescription");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("model");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("itemType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("masterNumber");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("orgId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("itemNumber");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickedQty", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickedBy", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transferNumber", 7);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrPickTicket));
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("isGeneric");
            this.tabPagePickTicket = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label4 = new System.Windows.Forms.Label();
            this.scanBox = new GARMEVIO.Enterprise.Views.Share.ctrScanBox();
            this.cclPickLines = new CollectionCountLabel();
            this.ugToPick = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pnlScanHeader = new System.Windows.Forms.Panel();
            this.lblScanOrEnterItemsHere = new System.Windows.Forms.Label();
            this.tabPagePickedItems = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label2 = new System.Windows.Forms.Label();
            this.ugPicked = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSourcePicked = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.cclPickedItems = new CollectionCountLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxNotes = new System.Windows.Forms.TextBox();
            this.cbxKeepWindowOpen = new System.Windows.Forms.CheckBox();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrPickTicket_Fill_Panel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblFromCostCode = new System.Windows.Forms.Label();
            this.lblFromPick = new System.Windows.Forms.Label();
            this.lblFromCostCenter = new System.Windows.Forms.Label();
            this.clpPickFrom = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ddlFromCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.pickFromStockButton = new System.Windows.Forms.Button();
            this.ddlFromCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblForPick = new System.Windows.Forms.Label();
            this.lblForCostCode = new System.Windows.Forms.Label();
            this.lblForCostCenter = new System.Windows.Forms.Label();
            this.ddlForCostCenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.clpPickFor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ddlForCostCode = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.pickForStockButton = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tabWorkspace = new Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace();
            this.ultraTabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxRequestNumber = new System.Windows.Forms.TextBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tbxClosed = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlRequestedBy = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblPickTicket = new System.Windows.Forms.Label();
            this.tbxPickTicket = new System.Windows.Forms.TextBox();
            this.ddlAssignedTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.pnlShadow = new System.Windows.Forms.Panel();
            this._ctrPickTicket_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPickTicket_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPickTicket_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tbxPickTicketNumber = new System.Windows.Forms.TextBox();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraMdiTabSmartPartInfo1 = new Infragistics.Practices.CompositeUI.WinForms.UltraMdiTabSmartPartInfo();
            this.ultraDockWorkspace1 = new Infragistics.Practices.CompositeUI.WinForms.UltraDockWorkspace(this.components);
            this._ctrPickTicketUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ctrPickTicketUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ctrPickTicketUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ctrPickTicketUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ctrPickTicketAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.label1 = new System.Windows.Forms.Label();
            this.infoProvider = new Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider();
            this.tabPagePickTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugToPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.pnlScanHeader.SuspendLayout();
            this.tabPagePickedItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugPicked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePicked)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.ctrPickTicket_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkspace)).BeginInit();
            this.tabWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockWorkspace1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPagePickTicket
            // 
            this.tabPagePickTicket.Controls.Add(this.label4);
            this.tabPagePickTicket.Controls.Add(this.scanBox);
            this.tabPagePickTicket.Controls.Add(this.cclPickLines);
            this.tabPagePickTicket.Controls.Add(this.ugToPick);
            this.tabPagePickTicket.Controls.Add(this.pnlScanHeader);
            this.tabPagePickTicket.Location = new System.Drawing.Point(1, 23);
            this.tabPagePickTicket.Name = "tabPagePickTicket";
            this.tabPagePickTicket.Size = new System.Drawing.Size(770, 308);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(8, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 15);
            this.label4.TabIndex = 108;
            this.label4.Text = " Scan or enter item:";
            // 
            // scanBox
            // 
            this.scanBox.AssetType = AssetType.AllToolsAndMaterials;
            this.scanBox.BackColor = System.Drawing.Color.Transparent;
            this.scanBox.ChooserType = ChooserType.Masters;
            this.scanBox.Location = new System.Drawing.Point(150, 18);
            this.scanBox.Name = "scanBox";
            this.scanBox.QuantityVisible = true;
            this.scanBox.ScopedStockLocationId = null;
            this.scanBox.Size = new System.Drawing.Size(305, 34);
            this.scanBox.TabIndex = 106;
            this.scanBox.Tag = "sec_00_75_02_EditPickTicket";
            this.scanBox.ScanBoxMainEvent += new GARMEVIO.Enterprise.Views.Share.ctrScanBox.ScanBoxHandler(this.ctrScanBox_ScanBoxMainEvent);
            // 
            // cclPickLines
            // 
            this.cclPickLines.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cclPickLines.BackColor = System.Drawing.Color.Transparent;
            this.cclPickLines.Caption = "Items: ";
            this.cclPickLines.Count = 0;
            this.cclPickLines.Location = new System.Drawing.Point(619, 290);
            this.cclPickLines.Name = "cclPickLines";
            this.cclPickLines.Size = new System.Drawing.Size(125, 13);
            this.cclPickLines.TabIndex = 75;
            // 
            // ugToPick
            // 
            this.ugToPick.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ugToPick.DataSource = this.ultraDataSource2;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(113)))), ((int)(((byte)(64)))));
            this.ugToPick.DisplayLayout.Appearance = appearance1;
            this.ugToPick.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn20.Header.Caption = "Generic";
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Header.Caption = "Requested";
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn22.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Manufacturer";
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(132, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Caption = "Description";
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(136, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.Caption = "ItemId";
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.Caption = "Bin";
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Header.Caption = "Pick From";
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(122, 0);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Header.Caption = "Model";
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.Header.Caption = "Item";
            ultraGridColumn37.Header.VisiblePosition = 14;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Header.Caption = "T";
            ultraGridColumn34.Header.VisiblePosition = 15;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(24, 0);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Header.Caption = "Model ID";
            ultraGridColumn35.Header.VisiblePosition = 16;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 17;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn38.Header.Caption = "Picked";
            ultraGridColumn38.Header.VisiblePosition = 18;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            ultraGridBand1.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ugToPick.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugToPick.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXPCommand;
            this.ugToPick.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ugToPick.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugToPick.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.ugToPick.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXPCommand;
            this.ugToPick.DisplayLayout.GroupByBox.Hidden = true;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugToPick.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.ugToPick.DisplayLayout.MaxColScrollRegions = 1;
            this.ugToPick.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugToPick.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugToPick.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugToPick.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.TextVAlignAsString = "Bottom";
            this.ugToPick.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.ugToPick.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugToPick.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugToPick.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            this.ugToPick.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ugToPick.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugToPick.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.ugToPick.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugToPick.DisplayLayout.Override.CellAppearance = appearance18;
            this.ugToPick.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugToPick.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(174)))), ((int)(((byte)(124)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(90)))), ((int)(((byte)(51)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            this.ugToPick.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ugToPick.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugToPick.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugToPick.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextVAlignAsString = "Bottom";
            this.ugToPick.DisplayLayout.Override.RowAppearance = appearance22;
            this.ugToPick.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.TextVAlignAsString = "Bottom";
            this.ugToPick.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ugToPick.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.ugToPick.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugToPick.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugToPick.Location = new System.Drawing.Point(3, 57);
            this.ugToPick.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ugToPick.Name = "ugToPick";
            this.ugToPick.Size = new System.Drawing.Size(764, 227);
            this.ugToPick.TabIndex = 74;
            this.ugToPick.Text = "ultraGrid";
            this.ugToPick.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGridPickLines_BeforeCellActivate);
            this.ugToPick.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridPickLines_KeyDown);
            this.ugToPick.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridPickLines_MouseClick);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn60,
            ultraDataColumn61,
            ultraDataColumn62,
            ultraDataColumn63,
            ultraDataColumn64,
            ultraDataColumn65,
            ultraDataColumn66,
            ultraDataColumn67,
            ultraDataColumn68,
            ultraDataColumn69,
            ultraDataColumn70,
            ultraDataColumn71,
            ultraDataColumn72,
            ultraDataColumn73,
            ultraDataColumn74,
            ultraDataColumn75,
            ultraDataColumn76,
            ultraDataColumn77});
            // 
            // pnlScanHeader
            // 
            this.pnlScanHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(113)))), ((int)(((byte)(64)))));
            this.pnlScanHeader.Controls.Add(this.lblScanOrEnterItemsHere);
            this.pnlScanHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScanHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlScanHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnlScanHeader.Name = "pnlScanHeader";
            this.pnlScanHeader.Size = new System.Drawing.Size(770, 10);
            this.pnlScanHeader.TabIndex = 21;
            // 
            // lblScanOrEnterItemsHere
            // 
            this.lblScanOrEnterItemsHere.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblScanOrEnterItemsHere.AutoSize = true;
            this.lblScanOrEnterItemsHere.Location = new System.Drawing.Point(324, 2);
            this.lblScanOrEnterItemsHere.Name = "lblScanOrEnterItemsHere";
            this.lblScanOrEnterItemsHere.Size = new System.Drawing.Size(0, 13);
            this.lblScanOrEnterItemsHere.TabIndex = 0;
            // 
            // tabPagePickedItems
            // 
            this.tabPagePickedItems.Controls.Add(this.label2);
            this.tabPagePickedItems.Controls.Add(this.ugPicked);
            this.tabPagePickedItems.Controls.Add(this.cclPickedItems);
            this.tabPagePickedItems.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPagePickedItems.Name = "tabPagePickedItems";
            this.tabPagePickedItems.Size = new System.Drawing.Size(770, 308);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(113)))), ((int)(((byte)(64)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(770, 10);
            this.label2.TabIndex = 76;
            // 
            // ugPicked
            // 
            this.ugPicked.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ugPicked.DataSource = this.ultraDataSourcePicked;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(113)))), ((int)(((byte)(64)))));
            this.ugPicked.DisplayLayout.Appearance = appearance24;
            this.ugPicked.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Picked";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn2.Header.Caption = "T";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(28, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Item";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(113, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.Caption = "Item Description";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(142, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "Manufacturer";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.Caption = "Model";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Picked By";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.Caption = "Transferred";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand2.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ugPicked.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugPicked.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXPCommand;
            this.ugPicked.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPicked.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPicked.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.ugPicked.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXPCommand;
            this.ugPicked.DisplayLayout.GroupByBox.Hidden = true;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPicked.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.ugPicked.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPicked.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugPicked.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugPicked.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPicked.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.TextVAlignAsString = "Bottom";
            this.ugPicked.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.ugPicked.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugPicked.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugPicked.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            this.ugPicked.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ugPicked.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPicked.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.ugPicked.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPicked.DisplayLayout.Override.CellAppearance = appearance31;
            this.ugPicked.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPicked.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(174)))), ((int)(((byte)(124)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(90)))), ((int)(((byte)(51)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextHAlignAsString = "Left";
            this.ugPicked.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.ugPicked.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugPicked.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugPicked.DisplayLayout.Override.RowAlternateAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextVAlignAsString = "Bottom";
            this.ugPicked.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugPicked.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.TextVAlignAsString = "Bottom";
            this.ugPicked.DisplayLayout.Override.SelectedRowAppearance = appearance36;
            this.ugPicked.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.ugPicked.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugPicked.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugPicked.Location = new System.Drawing.Point(3, 26);
            this.ugPicked.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ugPicked.Name = "ugPicked";
            this.ugPicked.Size = new System.Drawing.Size(764, 281);
            this.ugPicked.TabIndex = 75;
            this.ugPicked.Text = "ultraGrid";
            this.ugPicked.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridPickedItems_AfterCellUpdate);
            this.ugPicked.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGridPickedItems_BeforeCellActivate);
            this.ugPicked.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridPickedItems_DoubleClickRow);
            this.ugPicked.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridPickedItems_KeyDown);
            this.ugPicked.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridPickedItems_MouseClick);
            // 
            // cclPickedItems
            // 
            this.cclPickedItems.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cclPickedItems.BackColor = System.Drawing.Color.Transparent;
            this.cclPickedItems.Caption = "Items: ";
            this.cclPickedItems.Count = 0;
            this.cclPickedItems.Location = new System.Drawing.Point(619, 313);
            this.cclPickedItems.Name = "cclPickedItems";
            this.cclPickedItems.Size = new System.Drawing.Size(125, 13);
            this.cclPickedItems.TabIndex = 54;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeLineToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 26);
            // 
            // removeLineToolStripMenuItem
            // 
            this.removeLineToolStripMenuItem.Name = "removeLineToolStripMenuItem";
            this.removeLineToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.removeLineToolStripMenuItem.Text = "Remove Line";
            this.removeLineToolStripMenuItem.Click += new System.EventHandler(this.removeLineToolStripMenuItem_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(113)))), ((int)(((byte)(64)))));
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 558);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 20);
            this.label3.TabIndex = 107;
            this.label3.Text = "Note";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxNotes
            // 
            this.tbxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxNotes.Location = new System.Drawing.Point(71, 558);
            this.tbxNotes.MaxLength = 500;
            this.tbxNotes.Multiline = true;
            this.tbxNotes.Name = "tbxNotes";
            this.tbxNotes.Size = new System.Drawing.Size(450, 20);
            this.tbxNotes.TabIndex = 91;
            // 
            // cbxKeepWindowOpen
            // 
            this.cbxKeepWindowOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxKeepWindowOpen.BackColor = System.Drawing.Color.Transparent;
            this.cbxKeepWindowOpen.Location = new System.Drawing.Point(667, 19);
            this.cbxKeepWindowOpen.Name = "cbxKeepWindowOpen";
            this.cbxKeepWindowOpen.Size = new System.Drawing.Size(122, 17);
            this.cbxKeepWindowOpen.TabIndex = 99;
            this.cbxKeepWindowOpen.Text = "Keep Window Open";
            this.cbxKeepWindowOpen.UseVisualStyleBackColor = false;
            this.cbxKeepWindowOpen.Visible = false;
            // 
            // toolbarsManager
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            this.toolbarsManager.Appearance = appearance37;
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ShowQuickCustomizeButton = false;
            this.toolbarsManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRightSelectively;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            // 
            // ctrPickTicket_Fill_Panel
            // 
            this.ctrPickTicket_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ctrPickTicket_Fill_Panel.Controls.Add(this.GrpGradientFill);
            this.ctrPickTicket_Fill_Panel.Controls.Add(this.pnlShadow);
            this.ctrPickTicket_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrPickTicket_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrPickTicket_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrPickTicket_Fill_Panel.Name = "ctrPickTicket_Fill_Panel";
            this.ctrPickTicket_Fill_Panel.Size = new System.Drawing.Size(815, 628);
            this.ctrPickTicket_Fill_Panel.TabIndex = 0;
            // 
            // GrpGradientFill
            // 
            this.GrpGradientFill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance38;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.GrpGradientFill.Controls.Add(this.panel2);
            this.GrpGradientFill.Controls.Add(this.panel1);
            this.GrpGradientFill.Controls.Add(this.lblStatus);
            this.GrpGradientFill.Controls.Add(this.label3);
            this.GrpGradientFill.Controls.Add(this.cbxKeepWindowOpen);
            this.GrpGradientFill.Controls.Add(this.tabWorkspace);
            this.GrpGradientFill.Controls.Add(this.ultraLabel6);
            this.GrpGradientFill.Controls.Add(this.tbxNotes);
            this.GrpGradientFill.Controls.Add(this.ultraLabel5);
            this.GrpGradientFill.Controls.Add(this.tbxRequestNumber);
            this.GrpGradientFill.Controls.Add(this.ultraLabel4);
            this.GrpGradientFill.Controls.Add(this.ultraLabel3);
            this.GrpGradientFill.Controls.Add(this.tbxClosed);
            this.GrpGradientFill.Controls.Add(this.ultraLabel2);
            this.GrpGradientFill.Controls.Add(this.ddlRequestedBy);
            this.GrpGradientFill.Controls.Add(this.lblPickTicket);
            this.GrpGradientFill.Controls.Add(this.tbxPickTicket);
            this.GrpGradientFill.Controls.Add(this.ddlAssignedTo);
            this.GrpGradientFill.Controls.Add(this.dtpDueDate);
            this.GrpGradientFill.Location = new System.Drawing.Point(5, 5);
            this.GrpGradientFill.Margin = new System.Windows.Forms.Padding(5);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(793, 606);
            this.GrpGradientFill.TabIndex = 106;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.clpPickFrom);
            this.panel2.Controls.Add(this.ddlFromCostCenter);
            this.panel2.Controls.Add(this.pickFromStockButton);
            this.panel2.Controls.Add(this.ddlFromCostCode);
            this.panel2.Location = new System.Drawing.Point(8, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(341, 90);
            this.panel2.TabIndex = 109;
            // 
            // ultraGroupBox2
            // 
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(174)))), ((int)(((byte)(124)))));
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(90)))), ((int)(((byte)(51)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance39;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox2.Controls.Add(this.lblFromCostCode);
            this.ultraGroupBox2.Controls.Add(this.lblFromPick);
            this.ultraGroupBox2.Controls.Add(this.lblFromCostCenter);
            this.ultraGroupBox2.Location = new System.Drawing.Point(4, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(95, 77);
            this.ultraGroupBox2.TabIndex = 106;
            // 
            // lblFromCostCode
            // 
            this.lblFromCostCode.AutoSize = true;
            this.lblFromCostCode.BackColor = System.Drawing.Color.Transparent;
            this.lblFromCostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromCostCode.ForeColor = System.Drawing.Color.White;
            this.lblFromCostCode.Location = new System.Drawing.Point(30, 56);
            this.lblFromCostCode.Name = "lblFromCostCode";
            this.lblFromCostCode.Size = new System.Drawing.Size(63, 15);
            this.lblFromCostCode.TabIndex = 85;
            this.lblFromCostCode.Text = "Cost Code";
            this.lblFromCostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFromPick
            // 
            this.lblFromPick.AutoSize = true;
            this.lblFromPick.BackColor = System.Drawing.Color.Transparent;
            this.lblFromPick.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromPick.ForeColor = System.Drawing.Color.White;
            this.lblFromPick.Location = new System.Drawing.Point(16, 6);
            this.lblFromPick.Name = "lblFromPick";
            this.lblFromPick.Size = new System.Drawing.Size(77, 16);
            this.lblFromPick.TabIndex = 89;
            this.lblFromPick.Text = "Pick From";
            this.lblFromPick.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFromCostCenter
            // 
            this.lblFromCostCenter.AutoSize = true;
            this.lblFromCostCenter.BackColor = System.Drawing.Color.Transparent;
            this.lblFromCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromCostCenter.ForeColor = System.Drawing.Color.White;
            this.lblFromCostCenter.Location = new System.Drawing.Point(23, 29);
            this.lblFromCostCenter.Name = "lblFromCostCenter";
            this.lblFromCostCenter.Size = new System.Drawing.Size(70, 15);
            this.lblFromCostCenter.TabIndex = 88;
            this.lblFromCostCenter.Text = "Cost Center";
            this.lblFromCostCenter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clpPickFrom
            // 
            this.clpPickFrom.AddBlankOption = false;
            this.clpPickFrom.AddNewOption = false;
            this.clpPickFrom.DropDownHeight = 350;
            this.clpPickFrom.FormattingEnabled = true;
            this.clpPickFrom.IntegralHeight = false;
            this.clpPickFrom.IsTWEntitiesSearch = true;
            this.clpPickFrom.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpPickFrom.Location = new System.Drawing.Point(103, 6);
            this.clpPickFrom.Name = "clpPickFrom";
            this.clpPickFrom.SelectedValue = null;
            this.clpPickFrom.Size = new System.Drawing.Size(178, 21);
            this.clpPickFrom.TabIndex = 112;
            // 
            // ddlFromCostCenter
            // 
            this.ddlFromCostCenter.AddBlankOption = true;
            this.ddlFromCostCenter.AddNewOption = false;
            this.ddlFromCostCenter.DropDownHeight = 300;
            this.ddlFromCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlFromCostCenter.FormattingEnabled = true;
            this.ddlFromCostCenter.IntegralHeight = false;
            this.ddlFromCostCenter.IsTWEntitiesSearch = false;
            this.ddlFromCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.ddlFromCostCenter.Location = new System.Drawing.Point(103, 33);
            this.ddlFromCostCenter.Name = "ddlFromCostCenter";
            this.ddlFromCostCenter.SelectedValue = null;
            this.ddlFromCostCenter.Size = new System.Drawing.Size(232, 23);
            this.ddlFromCostCenter.TabIndex = 82;
            // 
            // pickFromStockButton
            // 
            this.pickFromStockButton.Location = new System.Drawing.Point(290, 6);
            this.pickFromStockButton.Name = "pickFromStockButton";
            this.pickFromStockButton.Size = new System.Drawing.Size(45, 23);
            this.pickFromStockButton.TabIndex = 110;
            this.pickFromStockButton.Text = "Stock";
            this.pickFromStockButton.UseVisualStyleBackColor = true;
            this.pickFromStockButton.Click += new System.EventHandler(this.pickFromStockButton_Click);
            // 
            // ddlFromCostCode
            // 
            this.ddlFromCostCode.AddBlankOption = true;
            this.ddlFromCostCode.AddNewOption = false;
            this.ddlFromCostCode.DropDownHeight = 300;
            this.ddlFromCostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlFromCostCode.FormattingEnabled = true;
            this.ddlFromCostCode.IntegralHeight = false;
            this.ddlFromCostCode.IsTWEntitiesSearch = false;
            this.ddlFromCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.ddlFromCostCode.Location = new System.Drawing.Point(103, 59);
            this.ddlFromCostCode.Name = "ddlFromCostCode";
            this.ddlFromCostCode.SelectedValue = null;
            this.ddlFromCostCode.Size = new System.Drawing.Size(232, 23);
            this.ddlFromCostCode.TabIndex = 78;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.ddlForCostCenter);
            this.panel1.Controls.Add(this.clpPickFor);
            this.panel1.Controls.Add(this.ddlForCostCode);
            this.panel1.Controls.Add(this.pickForStockButton);
            this.panel1.Location = new System.Drawing.Point(361, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(343, 86);
            this.panel1.TabIndex = 113;
            // 
            // ultraGroupBox3
            // 
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(174)))), ((int)(((byte)(124)))));
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(90)))), ((int)(((byte)(51)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox3.Appearance = appearance40;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox3.Controls.Add(this.lblForPick);
            this.ultraGroupBox3.Controls.Add(this.lblForCostCode);
            this.ultraGroupBox3.Controls.Add(this.lblForCostCenter);
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(95, 77);
            this.ultraGroupBox3.TabIndex = 107;
            // 
            // lblForPick
            // 
            this.lblForPick.AutoSize = true;
            this.lblForPick.BackColor = System.Drawing.Color.Transparent;
            this.lblForPick.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForPick.ForeColor = System.Drawing.Color.White;
            this.lblForPick.Location = new System.Drawing.Point(32, 6);
            this.lblForPick.Name = "lblForPick";
            this.lblForPick.Size = new System.Drawing.Size(65, 16);
            this.lblForPick.TabIndex = 84;
            this.lblForPick.Text = "Pick For";
            this.lblForPick.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblForCostCode
            // 
            this.lblForCostCode.AutoSize = true;
            this.lblForCostCode.BackColor = System.Drawing.Color.Transparent;
            this.lblForCostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForCostCode.ForeColor = System.Drawing.Color.White;
            this.lblForCostCode.Location = new System.Drawing.Point(32, 54);
            this.lblForCostCode.Name = "lblForCostCode";
            this.lblForCostCode.Size = new System.Drawing.Size(63, 15);
            this.lblForCostCode.TabIndex = 86;
            this.lblForCostCode.Text = "Cost Code";
            // 
            // lblForCostCenter
            // 
            this.lblForCostCenter.AutoSize = true;
            this.lblForCostCenter.BackColor = System.Drawing.Color.Transparent;
            this.lblForCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForCostCenter.ForeColor = System.Drawing.Color.White;
            this.lblForCostCenter.Location = new System.Drawing.Point(25, 30);
            this.lblForCostCenter.Name = "lblForCostCenter";
            this.lblForCostCenter.Size = new System.Drawing.Size(70, 15);
            this.lblForCostCenter.TabIndex = 87;
            this.lblForCostCenter.Text = "Cost Center";
            // 
            // ddlForCostCenter
            // 
            this.ddlForCostCenter.AddBlankOption = true;
            this.ddlForCostCenter.AddNewOption = false;
            this.ddlForCostCenter.DropDownHeight = 300;
            this.ddlForCostCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlForCostCenter.FormattingEnabled = true;
            this.ddlForCostCenter.IntegralHeight = false;
            this.ddlForCostCenter.IsTWEntitiesSearch = false;
            this.ddlForCostCenter.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.ddlForCostCenter.Location = new System.Drawing.Point(103, 32);
            this.ddlForCostCenter.Name = "ddlForCostCenter";
            this.ddlForCostCenter.SelectedValue = null;
            this.ddlForCostCenter.Size = new System.Drawing.Size(232, 23);
            this.ddlForCostCenter.TabIndex = 81;
            // 
            // clpPickFor
            // 
            this.clpPickFor.AddBlankOption = false;
            this.clpPickFor.AddNewOption = false;
            this.clpPickFor.DropDownHeight = 350;
            this.clpPickFor.FormattingEnabled = true;
            this.clpPickFor.IntegralHeight = false;
            this.clpPickFor.IsTWEntitiesSearch = true;
            this.clpPickFor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.clpPickFor.Location = new System.Drawing.Point(103, 6);
            this.clpPickFor.Name = "clpPickFor";
            this.clpPickFor.SelectedValue = null;
            this.clpPickFor.Size = new System.Drawing.Size(181, 21);
            this.clpPickFor.TabIndex = 111;
            // 
            // ddlForCostCode
            // 
            this.ddlForCostCode.AddBlankOption = true;
            this.ddlForCostCode.AddNewOption = false;
            this.ddlForCostCode.DropDownHeight = 300;
            this.ddlForCostCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlForCostCode.FormattingEnabled = true;
            this.ddlForCostCode.IntegralHeight = false;
            this.ddlForCostCode.IsTWEntitiesSearch = false;
            this.ddlForCostCode.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes;
            this.ddlForCostCode.Location = new System.Drawing.Point(103, 59);
            this.ddlForCostCode.Name = "ddlForCostCode";
            this.ddlForCostCode.SelectedValue = null;
            this.ddlForCostCode.Size = new System.Drawing.Size(232, 21);
            this.ddlForCostCode.TabIndex = 80;
            // 
            // pickForStockButton
            // 
            this.pickForStockButton.Location = new System.Drawing.Point(290, 6);
            this.pickForStockButton.Name = "pickForStockButton";
            this.pickForStockButton.Size = new System.Drawing.Size(45, 23);
            this.pickForStockButton.TabIndex = 109;
            this.pickForStockButton.Text = "Stock";
            this.pickForStockButton.UseVisualStyleBackColor = true;
            this.pickForStockButton.Click += new System.EventHandler(this.pickForStockButton_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(206, 19);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(166, 17);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "In Progress";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabWorkspace
            // 
            this.tabWorkspace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.tabWorkspace.Appearance = appearance41;
            this.tabWorkspace.Controls.Add(this.ultraTabSharedControlsPage);
            this.tabWorkspace.Controls.Add(this.tabPagePickTicket);
            this.tabWorkspace.Controls.Add(this.tabPagePickedItems);
            this.tabWorkspace.Location = new System.Drawing.Point(10, 213);
            this.tabWorkspace.Name = "tabWorkspace";
            this.tabWorkspace.SharedControlsPage = this.ultraTabSharedControlsPage;
            this.tabWorkspace.Size = new System.Drawing.Size(774, 334);
            this.tabWorkspace.TabIndex = 29;
            ultraTab6.TabPage = this.tabPagePickTicket;
            ultraTab6.Tag = "to pick";
            ultraTab6.Text = "Pick List";
            ultraTab7.TabPage = this.tabPagePickedItems;
            ultraTab7.Tag = "picked";
            ultraTab7.Text = "Picked Items";
            this.tabWorkspace.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab6,
            ultraTab7});
            this.tabWorkspace.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio;
            // 
            // ultraTabSharedControlsPage
            // 
            this.ultraTabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage.Name = "ultraTabSharedControlsPage";
            this.ultraTabSharedControlsPage.Size = new System.Drawing.Size(770, 308);
            // 
            // ultraLabel6
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.TextHAlignAsString = "Left";
            this.ultraLabel6.Appearance = appearance42;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(10, 149);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 15);
            this.ultraLabel6.TabIndex = 104;
            this.ultraLabel6.Text = "Requisition No.";
            // 
            // ultraLabel5
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel5.Appearance = appearance43;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(137, 150);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel5.TabIndex = 103;
            this.ultraLabel5.Text = "Requested By";
            // 
            // tbxRequestNumber
            // 
            this.tbxRequestNumber.Enabled = false;
            this.tbxRequestNumber.Location = new System.Drawing.Point(10, 165);
            this.tbxRequestNumber.Name = "tbxRequestNumber";
            this.tbxRequestNumber.Size = new System.Drawing.Size(118, 20);
            this.tbxRequestNumber.TabIndex = 94;
            this.tbxRequestNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ultraLabel4
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel4.Appearance = appearance44;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(316, 149);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 15);
            this.ultraLabel4.TabIndex = 102;
            this.ultraLabel4.Text = "Due Date";
            // 
            // ultraLabel3
            // 
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel3.Appearance = appearance45;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(425, 149);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 15);
            this.ultraLabel3.TabIndex = 101;
            this.ultraLabel3.Text = "Assigned To";
            // 
            // tbxClosed
            // 
            this.tbxClosed.Enabled = false;
            this.tbxClosed.Location = new System.Drawing.Point(604, 165);
            this.tbxClosed.Name = "tbxClosed";
            this.tbxClosed.Size = new System.Drawing.Size(89, 20);
            this.tbxClosed.TabIndex = 95;
            this.tbxClosed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ultraLabel2
            // 
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraLabel2.Appearance = appearance46;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorProvider1.SetIconAlignment(this.ultraLabel2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.ultraLabel2.Location = new System.Drawing.Point(604, 149);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 15);
            this.ultraLabel2.TabIndex = 100;
            this.ultraLabel2.Text = "Date Closed";
            this.ultraLabel2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ddlRequestedBy
            // 
            this.ddlRequestedBy.AddBlankOption = true;
            this.ddlRequestedBy.AddNewOption = false;
            this.ddlRequestedBy.FormattingEnabled = true;
            this.ddlRequestedBy.IsTWEntitiesSearch = false;
            this.ddlRequestedBy.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.ddlRequestedBy.Location = new System.Drawing.Point(137, 165);
            this.ddlRequestedBy.Name = "ddlRequestedBy";
            this.ddlRequestedBy.SelectedValue = null;
            this.ddlRequestedBy.Size = new System.Drawing.Size(170, 21);
            this.ddlRequestedBy.TabIndex = 97;
            // 
            // lblPickTicket
            // 
            this.lblPickTicket.BackColor = System.Drawing.Color.Transparent;
            this.lblPickTicket.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickTicket.ForeColor = System.Drawing.Color.Black;
            this.lblPickTicket.Location = new System.Drawing.Point(10, 17);
            this.lblPickTicket.Name = "lblPickTicket";
            this.lblPickTicket.Size = new System.Drawing.Size(95, 21);
            this.lblPickTicket.TabIndex = 0;
            this.lblPickTicket.Text = "Pick Ticket";
            this.lblPickTicket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxPickTicket
            // 
            this.tbxPickTicket.Enabled = false;
            this.tbxPickTicket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPickTicket.Location = new System.Drawing.Point(109, 17);
            this.tbxPickTicket.Name = "tbxPickTicket";
            this.tbxPickTicket.Size = new System.Drawing.Size(92, 21);
            this.tbxPickTicket.TabIndex = 1;
            this.tbxPickTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ddlAssignedTo
            // 
            this.ddlAssignedTo.AddBlankOption = true;
            this.ddlAssignedTo.AddNewOption = false;
            this.ddlAssignedTo.FormattingEnabled = true;
            this.ddlAssignedTo.IsTWEntitiesSearch = false;
            this.ddlAssignedTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.ddlAssignedTo.Location = new System.Drawing.Point(425, 165);
            this.ddlAssignedTo.Name = "ddlAssignedTo";
            this.ddlAssignedTo.SelectedValue = null;
            this.ddlAssignedTo.Size = new System.Drawing.Size(170, 21);
            this.ddlAssignedTo.TabIndex = 96;
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CustomFormat = "MM/dd/yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(316, 165);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(100, 20);
            this.dtpDueDate.TabIndex = 98;
            // 
            // pnlShadow
            // 
            this.pnlShadow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShadow.BackColor = System.Drawing.Color.Gray;
            this.pnlShadow.Location = new System.Drawing.Point(10, 10);
            this.pnlShadow.Margin = new System.Windows.Forms.Padding(5);
            this.pnlShadow.Name = "pnlShadow";
            this.pnlShadow.Size = new System.Drawing.Size(793, 606);
            this.pnlShadow.TabIndex = 107;
            // 
            // _ctrPickTicket_Toolbars_Dock_Area_Left
            // 
            this._ctrPickTicket_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicket_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrPickTicket_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrPickTicket_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicket_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrPickTicket_Toolbars_Dock_Area_Left.Name = "_ctrPickTicket_Toolbars_Dock_Area_Left";
            this._ctrPickTicket_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 628);
            this._ctrPickTicket_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrPickTicket_Toolbars_Dock_Area_Right
            // 
            this._ctrPickTicket_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicket_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrPickTicket_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrPickTicket_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicket_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 0);
            this._ctrPickTicket_Toolbars_Dock_Area_Right.Name = "_ctrPickTicket_Toolbars_Dock_Area_Right";
            this._ctrPickTicket_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 628);
            this._ctrPickTicket_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrPickTicket_Toolbars_Dock_Area_Top
            // 
            this._ctrPickTicket_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicket_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrPickTicket_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrPickTicket_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicket_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrPickTicket_Toolbars_Dock_Area_Top.Name = "_ctrPickTicket_Toolbars_Dock_Area_Top";
            this._ctrPickTicket_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 0);
            this._ctrPickTicket_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrPickTicket_Toolbars_Dock_Area_Bottom
            // 
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 628);
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.Name = "_ctrPickTicket_Toolbars_Dock_Area_Bottom";
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
            this._ctrPickTicket_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // tbxPickTicketNumber
            // 
            this.tbxPickTicketNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPickTicketNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPickTicketNumber.Location = new System.Drawing.Point(712, 6);
            this.tbxPickTicketNumber.Name = "tbxPickTicketNumber";
            this.tbxPickTicketNumber.Size = new System.Drawing.Size(88, 20);
            this.tbxPickTicketNumber.TabIndex = 1;
            this.tbxPickTicketNumber.Text = "10022";
            this.tbxPickTicketNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn47});
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraMdiTabSmartPartInfo1
            // 
            this.ultraMdiTabSmartPartInfo1.Description = "";
            this.ultraMdiTabSmartPartInfo1.Title = "";
            this.infoProvider.Items.Add(this.ultraMdiTabSmartPartInfo1);
            // 
            // ultraDockWorkspace1
            // 
            this.ultraDockWorkspace1.HostControl = this;
            // 
            // _ctrPickTicketUnpinnedTabAreaLeft
            // 
            this._ctrPickTicketUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ctrPickTicketUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ctrPickTicketUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._ctrPickTicketUnpinnedTabAreaLeft.Name = "_ctrPickTicketUnpinnedTabAreaLeft";
            this._ctrPickTicketUnpinnedTabAreaLeft.Owner = this.ultraDockWorkspace1;
            this._ctrPickTicketUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 628);
            this._ctrPickTicketUnpinnedTabAreaLeft.TabIndex = 104;
            // 
            // _ctrPickTicketUnpinnedTabAreaRight
            // 
            this._ctrPickTicketUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ctrPickTicketUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ctrPickTicketUnpinnedTabAreaRight.Location = new System.Drawing.Point(815, 0);
            this._ctrPickTicketUnpinnedTabAreaRight.Name = "_ctrPickTicketUnpinnedTabAreaRight";
            this._ctrPickTicketUnpinnedTabAreaRight.Owner = this.ultraDockWorkspace1;
            this._ctrPickTicketUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 628);
            this._ctrPickTicketUnpinnedTabAreaRight.TabIndex = 105;
            // 
            // _ctrPickTicketUnpinnedTabAreaTop
            // 
            this._ctrPickTicketUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ctrPickTicketUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ctrPickTicketUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._ctrPickTicketUnpinnedTabAreaTop.Name = "_ctrPickTicketUnpinnedTabAreaTop";
            this._ctrPickTicketUnpinnedTabAreaTop.Owner = this.ultraDockWorkspace1;
            this._ctrPickTicketUnpinnedTabAreaTop.Size = new System.Drawing.Size(815, 0);
            this._ctrPickTicketUnpinnedTabAreaTop.TabIndex = 106;
            // 
            // _ctrPickTicketUnpinnedTabAreaBottom
            // 
            this._ctrPickTicketUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ctrPickTicketUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ctrPickTicketUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 628);
            this._ctrPickTicketUnpinnedTabAreaBottom.Name = "_ctrPickTicketUnpinnedTabAreaBottom";
            this._ctrPickTicketUnpinnedTabAreaBottom.Owner = this.ultraDockWorkspace1;
            this._ctrPickTicketUnpinnedTabAreaBottom.Size = new System.Drawing.Size(815, 0);
            this._ctrPickTicketUnpinnedTabAreaBottom.TabIndex = 107;
            // 
            // _ctrPickTicketAutoHideControl
            // 
            this._ctrPickTicketAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ctrPickTicketAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ctrPickTicketAutoHideControl.Name = "_ctrPickTicketAutoHideControl";
            this._ctrPickTicketAutoHideControl.Owner = this.ultraDockWorkspace1;
            this._ctrPickTicketAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._ctrPickTicketAutoHideControl.TabIndex = 108;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(360, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            // 
            // ctrPickTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._ctrPickTicketAutoHideControl);
            this.Controls.Add(this.ctrPickTicket_Fill_Panel);
            this.Controls.Add(this._ctrPickTicketUnpinnedTabAreaTop);
            this.Controls.Add(this._ctrPickTicketUnpinnedTabAreaBottom);
            this.Controls.Add(this._ctrPickTicketUnpinnedTabAreaLeft);
            this.Controls.Add(this._ctrPickTicketUnpinnedTabAreaRight);
            this.Controls.Add(this._ctrPickTicket_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrPickTicket_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrPickTicket_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrPickTicket_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrPickTicket";
            this.Size = new System.Drawing.Size(815, 628);
            this.Load += new System.EventHandler(this.ctrPickTicket_Load);
            this.tabPagePickTicket.ResumeLayout(false);
            this.tabPagePickTicket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugToPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.pnlScanHeader.ResumeLayout(false);
            this.pnlScanHeader.PerformLayout();
            this.tabPagePickedItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugPicked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePicked)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ctrPickTicket_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            this.GrpGradientFill.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkspace)).EndInit();
            this.tabWorkspace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockWorkspace1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
