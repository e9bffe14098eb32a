/*
 * A WinForms smart part for searching pick tickets. It filters by number range, created-date
 * range, pick-from, pick-for, requested-by and assigned-to entities, open/closed/all state and
 * status, and lists the matches in a read-only grid. Search reads the filter controls through
 * private properties, fills a new PickTicketBrowser and rebinds the grid; the toolbar,
 * double-click and delete actions then work on the single selected row, looked up in that
 * browser's table. Bind_Status loads the status list and puts the open and closed state ids into
 * the radio buttons' Tag values. StateId casts those Tags to byte, so Bind_Status must run,
 * through BindMe or a radio change, before a search with Open or Closed checked.
 */
namespace GARMEVIO.Enterprise.Views.PickTickets
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Business;
    using GARMEVIO.Enterprise.Business.PickTickets;
    using GARMEVIO.Enterprise.Models.DataSets.Views;
    using GARMEVIO.Enterprise.Views.CAB;
    using GARMEVIO.Enterprise.Views.Share;
    using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
    using GARMEVIO.Library.Logging;

    using Infragistics.Win.UltraWinGrid;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.CompositeUI.Utility;

    [SmartPart]
    public partial class ctrPickTicketBrowser : TWUserControl
    {
        #region FIELDS
        /// <summary>
        /// Replaced by every Search. SelectedPickTicket and btnClear_Click read its DataTable, so
        /// they always see the rows of the last search.
        /// </summary>
        private PickTicketBrowser      _browser     = new PickTicketBrowser();
        /// <summary>
        /// Set through the MyWorkItem setter when the container injects it. Pick, View and
        /// CreateNewPickTicket calls go through it.
        /// </summary>
        private PickTicketBrowserWorkItem myWorkItem;
        private ShellWorkItem          _shellWorkItem = ShellWorkItem.Instance;
        #endregion FIELDS
        #region CONSTRUCTORS

        public ctrPickTicketBrowser()
        {
            this.InitializeComponent();

            // Starts the Picked From filter at the user's current stockpoint. btnClear_Click
            // restores the same default, and OnStockpointChange follows later changes.
            ddlPickedFrom.SelectedValue = TWUser.Instance.CurrentStockpointId;

            TabOrderManager tabManager = new TabOrderManager(this);
            tabManager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }
        #endregion CONSTRUCTORS
        #region METHODS

        #region CLICK EVENTS
        /// <summary>
        /// Resets every filter to the defaults set by the constructor and Load: open state, created
        /// from 30 days ago, no end date, no ticket numbers. It empties the current result table
        /// but does not run a new search.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {          ddlAssignedTo.SelectedValue = null;
          ddlPickedFor.SelectedValue = null;
          ddlPickedFrom.SelectedValue = TWUser.Instance.CurrentStockpointId;
          ddlRequestedBy.SelectedValue = null;
          // Index -1 leaves no status selected, which StatusId reads as no status filter.
          ddlStatus.SelectedIndex = -1;
          // Checking Open raises rbnStatus_CheckedChanged when the state actually changes, and
          // that rebuilds the status list for the open filter.
          rbnOpen.Checked = true;
          dtpFrom.Value = DateTime.Now.AddDays(-30);
          dtpTo.Value = null;
          tbxPickTicketNumberFrom.Clear();
          tbxPickTicketNumberTo.Clear();

          _browser.DataTable.Clear();
        }
        private void btnSearch_Click(object sender, EventArgs e)
        { Search(); }
        #endregion CLICK EVENTS

        /// <summary>
        /// Null when the blank option is selected, which leaves assignment out of the search.
        /// </summary>
        private System.Nullable<System.Guid>       AssignedToId
        { get { return                  ddlAssignedTo.SelectedValue; } }

        [ServiceDependency]
        public PickTicketBrowserWorkItem MyWorkItem
        { set { myWorkItem = value; } }
        #region LOAD EVENTS

        private void ctrPickTicketBrowser_Load(object sender, EventArgs e)
        {
            // Sorts newest first, the same descending createdOn order the designer sets on that
            // column.
            ultraGrid.Sort(new Dictionary<string, SortIndicator>{{ "createdOn", SortIndicator.Descending }});
            // The toolbar built here supplies the tool keys that toolbarsManager_ToolClick
            // switches on.
            this.toolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[]{ new ToolBarFactory().GetPickTicketBrowser() });
            // Default lower bound for the created date. Loaded on 31 March, it becomes 1 March at
            // the current time of day. dtpTo stays empty, so there is no upper bound.
            this.dtpFrom.Value = DateTime.Now.AddDays(-30);
        }
        #endregion LOAD EVENTS
        #region METHOD: EVENT SUBSCRIPTIONS

        /// <summary>
        /// Raised through the event broker and run on the UI thread. The bool payload is ignored;
        /// the search simply repeats with the current filters under a wait cursor.
        /// </summary>
        [EventSubscription("PickTicketBrowserRefreshRequestEvent", ThreadOption.UserInterface)]
        public void PickTicketBrowserRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Search();
            Cursor.Current = Cursors.Default;
        }
        private void rbnStatus_CheckedChanged(object sender, EventArgs e)
        {
            // Marshals to the UI thread if needed. Both the newly checked and the unchecked radio
            // button raise this event, so one switch can rebuild the status list twice.
            if (this.InvokeRequired)    { this.BeginInvoke(new EventHandler(rbnStatus_CheckedChanged), new object[]{sender, e}); }
            else                        { this.Bind_Status();}
        }
        private void toolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys not listed here are ignored. Create goes through the shell navigation; the
            // other actions work on the grid selection.
            switch (e.Tool.Key) {
            case "sec_00_75_01_CreatePickTicket":{
                _shellWorkItem.Navigate("sec_00_75_01_CreatePickTicket", null);
                break;
            }
            case "sec_00_75_00_ViewPickTicket":{
                this.ViewPickTicket();
                break;
            }
            case "sec_00_75_04_Pick":{
                this.Pick();
                break;
            }
            case "sec_00_75_03_DeletePickTicket":{
                this.DeletePickTicket();
                break;
            }
            case "Cancel":{
              Cancel();
              break;
            }
            case "Print":{
              Print();
              break;
            }}
        }

        #endregion METHOD: EVENT SUBSCRIPTIONS
        #region GRID EVENTS

        /// <summary>
        /// Cancelling every cell activation keeps the grid read-only. Clicks still select whole
        /// rows, because the designer sets CellClickAction to RowSelect.
        /// </summary>
        private void ultraGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        { e.Cancel = true; }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        { this.ViewPickTicket(); }
        #endregion GRID EVENTS

        /// <summary>
        /// Calls the base binding first, then builds the status list that StateId and the status
        /// drop-down depend on.
        /// </summary>
        public override void BindMe()
        {
            base.BindMe();
            Cursor.Current = Cursors.WaitCursor;
            this.Bind_Status();
            Cursor.Current = Cursors.Default;
        }

        private void Bind_Status()
        {
            // Open hides statuses whose parentName is 'closed', Closed hides those whose
            // parentName is 'open', and All keeps every status with a parentName.
            string rowFilter = "";
            if (rbnOpen.Checked) {
                rowFilter = "parentName <> 'closed'";

            } else if (rbnClosed.Checked) {
                rowFilter = "parentName <> 'open'";

            } else {
                rowFilter = "parentName IS NOT NULL";
            }

            PickTicketStatii pickTicketStatii = new PickTicketStatii();
            pickTicketStatii.GetPickTicketStatii();
            // The blank entry lets the user pick no status. StatusId treats index 0 and an empty
            // selection alike, as no filter.
            pickTicketStatii.AddBlankRowToCollection();
            pickTicketStatii.Data.PickTicketStatiiView.DefaultView.RowFilter = rowFilter;

            this.ddlStatus.DataSource = pickTicketStatii.Data.PickTicketStatiiView.DefaultView;
            this.ddlStatus.DisplayMember = pickTicketStatii.Data.PickTicketStatiiView.nameColumn.ToString();
            this.ddlStatus.ValueMember = pickTicketStatii.Data.PickTicketStatiiView.statusIdColumn.ToString();

            // Replaces the designer's string tags with the ids returned by SelectId. StateId casts
            // these values back.
            this.rbnOpen.Tag = pickTicketStatii.SelectId("open");
            this.rbnClosed.Tag = pickTicketStatii.SelectId("closed");
        }

        private void Cancel() { this.CloseMyPane(this); }

        private void CreatePickTicket() { myWorkItem.CreateNewPickTicket(); }

        /// <summary>
        /// Acts only when exactly one row is selected. Only Draft, Requested and Ready to Pick
        /// tickets can be deleted, and only after the user confirms. A fresh search then refreshes
        /// the grid.
        /// </summary>
        private void DeletePickTicket()
        {
            if (this.ultraGrid.Selected.Rows.Count != 1 )                                   { return; }
            else if (SelectedPickTicket.status != "Draft"
                    && SelectedPickTicket.status != "Requested"
                    && SelectedPickTicket.status != "Ready to Pick")    {
                MessageBox.Show("You cannot delete tickets that have been picked.");
                return;
            }

            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete this ticket?", "Confirm Ticket Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No) { return; }
            new PickTicketHeaders().Delete(this.SelectedPickTicketId.Value);
            Search();
        }

        private void Pick()
        {
            // Picking is allowed only in the Ready to Pick and In Progress states; any other
            // status is named in the message shown.
            if (this.ultraGrid.Selected.Rows.Count != 1 )                   { return; }
            else if (SelectedPickTicket.status != "Ready to Pick"
                    && SelectedPickTicket.status != "In Progress")      {
                MessageBox.Show("You cannot pick a ticket in the '" + SelectedPickTicket.status + "' state");
                return;
            }
            // Warns when another user is already picking the ticket; No is the default button. The
            // assigned-to check runs only inside this branch, so a ticket nobody is picking yet is
            // never checked for assignment.
            if (!SelectedPickTicket.IspickedByNull() && SelectedPickTicket.pickedBy != "" && SelectedPickTicket.pickedBy != TWUser.Instance.Description) {
                DialogResult dialogResult = MessageBox.Show("You should not pick this ticket.  It is currently being picked by another user.\n\nPick this ticket anyway?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No) { return; }
                if (!SelectedPickTicket.IsassignedToNull() && SelectedPickTicket.assignedTo != "" && SelectedPickTicket.assignedTo != TWUser.Instance.Description) {
                    dialogResult = MessageBox.Show("You should not pick this ticket.  It is assigned to another user.\n\nPick this ticket anyway?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dialogResult == DialogResult.No) { return; }
                }
            }
            // Reads the id from the hidden pickTicketId grid cell and turns its string form into a
            // Guid for the work item.
            object sv = this.ultraGrid.Selected.Rows[0].Cells["pickTicketId"].Value;
            myWorkItem.Pick(new Guid(sv.ToString()));
        }

        private void Search()
        {
          Ioc.Resolve<ILog>().Debug("PickTicketBrowser Search");
          // Disabled while Fill runs so a second click cannot start another search. It is enabled
          // again when the search ends, whether it completes or throws.
          btnSearch.Enabled = false;
          try {
          DateTime? dateFrom = null;
          // An unset date is passed as no bound. The designer starts both pickers with Value "",
          // and an empty string counts as unset here.
          if ((dtpFrom.Value != null) && (!string.IsNullOrEmpty(dtpFrom.Value.ToString()))) { dateFrom = Convert.ToDateTime(dtpFrom.Value); }
          DateTime? dateTo = null;
          if ((dtpTo.Value != null) && (!string.IsNullOrEmpty(dtpTo.Value.ToString()))) { dateTo = Convert.ToDateTime(dtpTo.Value); }

          // The TextChanged handlers leave only digits, so overflow is the only parse failure
          // caught. For example, "99999999999" exceeds 2147483647 and is clamped to int.MaxValue.
          int? pickTicketNumberFrom = null;
          if (!string.IsNullOrEmpty(tbxPickTicketNumberFrom.Text))
          {
            try
            {
              pickTicketNumberFrom = int.Parse(tbxPickTicketNumberFrom.Text);
            }
            catch (OverflowException)
            {
              pickTicketNumberFrom = int.MaxValue;
            }
          }

          int? pickTicketNumberTo = null;
          if (!string.IsNullOrEmpty(tbxPickTicketNumberTo.Text))
          {
            try
            {
              pickTicketNumberTo = int.Parse(tbxPickTicketNumberTo.Text);
            }
            catch (OverflowException)
            {
              pickTicketNumberTo = int.MaxValue;
            }
          }

          // A new browser is used each time, so the row lookups in SelectedPickTicket match the
          // grid's new data source.
          _browser = new PickTicketBrowser();
          // Arguments are passed by position, so this order must match Fill's parameter list.
          _browser.Fill(this.StatusId, this.StateId, this.PickForId, this.AssignedToId, dateFrom, dateTo, pickTicketNumberFrom, pickTicketNumberTo, this.PickFromId, this.RequestedById);
          this.ultraGrid.DataSource = _browser.Data;
          // Clears the selection and active row so that no earlier selection carries over to the
          // new rows.
          this.ultraGrid.Selected.Rows.Clear();
          this.ultraGrid.ActiveRow = null;
          // Shows the number of top-level grid rows as the result count.
          collectionCountLabel.Count = this.ultraGrid.Rows.Count;
          } finally {
          btnSearch.Enabled = true;
          }
        }

        private void ViewPickTicket()
        {
            if (this.ultraGrid.Selected.Rows.Count != 1 )               { return; }
            else if (SelectedPickTicket.status == "Ready to Pick")       {
                DialogResult dialogResult = MessageBox.Show("Ticket is 'Ready to Pick'.  Would you like to pick this ticket?", "Pick This Ticket?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes) { Pick(); return; }
            }
            myWorkItem.View(this.SelectedPickTicketId.Value);
        }

        /// <summary>
        /// Previews the selected ticket, as the pick ticket screen does.
        /// </summary>
        private void Print()
        {
            // Needs exactly one selected row, then hands the ticket id to the reporting work item
            // for display.
            if (this.ultraGrid.Selected.Rows.Count != 1 )               { return; }
            GARMEVIO.Enterprise.Views.Reporting.ReportingWorkItem.DisplayPickTicket(this.SelectedPickTicketId.Value);
        }
        #region VALIDATING EVENTS
        private void tbxPickTicketNumberFrom_TextChanged(object sender, EventArgs e)
        {
          // Removes every run of non-digits; for example, "12a-3" becomes "123". Assigning the
          // cleaned text raises TextChanged again, but a second pass finds nothing to remove.
          this.tbxPickTicketNumberFrom.Text = System.Text.RegularExpressions.Regex.Replace(tbxPickTicketNumberFrom.Text, "\\D+", "");
        }

        private void tbxPickTicketNumberTo_TextChanged(object sender, EventArgs e)
        {
          this.tbxPickTicketNumberTo.Text = System.Text.RegularExpressions.Regex.Replace(tbxPickTicketNumberTo.Text, "\\D+", "");
        }
        #endregion VALIDATING EVENTS
        #endregion METHODS
        /// <summary>
        /// Follows a stockpoint change by updating the Picked From selection only. The grid is not
        /// searched again until the next search or refresh.
        /// </summary>
        [EventSubscription("topic://Core/CurrentStockpointChangeEvent", ThreadOption.UserInterface)]
        public void OnStockpointChange(object sender, DataEventArgs<Guid> e)
        {
          Cursor.Current = Cursors.WaitCursor;
          ddlPickedFrom.SelectedValue = e.Data;
          Cursor.Current = Cursors.Default;
        }

        #region PROPERTIES
        /// <summary>
        /// Looks up the selected grid row's id in the last search's table. drs[0] throws if no row
        /// matches, so every caller first checks that exactly one row is selected.
        /// </summary>
        private dsPickTicketBrowserView.PickTicketBrowserViewRow        SelectedPickTicket     { get {                            DataRow[] drs = _browser.DataTable.Select("pickTicketId = '" + this.SelectedPickTicketId + "'");
                                                                        return (dsPickTicketBrowserView.PickTicketBrowserViewRow) drs[0]; } }

        /// <summary>
        /// Reads the first selected row, so it throws when nothing is selected. A null cell gives
        /// null, and callers use .Value.
        /// </summary>
        private System.Nullable<System.Guid>       SelectedPickTicketId   { get { Object sv = this.ultraGrid.Selected.Rows[0].Cells["pickTicketId"].Value;
                                                                        return sv == null ? null : (System.Guid?)new Guid(sv.ToString()); } }
        private System.Nullable<System.Guid>        PickForId             { get { return                  ddlPickedFor.SelectedValue; } }
        private System.Nullable<System.Guid>        PickFromId            { get { return                 ddlPickedFrom.SelectedValue; } }
        private System.Nullable<System.Guid>        RequestedById         { get { return                ddlRequestedBy.SelectedValue; } }
        /// <summary>
        /// Returns the byte ids that Bind_Status stored in the Open or Closed Tag; All, or no
        /// checked button, gives null and no state filter.
        /// </summary>
        private System.Nullable<byte>               StateId               { get {   if (rbnOpen.Checked)   { return (byte?)rbnOpen.Tag; }
                                                                                 else if (rbnClosed.Checked) { return (byte?)rbnClosed.Tag; }
                                                                                 else { return null;} } }
        /// <summary>
        /// Index 0 and -1 both mean no status filter; any other index returns the selected value as
        /// a byte.
        /// </summary>
        private System.Nullable<byte>               StatusId              { get { return ddlStatus.SelectedIndex <= 0 ? null : (byte?)ddlStatus.SelectedValue; } }
        #endregion PROPERTIES

        #region DESIGNER
        private ListSearchComboBox ddlAssignedTo;
        private ListSearchComboBox ddlPickedFor;
        private ListSearchComboBox ddlPickedFrom;
        private ListSearchComboBox ddlRequestedBy;
        private System.Windows.Forms.ComboBox ddlStatus;
        private System.Windows.Forms.Label lblDateCreatedFrom;
        private System.Windows.Forms.Label lblAssignedTo;
        private System.Windows.Forms.Label lblPickedFor;
        private System.Windows.Forms.Label lblPickedFrom;
        private System.Windows.Forms.Label lblRequestedBy;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.RadioButton rbnClosed;
        private System.Windows.Forms.RadioButton rbnOpen;
        private System.Windows.Forms.RadioButton rbnAll;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.Label lblTo;
        private CollectionCountLabel collectionCountLabel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private System.Windows.Forms.Panel ctrPickTicketBrowser_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicketBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicketBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicketBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private System.Windows.Forms.Label lblPickTicketNumber;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpFrom;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpTo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPickTicketRangeSeparator;
        private System.Windows.Forms.TextBox tbxPickTicketNumberTo;
        private System.Windows.Forms.TextBox tbxPickTicketNumberFrom;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The components container owns the toolbars manager created with it, so disposing it
            // here also releases the toolbars.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and grid band. Id columns, including pickTicketId, are hidden but
        /// still hold the values that the selection properties read. NewColumnLoadStyle.Hide hides
        /// any data column not listed in the band, and SelectTypeRow Single allows only one
        /// selected row at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrPickTicketBrowser));
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn statusColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn stateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("state");
            Infragistics.Win.UltraWinGrid.UltraGridColumn numberColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("number");
            Infragistics.Win.UltraWinGrid.UltraGridColumn createdOnColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("createdOn", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn pickForColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickFor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn assignedToColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("assignedTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pickedByColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pickDueDateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickDueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pickForIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickForId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn assignedToIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("assignedToId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pickTicketIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickTicketId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn stateIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stateId", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn statusIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("statusId", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn pickFromIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickFromId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pickFromColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn requestedByIdColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requestedById");
            Infragistics.Win.UltraWinGrid.UltraGridColumn requestedByColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requestedBy");
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAlternateAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance fillAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance contentAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupBoxHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dtpToDateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dtpFromDateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ddlStatus = new System.Windows.Forms.ComboBox();
            this.ddlPickedFor = new ListSearchComboBox();
            this.ddlAssignedTo = new ListSearchComboBox();
            this.ddlPickedFrom = new ListSearchComboBox();
            this.ddlRequestedBy = new ListSearchComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.rbnAll = new System.Windows.Forms.RadioButton();
            this.rbnOpen = new System.Windows.Forms.RadioButton();
            this.rbnClosed = new System.Windows.Forms.RadioButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPickedFrom = new System.Windows.Forms.Label();
            this.lblPickedFor = new System.Windows.Forms.Label();
            this.lblRequestedBy = new System.Windows.Forms.Label();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.lblDateCreatedFrom = new System.Windows.Forms.Label();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblTo = new System.Windows.Forms.Label();
            this.collectionCountLabel = new CollectionCountLabel();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrPickTicketBrowser_Fill_Panel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpTo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpFrom = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblPickTicketNumber = new System.Windows.Forms.Label();
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblPickTicketRangeSeparator = new System.Windows.Forms.Label();
            this.tbxPickTicketNumberTo = new System.Windows.Forms.TextBox();
            this.tbxPickTicketNumberFrom = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.ctrPickTicketBrowser_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // ddlStatus
            // 
            this.ddlStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlStatus.FormattingEnabled = true;
            this.ddlStatus.Location = new System.Drawing.Point(115, 170);
            this.ddlStatus.Name = "ddlStatus";
            this.ddlStatus.Size = new System.Drawing.Size(222, 21);
            this.ddlStatus.TabIndex = 10;
            // 
            // ddlPickedFrom
            // 
            this.ddlPickedFrom.AddBlankOption = true;
            this.ddlPickedFrom.AddNewOption = false;
            this.ddlPickedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlPickedFrom.FormattingEnabled = true;
            this.ddlPickedFrom.IsTWEntitiesSearch = false;
            this.ddlPickedFrom.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedFrom.Items"),
            resources.GetObject("ddlPickedFrom.Items1")});
            this.ddlPickedFrom.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlPickedFrom.Location = new System.Drawing.Point(115, 66);
            this.ddlPickedFrom.Name = "ddlPickedFrom";
            this.ddlPickedFrom.SelectedId = null;
            this.ddlPickedFrom.SelectedItemText = null;
            this.ddlPickedFrom.SelectedValue = null;
            this.ddlPickedFrom.Size = new System.Drawing.Size(222, 21);
            this.ddlPickedFrom.TabIndex = 10;
            // 
            // ddlPickedFor
            // 
            this.ddlPickedFor.AddBlankOption = true;
            this.ddlPickedFor.AddNewOption = false;
            this.ddlPickedFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlPickedFor.FormattingEnabled = true;
            this.ddlPickedFor.IsTWEntitiesSearch = false;
            this.ddlPickedFor.Items.AddRange(new object[] {
            resources.GetObject("ddlPickedFor.Items"),
            resources.GetObject("ddlPickedFor.Items1")});
            this.ddlPickedFor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlPickedFor.Location = new System.Drawing.Point(115, 92);
            this.ddlPickedFor.Name = "ddlPickedFor";
            this.ddlPickedFor.SelectedId = null;
            this.ddlPickedFor.SelectedItemText = null;
            this.ddlPickedFor.SelectedValue = null;
            this.ddlPickedFor.Size = new System.Drawing.Size(222, 21);
            this.ddlPickedFor.TabIndex = 10;
            // 
            // ddlRequestedBy
            // 
            this.ddlRequestedBy.AddBlankOption = true;
            this.ddlRequestedBy.AddNewOption = false;
            this.ddlRequestedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlRequestedBy.FormattingEnabled = true;
            this.ddlRequestedBy.IsTWEntitiesSearch = false;
            this.ddlRequestedBy.Items.AddRange(new object[] {
            resources.GetObject("ddlRequestedBy.Items"),
            resources.GetObject("ddlRequestedBy.Items1")});
            this.ddlRequestedBy.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlRequestedBy.Location = new System.Drawing.Point(115, 118);
            this.ddlRequestedBy.Name = "ddlRequestedBy";
            this.ddlRequestedBy.SelectedId = null;
            this.ddlRequestedBy.SelectedItemText = null;
            this.ddlRequestedBy.SelectedValue = null;
            this.ddlRequestedBy.Size = new System.Drawing.Size(222, 21);
            this.ddlRequestedBy.TabIndex = 10;
            // 
            // ddlAssignedTo
            // 
            this.ddlAssignedTo.AddBlankOption = true;
            this.ddlAssignedTo.AddNewOption = false;
            this.ddlAssignedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAssignedTo.FormattingEnabled = true;
            this.ddlAssignedTo.IsTWEntitiesSearch = false;
            this.ddlAssignedTo.Items.AddRange(new object[] {
            resources.GetObject("ddlAssignedTo.Items"),
            resources.GetObject("ddlAssignedTo.Items1")});
            this.ddlAssignedTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlAssignedTo.Location = new System.Drawing.Point(115, 144);
            this.ddlAssignedTo.Name = "ddlAssignedTo";
            this.ddlAssignedTo.SelectedId = null;
            this.ddlAssignedTo.SelectedItemText = null;
            this.ddlAssignedTo.SelectedValue = null;
            this.ddlAssignedTo.Size = new System.Drawing.Size(222, 21);
            this.ddlAssignedTo.TabIndex = 10;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSearch.Location = new System.Drawing.Point(6, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(76, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Tag = "sec_00_75_00";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClear.Location = new System.Drawing.Point(6, 45);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(76, 23);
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
            this.lblStatus.Location = new System.Drawing.Point(10, 173);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(100, 13);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPickedFrom
            // 
            this.lblPickedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickedFrom.Location = new System.Drawing.Point(10, 69);
            this.lblPickedFrom.Name = "lblPickedFrom";
            this.lblPickedFrom.Size = new System.Drawing.Size(100, 13);
            this.lblPickedFrom.TabIndex = 15;
            this.lblPickedFrom.Text = "Picked From";
            this.lblPickedFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPickedFor
            // 
            this.lblPickedFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickedFor.Location = new System.Drawing.Point(10, 95);
            this.lblPickedFor.Name = "lblPickedFor";
            this.lblPickedFor.Size = new System.Drawing.Size(100, 13);
            this.lblPickedFor.TabIndex = 15;
            this.lblPickedFor.Text = "Picked For";
            this.lblPickedFor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRequestedBy
            // 
            this.lblRequestedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequestedBy.Location = new System.Drawing.Point(10, 121);
            this.lblRequestedBy.Name = "lblRequestedBy";
            this.lblRequestedBy.Size = new System.Drawing.Size(100, 13);
            this.lblRequestedBy.TabIndex = 15;
            this.lblRequestedBy.Text = "Requested By";
            this.lblRequestedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAssignedTo
            // 
            this.lblAssignedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignedTo.Location = new System.Drawing.Point(10, 147);
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.Size = new System.Drawing.Size(100, 13);
            this.lblAssignedTo.TabIndex = 15;
            this.lblAssignedTo.Text = "Assigned To";
            this.lblAssignedTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDateCreatedFrom
            // 
            this.lblDateCreatedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCreatedFrom.Location = new System.Drawing.Point(10, 200);
            this.lblDateCreatedFrom.Name = "lblDateCreatedFrom";
            this.lblDateCreatedFrom.Size = new System.Drawing.Size(100, 13);
            this.lblDateCreatedFrom.TabIndex = 15;
            this.lblDateCreatedFrom.Text = "Date Created";
            this.lblDateCreatedFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(113)))), ((int)(((byte)(64)))));
            this.ultraGrid.DisplayLayout.Appearance = gridAppearance;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            statusColumn.Header.Caption = "Status";
            statusColumn.Header.VisiblePosition = 6;
            statusColumn.RowLayoutColumnInfo.OriginX = 6;
            statusColumn.RowLayoutColumnInfo.OriginY = 0;
            statusColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            statusColumn.RowLayoutColumnInfo.SpanX = 2;
            statusColumn.RowLayoutColumnInfo.SpanY = 2;
            statusColumn.Width = 83;
            stateColumn.Header.Caption = "State";
            stateColumn.Header.VisiblePosition = 5;
            stateColumn.RowLayoutColumnInfo.OriginX = 4;
            stateColumn.RowLayoutColumnInfo.OriginY = 0;
            stateColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            stateColumn.RowLayoutColumnInfo.SpanX = 2;
            stateColumn.RowLayoutColumnInfo.SpanY = 2;
            stateColumn.Width = 68;
            numberColumn.Header.Caption = "Number";
            numberColumn.Header.VisiblePosition = 0;
            numberColumn.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            numberColumn.RowLayoutColumnInfo.OriginX = 0;
            numberColumn.RowLayoutColumnInfo.OriginY = 0;
            numberColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            numberColumn.RowLayoutColumnInfo.SpanX = 2;
            numberColumn.RowLayoutColumnInfo.SpanY = 2;
            numberColumn.Width = 61;
            createdOnColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            createdOnColumn.Header.Caption = "Created";
            createdOnColumn.Header.VisiblePosition = 1;
            createdOnColumn.RowLayoutColumnInfo.OriginX = 2;
            createdOnColumn.RowLayoutColumnInfo.OriginY = 0;
            createdOnColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            createdOnColumn.RowLayoutColumnInfo.SpanX = 2;
            createdOnColumn.RowLayoutColumnInfo.SpanY = 2;
            createdOnColumn.Width = 71;
            pickFromColumn.Header.Caption = "Pick From";
            pickFromColumn.Header.VisiblePosition = 2;
            pickFromColumn.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            pickFromColumn.RowLayoutColumnInfo.OriginX = 8;
            pickFromColumn.RowLayoutColumnInfo.OriginY = 0;
            pickFromColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(184, 0);
            pickFromColumn.RowLayoutColumnInfo.SpanX = 2;
            pickFromColumn.RowLayoutColumnInfo.SpanY = 2;
            pickFromColumn.Width = 130;
            pickForColumn.Header.Caption = "Pick For";
            pickForColumn.Header.VisiblePosition = 2;
            pickForColumn.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            pickForColumn.RowLayoutColumnInfo.OriginX = 10;
            pickForColumn.RowLayoutColumnInfo.OriginY = 0;
            pickForColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(184, 0);
            pickForColumn.RowLayoutColumnInfo.SpanX = 2;
            pickForColumn.RowLayoutColumnInfo.SpanY = 2;
            pickForColumn.Width = 130;
            requestedByColumn.Header.Caption = "Requested By";
            requestedByColumn.Header.VisiblePosition = 2;
            requestedByColumn.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            requestedByColumn.RowLayoutColumnInfo.OriginX = 12;
            requestedByColumn.RowLayoutColumnInfo.OriginY = 0;
            requestedByColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(184, 0);
            requestedByColumn.RowLayoutColumnInfo.SpanX = 2;
            requestedByColumn.RowLayoutColumnInfo.SpanY = 2;
            requestedByColumn.Width = 130;
            assignedToColumn.Header.Caption = "Assigned To";
            assignedToColumn.Header.VisiblePosition = 4;
            assignedToColumn.RowLayoutColumnInfo.OriginX = 16;
            assignedToColumn.RowLayoutColumnInfo.OriginY = 0;
            assignedToColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
            assignedToColumn.RowLayoutColumnInfo.SpanX = 2;
            assignedToColumn.RowLayoutColumnInfo.SpanY = 2;
            assignedToColumn.Width = 141;
            pickedByColumn.Header.Caption = "Picked By";
            pickedByColumn.Header.VisiblePosition = 7;
            pickedByColumn.RowLayoutColumnInfo.OriginX = 18;
            pickedByColumn.RowLayoutColumnInfo.OriginY = 0;
            pickedByColumn.RowLayoutColumnInfo.SpanX = 2;
            pickedByColumn.RowLayoutColumnInfo.SpanY = 2;
            pickedByColumn.Width = 101;
            pickDueDateColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            pickDueDateColumn.Header.Caption = "Due";
            pickDueDateColumn.Header.VisiblePosition = 3;
            pickDueDateColumn.RowLayoutColumnInfo.OriginX = 14;
            pickDueDateColumn.RowLayoutColumnInfo.OriginY = 0;
            pickDueDateColumn.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            pickDueDateColumn.RowLayoutColumnInfo.SpanX = 2;
            pickDueDateColumn.RowLayoutColumnInfo.SpanY = 2;
            pickDueDateColumn.Width = 72;
            pickForIdColumn.Header.VisiblePosition = 8;
            pickForIdColumn.Hidden = true;
            assignedToIdColumn.Header.VisiblePosition = 9;
            assignedToIdColumn.Hidden = true;
            pickTicketIdColumn.Header.VisiblePosition = 10;
            pickTicketIdColumn.Hidden = true;
            stateIdColumn.Header.VisiblePosition = 11;
            stateIdColumn.Hidden = true;
            statusIdColumn.Header.VisiblePosition = 12;
            statusIdColumn.Hidden = true;
            pickFromIdColumn.Header.VisiblePosition = 13;
            pickFromIdColumn.Hidden = true;
            requestedByIdColumn.Header.VisiblePosition = 14;
            requestedByIdColumn.Hidden = true;
            band.Columns.AddRange(new object[] {
            statusColumn,
            stateColumn,
            numberColumn,
            createdOnColumn,
            pickForColumn,
            assignedToColumn,
            pickedByColumn,
            pickDueDateColumn,
            pickForIdColumn,
            assignedToIdColumn,
            pickTicketIdColumn,
            stateIdColumn,
            statusIdColumn,
            pickFromIdColumn,
            pickFromColumn,
            requestedByIdColumn,
            requestedByColumn});
            band.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.ultraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.GroupByBox.Hidden = true;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            activeRowAppearance.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.ultraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.CellPadding = 0;
            headerAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(174)))), ((int)(((byte)(124)))));
            headerAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(90)))), ((int)(((byte)(51)))));
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            headerAppearance.ForeColor = System.Drawing.Color.White;
            headerAppearance.TextHAlignAsString = "Left";
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAlternateAppearance.BackColor = System.Drawing.Color.White;
            rowAlternateAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            rowAlternateAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowAlternateAppearance = rowAlternateAppearance;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            rowAppearance.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            selectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            selectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            selectedRowAppearance.TextVAlignAsString = "Bottom";
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            this.ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(10, 274);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(795, 383);
            this.ultraGrid.TabIndex = 17;
            this.ultraGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGrid_BeforeCellActivate);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(217, 199);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 15);
            this.lblTo.TabIndex = 25;
            this.lblTo.Text = "to";
            // 
            // collectionCountLabel
            // 
            this.collectionCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.collectionCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.collectionCountLabel.Caption = "Search Results: ";
            this.collectionCountLabel.Count = 0;
            this.collectionCountLabel.Location = new System.Drawing.Point(636, 611);
            this.collectionCountLabel.Name = "collectionCountLabel";
            this.collectionCountLabel.Size = new System.Drawing.Size(150, 13);
            this.collectionCountLabel.TabIndex = 35;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            // 
            // ctrPickTicketBrowser_Fill_Panel
            // 
            this.ctrPickTicketBrowser_Fill_Panel.Controls.Add(this.GrpGradientFill);
            this.ctrPickTicketBrowser_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrPickTicketBrowser_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrPickTicketBrowser_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrPickTicketBrowser_Fill_Panel.Name = "ctrPickTicketBrowser_Fill_Panel";
            this.ctrPickTicketBrowser_Fill_Panel.Size = new System.Drawing.Size(817, 630);
            this.ctrPickTicketBrowser_Fill_Panel.TabIndex = 0;
            // 
            // GrpGradientFill
            // 
            fillAppearance.BackColor = System.Drawing.Color.White;
            fillAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            fillAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = fillAppearance;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.GrpGradientFill.Controls.Add(this.collectionCountLabel);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Controls.Add(this.ultraGrid);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(817, 630);
            this.GrpGradientFill.TabIndex = 39;
            // 
            // ultraGroupBox1
            // 
            groupBoxAppearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = groupBoxAppearance;
            contentAreaAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(113)))), ((int)(((byte)(64)))));
            this.ultraGroupBox1.ContentAreaAppearance = contentAreaAppearance;
            this.ultraGroupBox1.Controls.Add(this.lblPickTicketRangeSeparator);
            this.ultraGroupBox1.Controls.Add(this.groupBox1);
            this.ultraGroupBox1.Controls.Add(this.tbxPickTicketNumberTo);
            this.ultraGroupBox1.Controls.Add(this.dtpTo);
            this.ultraGroupBox1.Controls.Add(this.tbxPickTicketNumberFrom);
            this.ultraGroupBox1.Controls.Add(this.dtpFrom);
            this.ultraGroupBox1.Controls.Add(this.lblPickTicketNumber);
            this.ultraGroupBox1.Controls.Add(this.ddlAssignedTo);
            this.ultraGroupBox1.Controls.Add(this.lblAssignedTo);
            this.ultraGroupBox1.Controls.Add(this.lblTo);
            this.ultraGroupBox1.Controls.Add(this.ddlPickedFor);
            this.ultraGroupBox1.Controls.Add(this.lblPickedFor);
            this.ultraGroupBox1.Controls.Add(this.ddlStatus);
            this.ultraGroupBox1.Controls.Add(this.lblDateCreatedFrom);
            this.ultraGroupBox1.Controls.Add(this.lblStatus);
            this.ultraGroupBox1.Controls.Add(this.rbnClosed);
            this.ultraGroupBox1.Controls.Add(this.rbnAll);
            this.ultraGroupBox1.Controls.Add(this.rbnOpen);
            this.ultraGroupBox1.Controls.Add(this.ddlPickedFrom);
            this.ultraGroupBox1.Controls.Add(this.lblPickedFrom);
            this.ultraGroupBox1.Controls.Add(this.ddlRequestedBy);
            this.ultraGroupBox1.Controls.Add(this.lblRequestedBy);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.ForeColor = System.Drawing.Color.Black;
            groupBoxHeaderAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(174)))), ((int)(((byte)(124)))));
            groupBoxHeaderAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(90)))), ((int)(((byte)(51)))));
            groupBoxHeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupBoxHeaderAppearance.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = groupBoxHeaderAppearance;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(498, 245);
            this.ultraGroupBox1.TabIndex = 37;
            this.ultraGroupBox1.Text = "Browse Pick Tickets";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Location = new System.Drawing.Point(381, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(93, 82);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // dtpTo
            // 
            this.dtpTo.DateButtons.Add(dtpToDateButton);
            this.dtpTo.Location = new System.Drawing.Point(239, 196);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.NullDateLabel = "";
            this.dtpTo.Size = new System.Drawing.Size(98, 21);
            this.dtpTo.TabIndex = 33;
            this.dtpTo.Value = "";
            // 
            // dtpFrom
            // 
            this.dtpFrom.DateButtons.Add(dtpFromDateButton);
            this.dtpFrom.Location = new System.Drawing.Point(115, 196);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.NullDateLabel = "";
            this.dtpFrom.Size = new System.Drawing.Size(96, 21);
            this.dtpFrom.TabIndex = 28;
            this.dtpFrom.Value = "";
            // 
            // lblPickTicketNumber
            // 
            this.lblPickTicketNumber.AutoSize = true;
            this.lblPickTicketNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickTicketNumber.Location = new System.Drawing.Point(29, 43);
            this.lblPickTicketNumber.Name = "lblPickTicketNumber";
            this.lblPickTicketNumber.Size = new System.Drawing.Size(81, 13);
            this.lblPickTicketNumber.TabIndex = 27;
            this.lblPickTicketNumber.Text = "Pick Ticket No.";
            // 
            // _ctrPickTicketBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.Name = "_ctrPickTicketBrowser_Toolbars_Dock_Area_Left";
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 630);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrPickTicketBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(817, 0);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.Name = "_ctrPickTicketBrowser_Toolbars_Dock_Area_Right";
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 630);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrPickTicketBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.Name = "_ctrPickTicketBrowser_Toolbars_Dock_Area_Top";
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(817, 0);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 630);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(817, 0);
            this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // lblPickTicketRangeSeparator
            // 
            this.lblPickTicketRangeSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickTicketRangeSeparator.Location = new System.Drawing.Point(190, 43);
            this.lblPickTicketRangeSeparator.Name = "lblPickTicketRangeSeparator";
            this.lblPickTicketRangeSeparator.Size = new System.Drawing.Size(16, 13);
            this.lblPickTicketRangeSeparator.TabIndex = 34;
            this.lblPickTicketRangeSeparator.Text = "-";
            this.lblPickTicketRangeSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxPickTicketNumberTo
            // 
            this.tbxPickTicketNumberTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPickTicketNumberTo.Location = new System.Drawing.Point(212, 40);
            this.tbxPickTicketNumberTo.Name = "tbxPickTicketNumberTo";
            this.tbxPickTicketNumberTo.Size = new System.Drawing.Size(74, 20);
            this.tbxPickTicketNumberTo.TabIndex = 33;
            this.tbxPickTicketNumberTo.TextChanged += new System.EventHandler(this.tbxPickTicketNumberTo_TextChanged);
            // 
            // tbxPickTicketNumberFrom
            // 
            this.tbxPickTicketNumberFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPickTicketNumberFrom.Location = new System.Drawing.Point(115, 40);
            this.tbxPickTicketNumberFrom.Name = "tbxPickTicketNumberFrom";
            this.tbxPickTicketNumberFrom.Size = new System.Drawing.Size(74, 20);
            this.tbxPickTicketNumberFrom.TabIndex = 32;
            this.tbxPickTicketNumberFrom.TextChanged += new System.EventHandler(this.tbxPickTicketNumberFrom_TextChanged);
            // 
            // ctrPickTicketBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrPickTicketBrowser_Fill_Panel);
            this.Controls.Add(this._ctrPickTicketBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrPickTicketBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrPickTicketBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrPickTicketBrowser_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrPickTicketBrowser";
            this.Size = new System.Drawing.Size(817, 630);
            this.Load += new System.EventHandler(this.ctrPickTicketBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ctrPickTicketBrowser_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion DESIGNER
    }
}
