/*
 * Shows a searchable grid of service requests and sends actions on the selected row to an injected
 * work item. Users filter by status, open/closed state, requester, requested-service text and a
 * creation date range. Search replaces `_browser` and binds the grid to its default view. The
 * selection properties read the grid's single selected row and look that row up again in
 * `_browser`'s table, so they only work while the grid shows the current `_browser`. `Bind_Status`
 * (run by `BindMe` and by radio changes) must run before `StateId` is read, because it swaps the
 * radio tags for status ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Business.Service;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Data;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Marks the control as a CompositeUI smart part, so a workspace can host it and its event
    /// attributes get wired.
    /// </summary>
    [SmartPart]
    public class ctrServiceRequestBrowser : TWUserControl
    {
        #region Fields

        /// <summary>
        /// Holds the result set of the most recent search. `Search` replaces it, the Clear button
        /// empties its rows, and both selection properties look rows up in its table.
        /// </summary>
        ServiceRequestsView _browser = new ServiceRequestsView();
        /// <summary>
        /// Set only through the injected `MyWorkItem` property. Create, view, convert and delete
        /// all call through it.
        /// </summary>
        ServiceRequestsBrowserWorkItem myWorkItem;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities.UltraDescriptionPresenter cbxServiceRequested;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox ddlRequestedBy;
        private ComboBox ddlStatus;
        private Label lblDateCreatedFrom;
        private Label lblAssignedTo;
        private Label lblPickedFor;
        private Label lblStatus;
        private RadioButton rbnClosed;
        private RadioButton rbnOpen;
        private RadioButton rbnAll;
        private Button btnClear;
        private Button btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Label lblTo;
        private CollectionCountLabel collectionCountLabel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.ComponentModel.IContainer components = null;
        private Panel ctrServiceRequestBrowser_Fill_Panel;
        private UltraToolbarsDockArea _ctrServiceRequestBrowser_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrServiceRequestBrowser_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrServiceRequestBrowser_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraCalendarCombo dtpTo;
        private UltraCalendarCombo dtpFrom;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteServiceRequestToolStripMenuItem;
        private ToolStripMenuItem viewServiceRequestToolStripMenuItem;
        private ToolStripMenuItem convertToWorkOrderToolStripMenuItem;
        private ToolStripMenuItem viewAttachmentsToolStripMenuItem;

        #endregion

        #region Constructors

        public ctrServiceRequestBrowser()
        {
            InitializeComponent();

            // Orders tab stops down each column first rather than across rows.
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.DownFirst);
            // Keeps the results count label in step with the rows bound to the grid.
            collectionCountLabel.Watch(ultraGrid);

            // Each time the menu opens, enables all four items only when exactly one row is
            // selected and its id cell is not null.
            contextMenuStrip1.Opening += (s, e) => {
                var select = this.SelectedServiceRequestId.HasValue;

                TWUser.Instance.EnableControl(this.viewServiceRequestToolStripMenuItem, select);
                TWUser.Instance.EnableControl(this.convertToWorkOrderToolStripMenuItem, select);
                TWUser.Instance.EnableControl(this.deleteServiceRequestToolStripMenuItem, select);
                TWUser.Instance.EnableControl(this.viewAttachmentsToolStripMenuItem, select);
            };

            // Each handler checks the selection again and returns silently if it is empty. The
            // toolbar path instead shows a message inside the called method.
            this.viewServiceRequestToolStripMenuItem.Click += (s, e) =>
            {
                if (!SelectedServiceRequestId.HasValue) { return; }
                ViewServiceRequest();
            };

            this.convertToWorkOrderToolStripMenuItem.Click += (s, e) =>
            {
                if (!SelectedServiceRequestId.HasValue) { return; }
                ConvertServiceRequest();
            };

            this.deleteServiceRequestToolStripMenuItem.Click += (s, e) =>
            {
                if (!SelectedServiceRequestId.HasValue) { return; }
                DeleteServiceRequest();
            };

            this.viewAttachmentsToolStripMenuItem.Click += (s, e) =>
             {
                 if (SelectedServiceRequestId.HasValue)
                 {
                     ViewAttachments();
                 }
             };            

        }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// Resets the filters to the same defaults the load sets: Open state, from 30 days ago, no
        /// end date. It empties the current table rather than rebinding, so the grid stays bound to
        /// an empty view.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cbxServiceRequested.SelectedValue = null;
            ddlRequestedBy.SelectedValue = null;
            ddlStatus.SelectedIndex = -1;
            rbnOpen.Checked = true;
            dtpFrom.Value = DateTime.Now.AddDays(-30);
            dtpTo.Value = null;
            _browser.DataTable.Clear();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }
            
        /// <summary>
        /// Sets the default sort to priority, then created date, both ascending. It fills in the
        /// default From date and adds the toolbar built by the factory; no search runs until the
        /// user asks.
        /// </summary>
        private void ctrServiceRequestBrowser_Load(object sender, EventArgs e)
        {
            ultraGrid.Sort(new Dictionary<string, SortIndicator>()
            { { "priority", SortIndicator.Ascending },
              { "createdOn", SortIndicator.Ascending } });

            btnSearch.Focus();
            dtpFrom.Value = DateTime.Now.AddDays(-30);

            toolbarsManager.Toolbars.AddRange(
                new UltraToolbar[] { new ToolBarFactory().GetServiceRequestBrowser() }
            );
        }
     
        /// <summary>
        /// Runs on the UI thread when the refresh event is published. `DeleteServiceRequest` also
        /// calls it directly to reload after a delete.
        /// </summary>
        [EventSubscription("ServiceRequestsBrowserRefreshRequestEvent", Thread = ThreadOption.UserInterface)]
        public void ServiceRequestBrowserRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Search();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Raised with `true` by `ViewServiceRequest` after the work item has been asked to open
        /// the request.
        /// </summary>
        [EventPublication("ServiceRequestsBrowseConvertRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> ServiceRequestsBrowseConvertRequestEvent;

        /// <summary>
        /// Re-posts itself to the UI thread if raised from another thread. It fires both for the
        /// button being unchecked and the one being checked, so `Bind_Status` runs twice per
        /// switch.
        /// </summary>
        private void rbnStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(rbnStatus_CheckedChanged), new object[] { sender, e });
                return;
            }

            Bind_Status();
        }

        /// <summary>
        /// Maps toolbar keys to actions; keys not listed here are ignored. These paths reach
        /// methods that show a prompt when nothing is selected.
        /// </summary>
        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {                
                case "sec_01_05_01_CreateServiceRequest":
                    CreateServiceRequest();
                    break;
                case "sec_01_10_01_ConvertServiceRequest":
                    ConvertServiceRequest();
                    break;
                case "sec_01_05_00_ViewServiceRequest":
                    ViewServiceRequest();
                    break;
                case "sec_01_05_03_DeleteServiceRequest":
                    DeleteServiceRequest();
                    break;
                case "Cancel":
                    Cancel();
                    break;
                case "Attachments":
                    ViewAttachments();
                    break;
            }
        }

        /// <summary>
        /// Cancels every cell activation so no cell enters edit mode. Clicks still select whole
        /// rows through `CellClickAction.RowSelect`.
        /// </summary>
        private void ultraGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (!SelectedServiceRequestId.HasValue) { return; }
            ViewServiceRequest();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Loads the status drop-down and the radio-button status ids. `StateId` depends on the ids
        /// set here.
        /// </summary>
        public override void BindMe()
        {
            base.BindMe();
            Cursor.Current = Cursors.WaitCursor;
            Bind_Status();
            Cursor.Current = Cursors.Default;
        }
#endregion
        #region private methods

        /// <summary>
        /// Conversion is allowed only while the row's `statusId` equals the Pending status id; any
        /// other status is treated as already converted.
        /// </summary>
        private void ConvertServiceRequest()
        {
            if (this.SelectedServiceRequest == null)
            {
                MessageBox.Show("Please select a service request.");
                return;
            }

            if (this.SelectedServiceRequest.statusId != ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId)
            {
                MessageBox.Show("This service request has already been converted.");
                return;
            }
          
            this.myWorkItem.ConvertServiceRequest(this.SelectedServiceRequestId.Value);
        }

        private void ViewAttachments()
        {
            if (this.SelectedServiceRequest == null)
            {
                MessageBox.Show("Please select a service request.");
                return;
            }

            // A Pending row counts as not converted. For example, Pending gives `isNotConverted`
            // true, so `Init` receives false as its second argument.
            var isNotConverted = this.SelectedServiceRequest.statusId == ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId;

            var ctrAttachments = new Attachments.ctrAttachments();

            ctrAttachments.Init(SelectedServiceRequestId.Value, !isNotConverted);
            ctrAttachments.ShowDialog();
        }

        private void CreateServiceRequest()
        {
            this.myWorkItem.CreateNewServiceRequest();
        }
                    
        /// <summary>
        /// Builds a row filter on `parentName` from the radio state. Open hides statuses whose
        /// parent is 'closed', Closed hides those whose parent is 'open', and All keeps any status
        /// that has a parent.
        /// </summary>
        private void Bind_Status()
        {
            string ddlStatusFilter = "";

            if (rbnOpen.Checked)
            {
                ddlStatusFilter = "parentName <> 'closed'";
            }
            else if (rbnClosed.Checked)
            {
                ddlStatusFilter = "parentName <> 'open'";
            }
            else
            {
                ddlStatusFilter = "parentName IS NOT NULL";
            }

            // A fresh status view is loaded on every call, with a blank row added to the
            // collection.
            var serviceRequestStatusesView = new ServiceRequestStatusesView();

            serviceRequestStatusesView.GetServiceRequestStatusesView();
            serviceRequestStatusesView.AddBlankRowToCollection();

            serviceRequestStatusesView.Data.ServiceRequestStatusesView.DefaultView.RowFilter = ddlStatusFilter;

            ddlStatus.DataSource = serviceRequestStatusesView.DataTable.DefaultView;
            ddlStatus.DisplayMember = serviceRequestStatusesView.DataTable.nameColumn.ToString();
            ddlStatus.ValueMember = serviceRequestStatusesView.DataTable.statusIdColumn.ToString();

            // Replaces the designer's string tags with the ids returned for "open" and "closed".
            // `StateId` casts these tags to `byte?`.
            this.rbnOpen.Tag = serviceRequestStatusesView.SelectId("open");
            this.rbnClosed.Tag = serviceRequestStatusesView.SelectId("closed");
        }

        private void Cancel()
        {
            CloseMyPane(this);
        }

        private void DeleteServiceRequest()
        {
            if (this.SelectedServiceRequest == null)
            {
                MessageBox.Show("Please select a service request.");
                return;
            }

            // Like conversion, deletion is allowed only for Pending rows.
            if (this.SelectedServiceRequest.statusId != ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId)
            {
                MessageBox.Show("You cannot delete a service request once it has been converted to a work order.");
                return;
            }

            var serviceNumber = this.SelectedServiceRequest.number;

            // For example, description "Repair" and item description "Pump" give "Repair, Pump".
            // This text is passed to the work item along with the number.
            var serviceDescription = this.SelectedServiceRequest.description + ", " + this.SelectedServiceRequest.itemDescription;
            // The default button is No (`Button2`), so pressing Enter does not delete.
            var deleteServiceRequest = MessageBox.Show("Are you sure you want to delete the selected service request?", "Delete?",
              MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (deleteServiceRequest == DialogResult.Yes)
            {
                this.myWorkItem.DeleteServiceRequest(this.SelectedServiceRequestId.Value, serviceNumber, serviceDescription);
                ServiceRequestBrowserRefreshRequestEvent(this, new DataEventArgs<bool>(false));
            }
        }

        private void Search()
        {
            // Resolves the logger from the container on every search.
            Business.Ioc.Resolve<Library.Logging.ILog>().Debug("ServiceRequestBrowser Search");

            // Disabled for the length of the search so a second click cannot start another run
            // while this one is filling.
            btnSearch.Enabled = false;

            DateTime? from = null;
            // The designer sets the calendar values to "", so a non-null value can still be empty.
            // The string check leaves such a bound as null, meaning no limit.
            if (dtpFrom.Value != null && !string.IsNullOrEmpty(dtpFrom.Value.ToString()))
            {
                from = Convert.ToDateTime(dtpFrom.Value);
            }

            DateTime? to = null;
            if (dtpTo.Value != null && !string.IsNullOrEmpty(dtpTo.Value.ToString()))
            {
                to = Convert.ToDateTime(dtpTo.Value);
            }

            // A new view is created on each search rather than refilling the old one. The
            // selection properties therefore always read the latest results.
            _browser = new ServiceRequestsView();

            _browser.FillBrowser(this.StatusId, this.StateId, this.RequestedById, from, to, cbxServiceRequested.Text);
            // Hides rows whose number is -1 from the grid; they remain in the table itself.
            _browser.DataTable.DefaultView.RowFilter = @"number <> -1";

            ultraGrid.DataSource = _browser.DataTable.DefaultView;

            // Clears the selection and active row. Until the user picks a row, both selection
            // properties return null and the menu items stay disabled.
            this.ultraGrid.Selected.Rows.Clear();
            this.ultraGrid.ActiveRow = null;

            btnSearch.Enabled = true;
        }

        private void ViewServiceRequest()
        {
            if (!this.SelectedServiceRequestId.HasValue)
            {
                MessageBox.Show("Please select a service request.");
                return;
            }

            // Opens the request through the work item, then notifies subscribers of the
            // publication event, if any, with `true`.
            this.myWorkItem.ViewServiceRequest(this.SelectedServiceRequestId.Value);
            if (ServiceRequestsBrowseConvertRequestEvent != null)
            {
                ServiceRequestsBrowseConvertRequestEvent(this, new DataEventArgs<bool>(true));
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Injected by the CompositeUI container; write-only, stored in `myWorkItem`.
        /// </summary>
        [ServiceDependency]
        public ServiceRequestsBrowserWorkItem MyWorkItem
        {
            set { myWorkItem = value; }
        }

        private Guid? RequestedById
        {
            get { return this.ddlRequestedBy.SelectedValue; }
        }

        /// <summary>
        /// Returns null unless exactly one grid row is selected. It then selects from `_browser`'s
        /// table by the id's string form and takes the first match, so it expects the selected id
        /// to be present in that table.
        /// </summary>
        private GARMEVIO.Enterprise.Models.DataSets.Views.dsServiceRequestsView.ServiceRequestsViewRow SelectedServiceRequest
        {
            get
            {
                if (this.ultraGrid.Selected.Rows.Count != 1) { return null; }

                var rows = _browser.DataTable.Select(@"serviceRequestId = '" + this.SelectedServiceRequestId + @"'");

                return (GARMEVIO.Enterprise.Models.DataSets.Views.dsServiceRequestsView.ServiceRequestsViewRow)rows[0];
            }
        }

        /// <summary>
        /// Returns null when the selection count is not exactly one or the id cell is null.
        /// Otherwise it parses the cell's string form as a Guid.
        /// </summary>
        private Guid? SelectedServiceRequestId
        {
            get
            {
                if (this.ultraGrid.Selected.Rows.Count != 1) { return null; }

                var selectedValue = this.ultraGrid.Selected.Rows[0].Cells["serviceRequestId"].Value;

                if (selectedValue == null) { return null; }

                return new Guid(selectedValue.ToString());
            }
        }
                
        /// <summary>
        /// An index of 0 or below (nothing chosen, or the first entry) means no status filter and
        /// yields null. Otherwise it casts the selected value to `byte?`.
        /// </summary>
        private byte? StatusId
        {
            get
            {
                if (this.ddlStatus.SelectedIndex <= 0) { return null; }
                return (byte?)this.ddlStatus.SelectedValue;
                
            }
        }

        /// <summary>
        /// Returns the tag id of the checked Open or Closed button; with All checked it returns
        /// null, so state is not filtered.
        /// </summary>
        private byte? StateId
        {
            get
            {
                if (this.rbnOpen.Checked)
                {
                    return (byte?)this.rbnOpen.Tag;
                }

                if (this.rbnClosed.Checked)
                {
                    return (byte?)this.rbnClosed.Tag;
                }

                return null;
            }
        }

        #endregion

        #region(-) Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, which owns the context menu and toolbars
            // manager, before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrServiceRequestBrowser));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("state");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("number");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("note");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requestedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("priority", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serialNumber", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ddlStatus = new System.Windows.Forms.ComboBox();
            this.cbxServiceRequested = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities.UltraDescriptionPresenter();
            this.ddlRequestedBy = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.rbnOpen = new System.Windows.Forms.RadioButton();
            this.rbnClosed = new System.Windows.Forms.RadioButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPickedFor = new System.Windows.Forms.Label();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.lblDateCreatedFrom = new System.Windows.Forms.Label();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewServiceRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertToWorkOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteServiceRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAttachmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTo = new System.Windows.Forms.Label();
            this.collectionCountLabel = new CollectionCountLabel();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrServiceRequestBrowser_Fill_Panel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpTo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpFrom = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.cbxServiceRequested)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.ctrServiceRequestBrowser_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // ddlStatus
            // 
            this.ddlStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlStatus.FormattingEnabled = true;
            this.ddlStatus.Location = new System.Drawing.Point(115, 40);
            this.ddlStatus.Name = "ddlStatus";
            this.ddlStatus.Size = new System.Drawing.Size(223, 21);
            this.ddlStatus.TabIndex = 10;
            // 
            // cbxServiceRequested
            // 
            this.cbxServiceRequested.AddBlankOption = true;
            this.cbxServiceRequested.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbxServiceRequested.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cbxServiceRequested.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxServiceRequested.HasMRUList = true;
            this.cbxServiceRequested.Location = new System.Drawing.Point(115, 94);
            this.cbxServiceRequested.MaxMRUItems = 10;
            this.cbxServiceRequested.Name = "cbxServiceRequested";
            this.cbxServiceRequested.SelectedValue = null;
            this.cbxServiceRequested.Size = new System.Drawing.Size(223, 21);
            this.cbxServiceRequested.TabIndex = 10;
            // 
            // ddlRequestedBy
            // 
            this.ddlRequestedBy.AddBlankOption = true;
            this.ddlRequestedBy.AddNewOption = false;
            this.ddlRequestedBy.AllowSelectGlobalCostCodes = false;
            this.ddlRequestedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlRequestedBy.FormattingEnabled = true;
            this.ddlRequestedBy.IsTWEntitiesSearch = false;
            this.ddlRequestedBy.Items.AddRange(new object[] {
            resources.GetObject("ddlRequestedBy.Items"),
            resources.GetObject("ddlRequestedBy.Items1")});
            this.ddlRequestedBy.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.ddlRequestedBy.Location = new System.Drawing.Point(115, 67);
            this.ddlRequestedBy.Name = "ddlRequestedBy";
            this.ddlRequestedBy.SelectedId = null;
            this.ddlRequestedBy.SelectedItemText = null;
            this.ddlRequestedBy.SelectedValue = null;
            this.ddlRequestedBy.Size = new System.Drawing.Size(223, 21);
            this.ddlRequestedBy.TabIndex = 10;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSearch.Location = new System.Drawing.Point(401, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Tag = "sec_01_00_00BrowseServiceRequests";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(401, 67);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // rbnAll
            // 
            this.rbnAll.AutoSize = true;
            this.rbnAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnAll.ForeColor = System.Drawing.Color.White;
            this.rbnAll.Location = new System.Drawing.Point(438, 1);
            this.rbnAll.Name = "rbnAll";
            this.rbnAll.Size = new System.Drawing.Size(36, 17);
            this.rbnAll.TabIndex = 12;
            this.rbnAll.Tag = "all";
            this.rbnAll.Text = "All";
            this.rbnAll.UseVisualStyleBackColor = true;
            this.rbnAll.CheckedChanged += new System.EventHandler(this.rbnStatus_CheckedChanged);
            // 
            // rbnOpen
            // 
            this.rbnOpen.AutoSize = true;
            this.rbnOpen.Checked = true;
            this.rbnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnOpen.ForeColor = System.Drawing.Color.White;
            this.rbnOpen.Location = new System.Drawing.Point(306, 1);
            this.rbnOpen.Name = "rbnOpen";
            this.rbnOpen.Size = new System.Drawing.Size(51, 17);
            this.rbnOpen.TabIndex = 13;
            this.rbnOpen.TabStop = true;
            this.rbnOpen.Tag = "open";
            this.rbnOpen.Text = "Open";
            this.rbnOpen.UseVisualStyleBackColor = true;
            this.rbnOpen.CheckedChanged += new System.EventHandler(this.rbnStatus_CheckedChanged);
            // 
            // rbnClosed
            // 
            this.rbnClosed.AutoSize = true;
            this.rbnClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnClosed.ForeColor = System.Drawing.Color.White;
            this.rbnClosed.Location = new System.Drawing.Point(367, 1);
            this.rbnClosed.Name = "rbnClosed";
            this.rbnClosed.Size = new System.Drawing.Size(57, 17);
            this.rbnClosed.TabIndex = 14;
            this.rbnClosed.Tag = "closed";
            this.rbnClosed.Text = "Closed";
            this.rbnClosed.UseVisualStyleBackColor = true;
            this.rbnClosed.CheckedChanged += new System.EventHandler(this.rbnStatus_CheckedChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(10, 43);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(100, 13);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPickedFor
            // 
            this.lblPickedFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickedFor.Location = new System.Drawing.Point(10, 70);
            this.lblPickedFor.Name = "lblPickedFor";
            this.lblPickedFor.Size = new System.Drawing.Size(100, 13);
            this.lblPickedFor.TabIndex = 15;
            this.lblPickedFor.Text = "Requested By";
            this.lblPickedFor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAssignedTo
            // 
            this.lblAssignedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignedTo.Location = new System.Drawing.Point(10, 97);
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.Size = new System.Drawing.Size(100, 13);
            this.lblAssignedTo.TabIndex = 15;
            this.lblAssignedTo.Text = "Service Requested";
            this.lblAssignedTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDateCreatedFrom
            // 
            this.lblDateCreatedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCreatedFrom.Location = new System.Drawing.Point(10, 125);
            this.lblDateCreatedFrom.Name = "lblDateCreatedFrom";
            this.lblDateCreatedFrom.Size = new System.Drawing.Size(100, 13);
            this.lblDateCreatedFrom.TabIndex = 15;
            this.lblDateCreatedFrom.Text = "Request Date";
            this.lblDateCreatedFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.ContextMenuStrip = this.contextMenuStrip1;
            appearance5.BackColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance5;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.Caption = "Status";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 16);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "State";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 16);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "No.";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 16);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.Caption = "Note";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(153, 16);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "Requested";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 16);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.Caption = "Requested By";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 16);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Item No.";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 16);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.Caption = "Manufacturer";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 16);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.Caption = "Model";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 16);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.Caption = "Item Description";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(177, 16);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.Caption = "Urgency";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 16);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.Caption = "Requested Service";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.Caption = "Serial Number";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance1.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            this.ultraGrid.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.DefaultRowHeight = 21;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Left";
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(10, 222);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(795, 359);
            this.ultraGrid.TabIndex = 17;
            this.ultraGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGrid_BeforeCellActivate);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewServiceRequestToolStripMenuItem,
            this.convertToWorkOrderToolStripMenuItem,
            this.deleteServiceRequestToolStripMenuItem,
            this.viewAttachmentsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 92);
            // 
            // viewServiceRequestToolStripMenuItem
            // 
            this.viewServiceRequestToolStripMenuItem.Name = "viewServiceRequestToolStripMenuItem";
            this.viewServiceRequestToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.viewServiceRequestToolStripMenuItem.Tag = "sec_01_05_00";
            this.viewServiceRequestToolStripMenuItem.Text = "View Service Request";
            // 
            // convertToWorkOrderToolStripMenuItem
            // 
            this.convertToWorkOrderToolStripMenuItem.Name = "convertToWorkOrderToolStripMenuItem";
            this.convertToWorkOrderToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.convertToWorkOrderToolStripMenuItem.Text = "Convert To Work Order";
            // 
            // deleteServiceRequestToolStripMenuItem
            // 
            this.deleteServiceRequestToolStripMenuItem.Name = "deleteServiceRequestToolStripMenuItem";
            this.deleteServiceRequestToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.deleteServiceRequestToolStripMenuItem.Tag = "sec_01_05_03";
            this.deleteServiceRequestToolStripMenuItem.Text = "Delete Service Request";
            // 
            // viewAttachmentsToolStripMenuItem
            // 
            this.viewAttachmentsToolStripMenuItem.Name = "viewAttachmentsToolStripMenuItem";
            this.viewAttachmentsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.viewAttachmentsToolStripMenuItem.Tag = "sec_01_05_00";
            this.viewAttachmentsToolStripMenuItem.Text = "Attachments";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(217, 122);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(19, 16);
            this.lblTo.TabIndex = 25;
            this.lblTo.Text = "to";
            // 
            // collectionCountLabel
            // 
            this.collectionCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.collectionCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.collectionCountLabel.Caption = "Search Results: ";
            this.collectionCountLabel.Count = 0;
            this.collectionCountLabel.Location = new System.Drawing.Point(636, 587);
            this.collectionCountLabel.Name = "collectionCountLabel";
            this.collectionCountLabel.Size = new System.Drawing.Size(150, 13);
            this.collectionCountLabel.TabIndex = 35;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            // 
            // ctrServiceRequestBrowser_Fill_Panel
            // 
            this.ctrServiceRequestBrowser_Fill_Panel.Controls.Add(this.GrpGradientFill);
            this.ctrServiceRequestBrowser_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrServiceRequestBrowser_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrServiceRequestBrowser_Fill_Panel.Location = new System.Drawing.Point(0, 24);
            this.ctrServiceRequestBrowser_Fill_Panel.Name = "ctrServiceRequestBrowser_Fill_Panel";
            this.ctrServiceRequestBrowser_Fill_Panel.Size = new System.Drawing.Size(817, 606);
            this.ctrServiceRequestBrowser_Fill_Panel.TabIndex = 0;
            // 
            // GrpGradientFill
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance11;
            this.GrpGradientFill.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(12));
            this.GrpGradientFill.Controls.Add(this.collectionCountLabel);
            this.GrpGradientFill.Controls.Add(this.ultraGrid);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(817, 606);
            this.GrpGradientFill.TabIndex = 37;
            // 
            // ultraGroupBox1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Teal;
            this.ultraGroupBox1.ContentAreaAppearance = appearance9;
            this.ultraGroupBox1.Controls.Add(this.dtpTo);
            this.ultraGroupBox1.Controls.Add(this.dtpFrom);
            this.ultraGroupBox1.Controls.Add(this.rbnAll);
            this.ultraGroupBox1.Controls.Add(this.ddlStatus);
            this.ultraGroupBox1.Controls.Add(this.rbnOpen);
            this.ultraGroupBox1.Controls.Add(this.lblTo);
            this.ultraGroupBox1.Controls.Add(this.rbnClosed);
            this.ultraGroupBox1.Controls.Add(this.ddlRequestedBy);
            this.ultraGroupBox1.Controls.Add(this.cbxServiceRequested);
            this.ultraGroupBox1.Controls.Add(this.btnSearch);
            this.ultraGroupBox1.Controls.Add(this.btnClear);
            this.ultraGroupBox1.Controls.Add(this.lblDateCreatedFrom);
            this.ultraGroupBox1.Controls.Add(this.lblStatus);
            this.ultraGroupBox1.Controls.Add(this.lblAssignedTo);
            this.ultraGroupBox1.Controls.Add(this.lblPickedFor);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(162)))), ((int)(((byte)(162)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance10;
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(498, 193);
            this.ultraGroupBox1.TabIndex = 36;
            this.ultraGroupBox1.Text = "Browse Service Requests";
            // 
            // dtpTo
            // 
            this.dtpTo.DateButtons.Add(dateButton1);
            this.dtpTo.Location = new System.Drawing.Point(242, 121);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.NullDateLabel = "";
            this.dtpTo.Size = new System.Drawing.Size(96, 21);
            this.dtpTo.TabIndex = 30;
            this.dtpTo.Value = "";
            // 
            // dtpFrom
            // 
            this.dtpFrom.DateButtons.Add(dateButton2);
            this.dtpFrom.Location = new System.Drawing.Point(115, 121);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.NullDateLabel = "";
            this.dtpFrom.Size = new System.Drawing.Size(96, 21);
            this.dtpFrom.TabIndex = 29;
            this.dtpFrom.Value = "";
            // 
            // _ctrServiceRequestBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.Name = "_ctrServiceRequestBrowser_Toolbars_Dock_Area_Left";
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 606);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrServiceRequestBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(817, 24);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.Name = "_ctrServiceRequestBrowser_Toolbars_Dock_Area_Right";
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 606);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrServiceRequestBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.Name = "_ctrServiceRequestBrowser_Toolbars_Dock_Area_Top";
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(817, 0);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 630);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(817, 0);
            this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // ctrServiceRequestBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrServiceRequestBrowser_Fill_Panel);
            this.Controls.Add(this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrServiceRequestBrowser_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrServiceRequestBrowser";
            this.Size = new System.Drawing.Size(817, 630);
            this.Load += new System.EventHandler(this.ctrServiceRequestBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbxServiceRequested)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ctrServiceRequestBrowser_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
