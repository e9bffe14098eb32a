/*
 * Shows and edits a single work order, or a recurring service-event template when DisplayAs is
 * Template, as a Composite UI smart part. The control keeps no work-order data of its own: Model
 * reads and writes the injected WorkOrderWorkItem. The selection properties turn the first
 * selected grid row into a model row or key. On load the toolbar and columns are set for the
 * display mode, then Check4Save and OnActivateExecute run. Clicks reach the work item, dialogs or
 * the model through Command_Click and toolbarsManager_ToolClick; popup browsers and the two scan
 * boxes hand chosen rows back through AddItems callbacks and scan-box events.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;

using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Share.StateManagers;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Users.Contracts;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win;
using GARMEVIO.Library.Logging;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Views.Service
{
    [SmartPart]
    public partial class ctrWorkOrder : TWUserControl, IDetail, IPopUpRecipient
    {
        #region global declarations

        #region constants

        /// <summary>
        /// User-facing dialog texts, and two-decimal format patterns (for example 12.5 formats as
        /// "12.50").
        /// </summary>
        private const string CloseWorkOderDialogStrMsg = "Close work order?";
        private const string CurrencyFormatString = "0.00";
        private const string HoursFormatString = "0.00";
        private const string DeleteChargesTitle = "Confirm Charges Delete";
        private const string DeleteToolTitle = "Confirm Tool Delete";
        private const string PartsScanBoxNonMaterialSelectedErrorMsg = "You can only create parts for materials and consumables.";

        #endregion

        #region nested types

        /// <summary>
        /// Normal shows a work order; Template shows a service event (a recurring work order
        /// template), see DisplayAs.
        /// </summary>
        public enum DisplayMode
        {
            Normal,
            Template
        }

        /// <summary>
        /// What the control does once loaded (see OnActivateExecute).
        /// </summary>
        public enum OnActivateCommand
        {
            ViewExisting,
            ViewNew
        }

        /// <summary>
        /// What items returned by a popup browser are used for.
        /// </summary>
        private enum PopupAction
        {
            SelectItemToService,
            UsePart
        }

        private delegate void AddItemsDelegate(dsScanBoxView data);

        #endregion

        /// <summary>
        /// Pairs the default cost-center and cost-code combos; it is created in InitLists and
        /// created again on every load.
        /// </summary>
        private Billing.CentersCodesControllers.ICentersCodesController _defaultCentersAndCodes;
        /// <summary>
        /// Both readonly fields are assigned only in the constructor's non-design-mode branch, so
        /// in design mode they stay null.
        /// </summary>
        private readonly IStateManager _stateManager;
        private readonly Validator _validator;
        /// <summary>
        /// Decides what rows returned from a popup browser are used for; it starts as choosing the
        /// item to service.
        /// </summary>
        private PopupAction _popupAction = PopupAction.SelectItemToService;
        private PartDialog _partDialog;
        /// <summary>
        /// Set through WI by dependency injection; Model goes through it, so any Model access
        /// before injection throws a NullReferenceException.
        /// </summary>
        private WorkOrderWorkItem _wi;

        /// <summary>
        /// Public fields the caller fills before the control loads; the load handler ends by
        /// calling OnActivateExecute.
        /// </summary>
        public OnActivateCommand OnActivate;
        public List<Guid?> OnActivateData;

        private DisplayMode _displayAs;
        /// <summary>
        /// Hidden tool/asset scan box created in the constructor; tbxItemNumber drives its searches
        /// and its results choose the item to service.
        /// </summary>
        private readonly GARMEVIO.Enterprise.Views.Share.ctrScanBox scanBox;
        private bool _isDirty = false;
        /// <summary>
        /// Has no storage of its own: both get and set go through the work item, so every user of
        /// this control sees the same work order.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Service.WorkOrder Model
        {
            get
            {
                return _wi.Model;
            }
            set
            {
                _wi.Model = value;
            }
        }
        /// <summary>
        /// Maps the selected task grid row to the model row; for example a selected row with
        /// sequenceNumber 3 yields Model.FindTaskBySequenceNumber(3), and no selection yields null.
        /// </summary>
        private dsWorkOrdersTasksView.WorkOrdersTasksViewRow SelectedTask
        {
            get
            {
                var selectedTaskNumber = SelectedTaskNumber;
                return selectedTaskNumber == null
                    ? null
                    : Model.FindTaskBySequenceNumber(selectedTaskNumber.Value);
            }
        }
        private int? SelectedTaskNumber
        {
            get
            {
                // Only the first selected row counts, so with several rows selected the rest are
                // ignored.
                return ultraGridTasks.Selected.Rows.Count <= 0
                    ? null
                    : (int?)ultraGridTasks.Selected.Rows[0].Cells["sequenceNumber"].Value;
            }
        }

        private dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewRow SelectedPart
        {
            get
            {
                if (SelectedPartId == null)
                {
                    return null;
                }

                // PersistInputs runs before the lookup, so reading this property writes pending
                // inputs to the model as a side effect and returns the row as it stands after
                // that.
                PersistInputs();
                return Model.RequiredPartsView.FindByworkOrderRequiredPartId(SelectedPartId.Value);
            }
        }

        private Guid? SelectedPartId
        {
            get
            {
                // The cell key comes from the view's own column object, so it follows the dataset
                // column instead of a hard-coded name.
                return ultraGridRequiredParts.Selected.Rows.Count <= 0
                    ? null
                    : (Guid?)ultraGridRequiredParts.Selected.Rows[0].Cells[
                        Model.RequiredPartsView.workOrderRequiredPartIdColumn.ToString()].Value;
            }
        }

        private Guid? SelectedChargeId
        {
            get
            {
                return ultraGridCharges.Selected.Rows.Count <= 0
                    ? null
                    : (Guid?)ultraGridCharges.Selected.Rows[0].Cells[Model.ChargesView.workOrderChargeIdColumn.ToString()].Value;
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when nothing is selected, and builds a new list
        /// on each read.
        /// </summary>
        private List<UltraGridRow> SelectedTools
        {
            get
            {
                if (ultraGridRequiredTools.Selected.Rows.Count <= 0)
                {
                    return null;
                }
                else
                {
                    var selectedTools = new List<UltraGridRow>();
                    foreach (UltraGridRow data in ultraGridRequiredTools.Selected.Rows)
                    {
                        selectedTools.Add(data);
                    }

                    return selectedTools;
                }
            }
        }

        /// <summary>
        /// Expects partsScanBoxPanel's first child to be a ctrScanBox; a missing panel, an empty
        /// panel or a child of another type returns null, and Debug.Fail only reports the problem
        /// in debug builds.
        /// </summary>
        private ctrScanBox PartsCtrScanBox
        {
            get
            {
                if (partsScanBoxPanel == null || partsScanBoxPanel.Controls.Count == 0)
                {
                    Debug.Fail("partsScanBoxPanel is null or does not contain any controls");
                    return null;
                }

                var result = partsScanBoxPanel.Controls[0] as ctrScanBox;
                if (result == null)
                {
                    Debug.Fail("Control contained in partsScanBoxPanel is not of type ctrScanBox");
                }

                return result;
            }
        }

        #endregion

        #region proyected interface

        /// <summary>
        /// The CAB ServiceDependency attribute makes the framework inject the work item when the
        /// smart part is built.
        /// </summary>
        [ServiceDependency]
        public WorkOrderWorkItem WI
        {
            set { _wi = value; }
        }

        /// <summary>
        /// The setter touches designer controls and Toolbars[0], so it can only run after
        /// InitializeComponent and after a toolbar has been added.
        /// </summary>
        public DisplayMode DisplayAs
        {
            get
            {
                return _displayAs;
            }
            set
            {
                _displayAs = value;

                // Template collapses the header panel, opens splitterMain's second panel, shows
                // the recurrence button and hides completion details, the service request button,
                // task performing, the History and Assignments tabs and the first toolbar; Normal
                // reverses each of these.
                var isTemplate = value == DisplayMode.Template;
                spcHeaderAndTabs.Panel1Collapsed = isTemplate;
                splitterMain.Panel2Collapsed = !isTemplate;
                ugbCompletionDetails.Visible = !isTemplate;
                btnViewServiceRequest.Visible = !isTemplate;
                btnPerformTask.Visible = !isTemplate;
                utwTasks.Tabs["History"].Visible = !isTemplate;
                tabWorkspace.Tabs["Assignments"].Visible = !isTemplate;
                toolbarsManager.Toolbars[0].Visible = !isTemplate;
                btnRecurrence.Visible = isTemplate;

                // The heading prefixes the section captions, for example "Service Event Summary"
                // in Template mode and "Work Order Summary" in Normal mode.
                var heading = "Work Order";
                if (isTemplate)
                {
                    heading = "Service Event";
                }

                ugbSummary.Text = heading + " Summary";
                lblTasks.Text = heading + " Tasks";
                lblCharges.Text = heading + " Charges";
                lblDefaults.Text = heading + " Defaults";

                pnlDueDate.Visible = !isTemplate;
            }
        }

        /// <summary>
        /// Dirtiness is shown by a trailing "*" on Text: setting true turns "Work Order 42" into
        /// "Work Order 42*" only once, and setting false removes one trailing "*" if present.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                _isDirty = value;
                if (_isDirty)
                {
                    if (!Text.EndsWith("*"))
                    {
                        Text = Text + "*";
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

        #endregion

        #region publications

        /// <summary>
        /// These publications go out through the CAB event broker with Global scope, so subscribers
        /// in any work item can refresh their browsers.
        /// </summary>
        [EventPublication("topic://Core/MaterialBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MaterialBrowserRefreshRequestEvent;

        [EventPublication("WorkOrdersBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> WorkOrdersBrowserRefreshRequestEvent;

        [EventPublication("ServiceRequestsBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> ServiceRequestsBrowserRefreshRequestEvent;

        #endregion

        #region subscriptions

        /// <summary>
        /// The broker calls this on the UI thread; the wait cursor is shown while the model reloads
        /// its transfers view.
        /// </summary>
        [EventSubscription("WorkOrderAssignmentHistoryRefreshRequestEvent", Thread = ThreadOption.UserInterface)]
        public void WorkOrderAssignmentHistoryRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Model.RefreshTransfersView();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The event argument is ignored; any convert request brings this control forward.
        /// </summary>
        [EventSubscription("ServiceRequestsBrowseConvertRequestEvent", Thread = ThreadOption.UserInterface)]
        public void ServiceRequestsBrowseConvertRequest(object sender, DataEventArgs<bool> e)
        {
            Activate();
        }

        #endregion

        /// <summary>
        /// Public popup result and a default size of 800 by 450 that callers can read or change.
        /// </summary>
        public CAB.CabPopupResult CabPopupResult = new CAB.CabPopupResult();
        public int ShowWidth = 800;
        public int ShowHeight = 450;

        /// <summary>
        /// From here on, the fields hold the child controls the Windows Forms designer creates in
        /// InitializeComponent.
        /// </summary>
        private IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private UltraToolbarsDockArea _ctrWorkOrder_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrWorkOrder_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrWorkOrder_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrWorkOrder_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label23;
        private Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace ultraTabWorkspace1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private UltraGrid ultraGrid2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.CheckBox cbxKeepWindowOpen;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbxWorkOrderNumber;
        private System.Windows.Forms.TextBox tbxStatus;
        private System.Windows.Forms.TextBox tbxState;
        private System.Windows.Forms.TextBox tbxItemDescription;
        private System.Windows.Forms.TextBox tbxItemNumber;
        private System.Windows.Forms.TextBox tbxItemYear;
        private System.Windows.Forms.TextBox tbxItemModel;
        private System.Windows.Forms.TextBox tbxItemManufacturer;
        private System.Windows.Forms.TextBox tbxMeter;
        private System.Windows.Forms.Label label3;
        private Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace tabWorkspace;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpTasks;
        private System.Windows.Forms.TextBox tbxNote;
        private System.Windows.Forms.TextBox tbxServicePerformed;
        private System.Windows.Forms.ComboBox cbxUrgency;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private ListSearchComboBox cbxAssignedTo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private CollectionCountLabel cclRequiredParts;
        private UltraGrid ultraGridRequiredParts;
        private System.Windows.Forms.Button btnAddPart;
        private System.Windows.Forms.Label label30;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private CollectionCountLabel cclRequiredTools;
        private UltraGrid ultraGridRequiredTools;
        private System.Windows.Forms.Button btnAddTool;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.TextBox tbxInstructions;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private ListSearchComboBox cbxDefaultServiceClass;
        private ListSearchComboBox cbxDefaultCostCode;
        private ListSearchComboBox cbxDefaultCostCenter;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbxSubtotalParts;
        private System.Windows.Forms.TextBox tbxSubtotalLabor;
        private System.Windows.Forms.TextBox tbxSubtotalOther;
        private System.Windows.Forms.TextBox tbxTotal;
        private UltraGrid ultraGridCharges;
        private System.Windows.Forms.Button btnAddAdditionalCharge;
        private System.Windows.Forms.Label lblCharges;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private CollectionCountLabel cclAssignments;
        private UltraGrid ultraGridAssignmentHistory;
        private System.Windows.Forms.Button btnReassignThisItem;
        private System.Windows.Forms.Label label38;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private ErrorProvider errorProvider;
        private BindingSource bsWorkOrdersView;
        private Label label1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ugbSchedule;
        private Infragistics.Win.Misc.UltraGroupBox ugbSummary;
        private Infragistics.Win.Misc.UltraGroupBox ugbCompletionDetails;
        private System.Windows.Forms.Label label2;
        private Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnViewServiceRequest;
        private System.Windows.Forms.Label label39;
        private ListSearchComboBox cbxCompletedBy;
        private System.Windows.Forms.Label label34;
        private Label lblDefaults;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbxSubtotalHours;
        private System.Windows.Forms.Label label43;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities.UltraDescriptionPresenter cbxSRequestDescription;
        private System.Windows.Forms.Label label4;
        private Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace utwTasks;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Label lblTasks;
        private CollectionCountLabel cclTasks;
        private UltraGrid ultraGridTasks;
        private Button btnPerformTask;
        private Button btnAddTask;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private System.Windows.Forms.Label label22;
        private CollectionCountLabel cclTasksPerformed;
        private UltraGrid ultraGridTasksPerformed;
        private Button btnDeleteTask;
        private Button btnEditTask;
        private Panel pnlHeader;
        private SplitContainer spcHeaderAndTabs;
        private DateTimePicker dateTimePicker2;
        private Infragistics.Win.Misc.UltraGroupBox ugbGradient;
        private FlowLayoutPanel flpButtons;
        private ContextMenuStrip cmsTasks;
        private ToolStripMenuItem editTaskTsmi;
        private ToolStripMenuItem deleteTaskTsmi;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem performTaskTsmi;
        private Panel pnlDueDate;
        private Panel pnlUrgency;
        private Panel pnlAssignedTo;
        private FlowLayoutPanel flpSchedule;
        private Panel pnlButtons;
        private Button btnCancel;
        private Button btnSave;
        private SplitContainer splitterMain;
        private Button btnRemoveTool;
        private Button btnRecurrence;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Button btnEditCharge;
        private ContextMenuStrip cmsCharges;
        private ToolStripMenuItem addChargeTsmi;
        private ToolStripMenuItem editChargeTsmi;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem deleteChargeTsmi;
        private Button btnDeleteCharge;
        private ToolStripMenuItem addTaskTsmi;
        private Button btnAttachments;
        private TextBox tbxPoNumber;
        private Label label17;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccScheduledDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccCompleteDate;
        /// <summary>
        /// PartsCtrScanBox expects this panel's first child to be the parts scan box.
        /// </summary>
        private Panel partsScanBoxPanel;
        private Label label5;
        private Button btnDeletePart;
        /// <summary>
        /// Toggling it sets isUsed on every required part at once; see cbUseParts_CheckedChanged.
        /// </summary>
        private CheckBox cbUseParts;

        /// <summary>
        /// The order matters: InitializeComponent must come first because every later step uses
        /// designer controls. The work-order toolbar is added before DisplayAs runs, since its
        /// setter reads Toolbars[0]. All of it is skipped in design mode.
        /// </summary>
        public ctrWorkOrder()
        {
            if (!DesignMode)
            {
                InitializeComponent();
                var tom = new GARMEVIO.Enterprise.Views.Share.TabOrderManager(this);
                tom.SetTabOrder(GARMEVIO.Enterprise.Views.Share.TabOrderManager.TabScheme.AcrossFirst);
                // The tool/asset scan box is hidden but added to Controls, so it belongs to the
                // control tree and can raise ScanBoxMainEvent.
                scanBox = new ctrScanBox(E.AssetType.Tools, ChooserType.Assets);
                scanBox.ScanBoxMainEvent += new ctrScanBox.ScanBoxHandler(scanBox_ScanBoxMainEvent);
                scanBox.Visible = false;
                Controls.Add(scanBox);
                _stateManager = StateManagerFactory.GetDetailStateManager(this);
                _validator = new Validator(errorProvider);
                toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetWorkOrder() });

                InitLists();

                DisplayAs = DisplayMode.Normal;
            }
        }



        /// <summary>
        /// Only the header combos' controller is kept in a field; the three grid controllers are
        /// created for their effect on each grid, and no reference to them is kept.
        /// </summary>
        private void InitLists()
        {
            _defaultCentersAndCodes = CentersCodesControllerFactory.Create(cbxDefaultCostCenter, cbxDefaultCostCode, false, null);
            CentersCodesControllerFactory.Create(ultraGridTasksPerformed);
            CentersCodesControllerFactory.Create(ultraGridRequiredParts);
            CentersCodesControllerFactory.Create(ultraGridCharges);
        }

        #region private methods

        #region user interface

        /// <summary>
        /// Dispatches on the sender's tag after CoreUtility.StripTag; a tag with no matching case
        /// does nothing.
        /// </summary>
        private void Command_Click(object sender, EventArgs e)
        {
            switch (CoreUtility.StripTag(sender))
            {
                case "Attachments":
                    ViewAttachments();
                    break;
                case "Cancel":
                    Cancel();
                    break;
                case "AddCharge":
                    AddCharge();
                    break;
                case "AddTask":
                    AddTask();
                    break;
                case "EditCharge":
                    EditCharge();
                    break;
                case "EditTask":
                    EditTask();
                    break;
                case "DeleteCharge":
                    DeleteCharge();
                    break;
                case "DeleteTask":
                    DeleteTask();
                    break;
                case "PerformTask":
                    PerformTasks();
                    break;
                case "Save":
                    Save(true);
                    break;
            }
        }

        /// <summary>
        /// The tool master browser calls AddTools back with the chosen tools.
        /// </summary>
        private void btnAddTool_Click(object sender, EventArgs e)
        {
            var args = new AddItems(AddTools);
            _wi.ShowToolMasterBrowserPopup(args);
        }

        private void btnRemoveTool_Click(object sender, EventArgs e)
        {
            // SelectedTools is null when no row is selected, so the null check covers the empty
            // case and the user is asked to select.
            if (SelectedTools == null || SelectedTools.Count == 0)
            {
                MessageBox.Show("Please make a selection.");
                return;
            }

            DeleteTools(SelectedTools.ToArray());
        }

        /// <summary>
        /// The parts chooser is limited to the serviced item's masterId, so no parts can be chosen
        /// until an item is set on the work order.
        /// </summary>
        private void btnAddPart_Click(object sender, EventArgs e)
        {
            var partsChooser = new ctrRepairPartsChooser();
            if (!Model.WorkOrderRow.IsmasterIdNull())
            {
                partsChooser.Init(Model.WorkOrderRow.masterId, new AddItems(AddParts));
                partsChooser.ShowDialog("Materials Inventory", true);
            }
            else
            {
                MessageBox.Show("Please select an item to service first");
            }
        }

        /// <summary>
        /// With an empty grid nothing happens. Otherwise every grid row's isUsed cell takes the
        /// checkbox value, and PartIsUsedClicked runs for each model row that is not deleted.
        /// </summary>
        private void cbUseParts_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraGridRequiredParts.Rows.Count < 1)
            {
                return;
            }

            foreach (UltraGridRow g in ultraGridRequiredParts.Rows)
            {
                g.Cells["isUsed"].Value = cbUseParts.Checked;
            }

            foreach (dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewRow part in Model.RequiredPartsView)
            {
                // Reading the fields of a deleted DataRow throws DeletedRowInaccessibleException,
                // so deleted parts are skipped.
                if (part.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                PartIsUsedClicked(part, cbUseParts.Checked);
            }
        }
        #endregion

        private void btnReassignThisItem_Click(object sender, EventArgs e)
        {
            ReassignThisItem();
        }

        /// <summary>
        /// The item id goes to the dialog only when the work order has one; otherwise null is
        /// passed.
        /// </summary>
        private void btnRecurrence_Click(object sender, EventArgs e)
        {
            Guid? modelId = null;
            if (!Model.WorkOrderRow.IsitemIdNull())
            {
                modelId = Model.WorkOrderRow.itemId;
            }

            var recurrenceDialog = new RecurrenceDialog(Model.Recurrence, modelId);
            recurrenceDialog.ShowDialog();
            // Model.Recurrence takes the dialog's value after it closes; the ShowDialog result is
            // not checked.
            Model.Recurrence = recurrenceDialog.Recurrence;
        }

        /// <summary>
        /// Opens, through the work item, the service request this work order is linked to.
        /// </summary>
        private void btnServiceRequest_Click(object sender, EventArgs e)
        {
            _wi.ViewServiceRequest(Model.WorkOrderRow.serviceRequestId);
        }

        #endregion

        #region events

        /// <summary>
        /// The toolbar is rebuilt on every load: Normal mode gets the work-order toolbar and
        /// Template mode gets none. The isDone and actualQty columns are shown only for real work
        /// orders. Check4Save runs before OnActivateExecute.
        /// </summary>
        private void ctrWorkOrder_Load(object sender, EventArgs e)
        {
            toolbarsManager.Toolbars.Clear();
            if (DisplayAs == DisplayMode.Normal)
            {
                toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetWorkOrder() });
                ultraGridTasks.DisplayLayout.Bands[0].Columns["isDone"].Hidden = false;
                ultraGridRequiredParts.DisplayLayout.Bands[0].Columns["actualQty"].Hidden = false;
            }
            else
            {
                ultraGridTasks.DisplayLayout.Bands[0].Columns["isDone"].Hidden = true;
                ultraGridRequiredParts.DisplayLayout.Bands[0].Columns["actualQty"].Hidden = true;
            }

            _defaultCentersAndCodes = CentersCodesControllerFactory.Create(cbxDefaultCostCenter, cbxDefaultCostCode, false, null);

            Check4Save();
            OnActivateExecute();
        }

        private void scanBox_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {
            // The scanned row is copied into a fresh dataset with ImportRow; only a non-empty
            // result is handed to the work item as the item to service.
            var psv = new dsScanBoxView();
            psv.ScanBoxView.ImportRow(e.ScanBoxRow);
            if (psv.ScanBoxView.Count > 0)
            {
                _wi.AddItems_SelectItemToService(psv);
            }
        }

        /// <summary>
        /// Only the first scanned row is used; a row whose itemType is not "M" shows the error and
        /// adds nothing.
        /// </summary>
        private void PartsScanBox_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {
            var psv = new dsScanBoxView();
            psv.ScanBoxView.ImportRow(e.ScanBoxRow);

            if (psv.ScanBoxView.Count == 0)
            {
                return;
            }

            var row = psv.ScanBoxView[0];

            if (row.itemType != "M")
            {
                MessageBox.Show(PartsScanBoxNonMaterialSelectedErrorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AddPart(row);
        }

        /// <summary>
        /// Return or Tab starts a scan-box search for the typed text; any other key is ignored.
        /// </summary>
        private void tbxItemNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab)
            {
                return;
            }

            scanBox.StartSearch(tbxItemNumber.Text);
        }

        private void tbxItemNumber_Enter(object sender, EventArgs e)
        {
            // Clearing on entry lets the user type a new item number from scratch.
            tbxItemNumber.Clear();
        }

        /// <summary>
        /// Leaving restores the model's item number if the work order has one, replacing any
        /// typing. With no item but some typed text, it acts as if Return was pressed and searches.
        /// With neither, the box is cleared.
        /// </summary>
        private void tbxItemNumber_Leave(object sender, EventArgs e)
        {
            if (Model != null
                && Model.WorkOrderRow != null
                && !Model.WorkOrderRow.IsitemNumberNull()
                && Model.WorkOrderRow.itemNumber != string.Empty)
            {
                tbxItemNumber.Text = Model.WorkOrderRow.itemNumber;
            }
            else if (tbxItemNumber.Text != string.Empty)
            {
                tbxItemNumber_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
            else
            {
                tbxItemNumber.Clear();
            }
        }

        /// <summary>
        /// The save key must match the key of the toolbar from ToolBarFactory; keys without a case
        /// are ignored.
        /// </summary>
        private void toolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_01_10_04_WSaveWorkOrder":
                    Save(true);
                    break;
                case "Cancel":
                    Cancel();
                    break;
                case "Print":
                    Print();
                    break;
                case "Attachments":
                    ViewAttachments();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Clears the parts grid's selection and active row, so SelectedPartId then returns null.
        /// It selects and activates the clicked charge row and cancels the cell activation, so
        /// charge cells are never edited in place; editing goes through EditCharge.
        /// </summary>
        private void ultraGridCharges_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            ultraGridRequiredParts.Selected.Rows.Clear();
            ultraGridRequiredParts.ActiveRow = null;
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();
            e.Cancel = true;
        }

        /// <summary>
        /// Double-clicking a charge row opens it in EditCharge.
        /// </summary>
        private void ultraGridCharges_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditCharge();
        }

        private void ultraGridCharges_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Binds the service-class list to the charges grid's serviceClassId column when the
            // grid lays itself out.
            BindServiceClassesToGrid(e, "serviceClassId");
        }
    }
}
