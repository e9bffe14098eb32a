/*
 * Lets users filter purchase orders, list the matches in a grid, and open, receive against,
 * create, delete or print them through a work item. Init must run first: it builds the toolbars
 * and binds the status list that the Open/Closed/All radio buttons later re-filter through the
 * shared dvStatii view. A Search click reads the filter controls, passes them to POBrowserFill,
 * and binds its table to the grid. Double-click and toolbar handlers read the selected grid rows
 * and hand them to the work item, which must already be injected through MyWorkItem. A refresh
 * event published on the event broker clears error marks and resets the order-date filter.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Purchasing;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Library.Logging;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Reporting;

using POBrowserViewRow = GARMEVIO.Enterprise.Models.DataSets.Views.dsPOBrowserView.POBrowserViewRow;


namespace GARMEVIO.Enterprise.Views.Purchasing
{
    /// <summary>
    /// Marked as a smart part so the composite UI framework can show it in a workspace; the
    /// framework also injects its services and wires event subscriptions.
    /// </summary>
    [SmartPart()]
    public class ctrPOBrowser : TWUserControl
    {
        #region class level vars

        /// <summary>
        /// Status rows from the purchase order business object, including two added "All" rows; the
        /// radio buttons change its RowFilter and cboStatus is bound to it.
        /// </summary>
        private DataView dvStatii;
        /// <summary>
        /// Set by the framework through MyWorkItem; every edit, create, receive, delete and print
        /// action goes through it, so it must be set before any of those handlers run.
        /// </summary>
        private POBrowserWorkItem myWorkItem;

        private System.Windows.Forms.RadioButton rdoClosed;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoOpen;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboShipTo;
        private System.Windows.Forms.ComboBox cboStatus;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboVendor;
        private System.Windows.Forms.Panel pnlAdvancedSearch;
        private System.Windows.Forms.Button btnSearchOptions;
        private System.Windows.Forms.TextBox textBoxDocumentNum;
        private System.Windows.Forms.TextBox textBoxReqNum;
        private GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox cboChargeTo;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbManager;
        private System.Windows.Forms.Panel ctrPOBrowser_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrPOBrowser_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinGrid.UltraGrid browserArea;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TextBox tbxPONumber;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpToOrder;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpFromOrder;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpEndExpected;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpBeginExpected;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Owns the toolbar manager and error provider so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor/Design Time Readers

        public ctrPOBrowser()
        {
            InitializeComponent();
            // Tab order runs across each row of controls before moving down.
            new TabOrderManager(this)
                .SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            // Sorting waits for Load because the designer's band layout, which sorts OrderDate
            // ascending, is only in place after InitializeComponent.
            this.Load += new EventHandler(CtrPOBrowser_Load);
        }

        /// <summary>Reverse sorts grid by Po date</summary>
        void CtrPOBrowser_Load(object sender, EventArgs e)
        {
            UltraGridExtensions.Sort(browserArea, new Dictionary<string, SortIndicator> {
                    {"OrderDate", SortIndicator.Descending}
            });
        }
        #endregion

        #region Interface

        /// <summary>
        /// Write-only: the dependency injection container supplies the work item, and nothing reads
        /// it back through this property.
        /// </summary>
        [ServiceDependency]
        public POBrowserWorkItem MyWorkItem
        {
            set { this.myWorkItem = value; }
        }

         /// <summary>
         /// Must run before the user searches, since Search and the radio handler both rely on
         /// dvStatii and cboStatus being bound here.
         /// </summary>
         public void Init()
        {
            Ioc.Resolve<GARMEVIO.Library.Logging.ILog>().Debug("Initializing PO Browser");

            UpdateProgress(10, "Loading toolbars...");
            this.tbManager.Toolbars.AddRange(new ToolBarFactory().GetPOBrowser());
            // Runs after the PO toolbars are added, so the print menu is added to the same toolbar
            // manager.
            TWUserControl.AddPrintMenu(ref this.tbManager);

            UpdateProgress(50, "Loading status...");
            PurchaseOrder po = new PurchaseOrder();
            var statii = po.GetStatii();
            // Adds one "All" row (statusId 0) under parent 1 and another under parent 2, so each
            // Open or Closed filter still shows an "All" choice.
            statii.Rows.Add(0, " -- All -- ", 1);
            statii.Rows.Add(0, " -- All -- ", 2);
            // Opens on parent 1, matching rdoOpen, which the designer sets as checked; sorting by
            // name puts " -- All -- " first because its leading space sorts before letters.
            dvStatii = new DataView(statii, "parentId = 1",
                "name", DataViewRowState.CurrentRows);

            cboStatus.DisplayMember = "name";
            cboStatus.ValueMember = "statusId";
            cboStatus.DataSource = dvStatii;

            // Default search window is the last 30 days of order dates; Clear and RefreshBrowser
            // reset it to the same value.
            dtpFromOrder.Value = DateTime.Now.AddDays(-30);

            UpdateProgress(60, "Setting up display...");

            // Progress 0 with empty text ends the progress display.
            UpdateProgress(0, string.Empty);
        }

        public void RefreshBrowser()
        {
            // Only the error marks and the from-date are reset here; the grid keeps its rows until
            // the next search.
            this.errorProvider1.Clear();
            dtpFromOrder.Value = DateTime.Now.AddDays(-30);
        }
        #endregion

        #region events
        private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (this.browserArea.Selected.Rows.Count > 0)
            {
                bool canReceive = TWUser.Instance.Permitted("sec_02_10_02");
                // The hidden StatusId column holds the numeric status; parsing it with ToString
                // then Int32.Parse casts it to the enum.
                E.PurchaseOrderStatus status =  (E.PurchaseOrderStatus)Int32.Parse(browserArea.Selected.Rows[0].Cells["StatusId"].Value.ToString());

                // Only users with the receive permission who open a PO waiting for receipts get
                // the prompt; every other double-click opens the PO for editing.
                if (status == E.PurchaseOrderStatus.WaitingForReceipts && canReceive)
                {
                    string receiveMessage = "This PO is ready to be received.  Would you like to receive against this PO?";
                    // Button2 makes No the default, so pressing Enter opens the PO for editing
                    // instead of receiving against it.
                    if (MessageBox.Show(receiveMessage, "Receive?", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The grid row wraps a DataRowView, and its Row is the typed
                        // POBrowserViewRow that the work item expects.
                        var browserRow = (DataRowView)this.browserArea.Selected.Rows[0].ListObject;
                        myWorkItem.RecieveAgainstPO((POBrowserViewRow)browserRow.Row);
                    }
                    else
                    {
                        myWorkItem.EditExistingPO(new Guid(this.browserArea.Selected.Rows[0].Cells["PurchaseOrderId"].Value.ToString()));
                    }
                }
                else
                {
                    myWorkItem.EditExistingPO(new Guid(this.browserArea.Selected.Rows[0].Cells["PurchaseOrderId"].Value.ToString()));
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing cboStatus to index 0 selects the first entry in the current view, which is
            // the "All" row.
            tbxPONumber.Text = string.Empty;
            dtpFromOrder.Value = DateTime.Now.AddDays(-30);
            cboVendor.SelectedValue = null;
            cboShipTo.SelectedValue = null;
            cboStatus.SelectedIndex = 0;
            cboChargeTo.SelectedValue = null;
            textBoxReqNum.Text = string.Empty;
            textBoxDocumentNum.Text = string.Empty;
            
            //clear advanced filters
            textBoxReqNum.Text = string.Empty;
            textBoxDocumentNum.Text = string.Empty;
            dtpToOrder.Value = null;
            pnlAdvancedSearch.Visible = false;
            dtpBeginExpected.Value = null;
            dtpEndExpected.Value = null;
            this.btnSearchOptions.Text = "More search options...";
            if (this.browserArea != null)
            {
                // Binds an empty typed table instead of null, so the grid keeps the designer's
                // column layout.
                this.browserArea.DataSource = new dsPOBrowserView.POBrowserViewDataTable();
            }
            else
            {
                System.Diagnostics.Debug.Fail("Purchasing order browser area grid is null.");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.browserArea.DataSource = Search();
            // Selecting the first result gives the edit, receive and print-selected actions a
            // target without a click.
            if (this.browserArea.Rows.Count > 0)
            {
                this.browserArea.Rows[0].Selected = true;
            }
        }

        private void btnSearchOptions_Click(object sender, EventArgs e)
        {
            // The panel's visibility also decides whether Search sends the advanced filters, so
            // hiding it turns them off even when they are filled in.
            pnlAdvancedSearch.Visible = !pnlAdvancedSearch.Visible;
            this.btnSearchOptions.Text = pnlAdvancedSearch.Visible 
                ? "Fewer search options..." 
                : "More search options...";
        }

        private void rdoStatus_CheckedChanged(object sender, EventArgs e)
        {
            var control = (RadioButton)sender;
            // Tags are "1" for Open, "2" for Closed and "-1" for All. For example, Closed gives
            // the filter "parentId = 2".
            if (int.Parse(control.Tag.ToString()) > 0)
            {
                dvStatii.RowFilter = "parentId = " + control.Tag.ToString();
            }
            else
            {
                // For All, shows every status that has a parent but hides the parent-2 "All" row,
                // so only one "All" entry stays in the list.
                dvStatii.RowFilter = "parentId IS NOT NULL AND NOT (statusId = 0 AND name = ' -- All -- ' AND parentId = 2)";
            }
            // A new filter keeps a status chosen, as the list's position does on Windows (Mono's combo box drops it).
            if (cboStatus.SelectedIndex < 0) cboStatus.SelectedIndex = 0;
        }

        private dsPOBrowserView.POBrowserViewDataTable Search()
        {
            DateTime? beginDate = null;
            DateTime? endDate = null;

            DateTime? beginExpected = null;
            DateTime? endExpected = null;
            int? status = null;

            // The designer sets these Values to an empty string, so both null and empty text count
            // as "no date".
            if (dtpFromOrder.Value != null && !string.IsNullOrEmpty(dtpFromOrder.Value.ToString()))
            {
                beginDate = Convert.ToDateTime(dtpFromOrder.Value);
            }
            if (dtpToOrder.Value != null && !string.IsNullOrEmpty(dtpToOrder.Value.ToString()))
            {
                endDate = Convert.ToDateTime(dtpToOrder.Value);
            }
            // Expected-date bounds apply only while the advanced panel is shown.
            if(pnlAdvancedSearch.Visible)
            {
                if (dtpBeginExpected.Value != null && !string.IsNullOrEmpty(dtpBeginExpected.Value.ToString()))
                {
                    beginExpected = (DateTime)dtpBeginExpected.Value;
                }
                if (dtpEndExpected.Value != null && !string.IsNullOrEmpty(dtpEndExpected.Value.ToString()))
                {
                    endExpected = (DateTime)dtpEndExpected.Value;
                }
            }
            // The "All" rows have statusId 0, so choosing them leaves status null and sends no
            // status filter. For example, a status of 3 is sent as 3.
            if (int.Parse(cboStatus.SelectedValue.ToString()) > 0)
            {
                status = int.Parse(cboStatus.SelectedValue.ToString());
            }

            POBrowserFill fill = new POBrowserFill();
            // The last argument comes from the radio buttons: Open sends true, Closed sends false,
            // and All sends null.
            fill.Search(MyUser.OrgId, tbxPONumber.Text, beginDate, endDate, true,
                cboVendor.SelectedValue, cboShipTo.SelectedValue, status,
                pnlAdvancedSearch.Visible ? cboChargeTo.SelectedValue : null,
                pnlAdvancedSearch.Visible ? textBoxReqNum.Text : string.Empty,
                pnlAdvancedSearch.Visible ? textBoxDocumentNum.Text : string.Empty,
                beginExpected, endExpected, true, rdoOpen.Checked ? true : (rdoClosed.Checked ? false : (bool?)null));

            // The caller binds the returned table straight to the grid.
            return fill.MyData;
        }

        private void tbManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor covers the whole switch and is reset to the default after it.
            Cursor.Current = Cursors.WaitCursor;
            // Tool keys carry the permission codes the toolbar factory uses, so these case labels
            // must match them exactly.
            switch (e.Tool.Key)
            {
                case "sec_02_10_02_EditPurchaseOrder":
                    if (browserArea.Selected.Rows.Count > 0)
                    {
                        myWorkItem.EditExistingPO(new Guid(browserArea.Selected.Rows[0].Cells["PurchaseOrderId"].Value.ToString()));
                    }
                    break;
                case "sec_02_10_01_CreatePurchaseOrder":
                    myWorkItem.CreateNewPO(null);
                    break;
                case "sec_02_20_04_ReceiveAgainstPO":
                    if (browserArea.Selected.Rows.Count > 0)
                    {
                        // Unlike a double-click, this path tells the user why receiving is refused
                        // when the PO is not waiting for receipts.
                        E.PurchaseOrderStatus status = (E.PurchaseOrderStatus)Int32.Parse(browserArea.Selected.Rows[0].Cells["StatusId"].Value.ToString());
                        if (status == E.PurchaseOrderStatus.WaitingForReceipts)
                        {
                            var browserRow = (DataRowView)this.browserArea.Selected.Rows[0].ListObject;
                            myWorkItem.RecieveAgainstPO((POBrowserViewRow)browserRow.Row);
                        }
                        else
                        {
                            MessageBox.Show("This PO is not yet waiting for receipts", "Unable to Receive", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    break;
                case "sec_02_10_03_DeletePurchaseOrder":
                    if (browserArea.Selected.Rows.Count > 0)
                    {
                        // The typed row gives the PO number for the prompt and is passed whole to
                        // the work item for deletion.
                        POBrowserViewRow row = (POBrowserViewRow)((DataRowView)browserArea.Selected.Rows[0].ListObject).Row;
                        string msg = $"Are you sure you want to delete PO #{row.PONumber}";
                        // No is the default button, so deleting needs an explicit Yes.
                        if (MessageBox.Show(msg, "Delete?", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            myWorkItem.DeletePurchaseOrder(row);
                        }
                    }
                    break;
                case "PrintAll":
                    PrintAll();
                    break;
                case "PrintSelected":
                    PrintSelected();
                    break;
                default:
                    break;
            }
            Cursor.Current = Cursors.Default;
        }

        private void PrintAll()
        {
            var browserReport = new ctrBrowserReports();
            // Passes this control's ToString result as the report source name, along with every PO
            // id in the grid.
            browserReport.Init(this.ToString(), GetGridIds(false), myWorkItem);
            browserReport.Show();
        }

        private void PrintSelected()
        {
            ctrBrowserReports browserReport = new ctrBrowserReports();
            browserReport.Init(this.ToString(), GetGridIds(true), myWorkItem);
            browserReport.Show();
        }

        /// <summary>
        /// The broker delivers this on the UI thread, so it can touch controls directly; the bool
        /// payload is not used.
        /// </summary>
        [EventSubscription("topic://Core/POBrowserRefreshRequestEvent", Thread = ThreadOption.UserInterface)]
        public void POBrowserRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            this.RefreshBrowser();
        }

        /// <summary>
        /// Returns ids in grid order, either all rows or only the selected ones; with an empty grid
        /// or no selection it returns an empty array.
        /// </summary>
        private Guid[] GetGridIds(bool SelectedOnly)
        {
            List<Guid> ids = new List<Guid>();
            if (SelectedOnly)
            {
                foreach (UltraGridRow row in browserArea.Selected.Rows)
                {
                    ids.Add(((POBrowserViewRow)((DataRowView)row.ListObject).Row).PurchaseOrderId);
                }
            }
            else
            {
                foreach (UltraGridRow row in browserArea.Rows)
                {
                    ids.Add(((POBrowserViewRow)((DataRowView)row.ListObject).Row).PurchaseOrderId);
                }
            }

            return ids.ToArray();
        }

        /// <summary>
        /// Disposes the components container, which holds the toolbar manager and error provider,
        /// only on an explicit dispose; the base class then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It sets the radio Tags that rdoStatus_CheckedChanged parses and
        /// makes rdoOpen checked at start. It hides the advanced panel, makes cboStatus a
        /// DropDownList, adds nineteen grid columns (the id columns hidden, including StatusId and
        /// PurchaseOrderId, which the handlers read), and allows extended row selection for
        /// PrintSelected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblPONumber;
            System.Windows.Forms.Label lblBeginDate;
            System.Windows.Forms.Label lblVendor;
            System.Windows.Forms.Label lblStatus;
            System.Windows.Forms.Label lblShipTo;
            System.Windows.Forms.Label lblOrderto;
            System.Windows.Forms.Label lblChargeTo;
            System.Windows.Forms.Label lblExpectedto;
            System.Windows.Forms.Label lblExpected;
            System.Windows.Forms.Label lblDocumentNo;
            System.Windows.Forms.Label lblReqNo;
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrPOBrowser));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PONumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderDate", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpectedDeliveryDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendorId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendorNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendorName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costCenterDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shipToEntityId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shipToEntityType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shipToEntityNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shipToEntityDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Requisition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusId");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlAdvancedSearch = new System.Windows.Forms.Panel();
            this.dtpEndExpected = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpBeginExpected = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.textBoxDocumentNum = new System.Windows.Forms.TextBox();
            this.textBoxReqNum = new System.Windows.Forms.TextBox();
            this.cboChargeTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            lblChargeTo = new System.Windows.Forms.Label();
            lblExpectedto = new System.Windows.Forms.Label();
            lblExpected = new System.Windows.Forms.Label();
            lblDocumentNo = new System.Windows.Forms.Label();
            lblReqNo = new System.Windows.Forms.Label();
            this.btnSearchOptions = new System.Windows.Forms.Button();
            this.cboShipTo = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.cboVendor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.rdoClosed = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoOpen = new System.Windows.Forms.RadioButton();
            this.tbManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrPOBrowser_Fill_Panel = new System.Windows.Forms.Panel();
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpToOrder = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpFromOrder = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.tbxPONumber = new System.Windows.Forms.TextBox();
            this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._ctrPOBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPOBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPOBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            lblPONumber = new System.Windows.Forms.Label();
            lblBeginDate = new System.Windows.Forms.Label();
            lblVendor = new System.Windows.Forms.Label();
            lblStatus = new System.Windows.Forms.Label();
            lblShipTo = new System.Windows.Forms.Label();
            lblOrderto = new System.Windows.Forms.Label();
            this.pnlAdvancedSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndExpected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginExpected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).BeginInit();
            this.ctrPOBrowser_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPONumber
            // 
            lblPONumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblPONumber.ForeColor = System.Drawing.Color.Black;
            lblPONumber.Location = new System.Drawing.Point(-33, 6);
            lblPONumber.Name = "lblPONumber";
            lblPONumber.Size = new System.Drawing.Size(100, 13);
            lblPONumber.TabIndex = 2;
            lblPONumber.Text = "PO Number";
            lblPONumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBeginDate
            // 
            lblBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblBeginDate.ForeColor = System.Drawing.Color.Black;
            lblBeginDate.Location = new System.Drawing.Point(-33, 34);
            lblBeginDate.Name = "lblBeginDate";
            lblBeginDate.Size = new System.Drawing.Size(100, 13);
            lblBeginDate.TabIndex = 3;
            lblBeginDate.Text = "Order Date";
            lblBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVendor
            // 
            lblVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblVendor.ForeColor = System.Drawing.Color.Black;
            lblVendor.Location = new System.Drawing.Point(-33, 60);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new System.Drawing.Size(100, 13);
            lblVendor.TabIndex = 4;
            lblVendor.Text = "Vendor";
            lblVendor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblStatus.ForeColor = System.Drawing.Color.Black;
            lblStatus.Location = new System.Drawing.Point(-33, 114);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(100, 13);
            lblStatus.TabIndex = 5;
            lblStatus.Text = "Status";
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShipTo
            // 
            lblShipTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblShipTo.ForeColor = System.Drawing.Color.Black;
            lblShipTo.Location = new System.Drawing.Point(-33, 87);
            lblShipTo.Name = "lblShipTo";
            lblShipTo.Size = new System.Drawing.Size(100, 13);
            lblShipTo.TabIndex = 6;
            lblShipTo.Text = "Ship To";
            lblShipTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderto
            // 
            lblOrderto.AutoSize = true;
            lblOrderto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            lblOrderto.ForeColor = System.Drawing.Color.Black;
            lblOrderto.Location = new System.Drawing.Point(174, 34);
            lblOrderto.Name = "lblOrderto";
            lblOrderto.Size = new System.Drawing.Size(17, 15);
            lblOrderto.TabIndex = 9;
            lblOrderto.Text = "to";
            // 
            // lblChargeTo
            // 
            lblChargeTo.AutoSize = true;
            lblChargeTo.ForeColor = System.Drawing.Color.Black;
            lblChargeTo.Location = new System.Drawing.Point(32, 3);
            lblChargeTo.Name = "lblChargeTo";
            lblChargeTo.Size = new System.Drawing.Size(57, 13);
            lblChargeTo.TabIndex = 0;
            lblChargeTo.Text = "Charge To";
            // 
            // lblExpectedto
            // 
            lblExpectedto.AutoSize = true;
            lblExpectedto.ForeColor = System.Drawing.Color.Black;
            lblExpectedto.Location = new System.Drawing.Point(197, 85);
            lblExpectedto.Name = "lblExpectedto";
            lblExpectedto.Size = new System.Drawing.Size(16, 13);
            lblExpectedto.TabIndex = 1;
            lblExpectedto.Text = "to";
            // 
            // lblExpected
            // 
            lblExpected.AutoSize = true;
            lblExpected.ForeColor = System.Drawing.Color.Black;
            lblExpected.Location = new System.Drawing.Point(13, 85);
            lblExpected.Name = "lblExpected";
            lblExpected.Size = new System.Drawing.Size(78, 13);
            lblExpected.TabIndex = 2;
            lblExpected.Text = "Expected Date";
            // 
            // lblDocumentNo
            // 
            lblDocumentNo.AutoSize = true;
            lblDocumentNo.ForeColor = System.Drawing.Color.Black;
            lblDocumentNo.Location = new System.Drawing.Point(13, 57);
            lblDocumentNo.Name = "lblDocumentNo";
            lblDocumentNo.Size = new System.Drawing.Size(76, 13);
            lblDocumentNo.TabIndex = 3;
            lblDocumentNo.Text = "Document No.";
            // 
            // lblReqNo
            // 
            lblReqNo.AutoSize = true;
            lblReqNo.ForeColor = System.Drawing.Color.Black;
            lblReqNo.Location = new System.Drawing.Point(13, 30);
            lblReqNo.Name = "lblReqNo";
            lblReqNo.Size = new System.Drawing.Size(76, 13);
            lblReqNo.TabIndex = 4;
            lblReqNo.Text = "Requisition No";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(699, 69);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(699, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Tag = "sec_02_10_00";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlAdvancedSearch
            // 
            this.pnlAdvancedSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlAdvancedSearch.Controls.Add(this.dtpEndExpected);
            this.pnlAdvancedSearch.Controls.Add(this.dtpBeginExpected);
            this.pnlAdvancedSearch.Controls.Add(this.textBoxDocumentNum);
            this.pnlAdvancedSearch.Controls.Add(this.textBoxReqNum);
            this.pnlAdvancedSearch.Controls.Add(this.cboChargeTo);
            this.pnlAdvancedSearch.Controls.Add(lblReqNo);
            this.pnlAdvancedSearch.Controls.Add(lblDocumentNo);
            this.pnlAdvancedSearch.Controls.Add(lblExpected);
            this.pnlAdvancedSearch.Controls.Add(lblExpectedto);
            this.pnlAdvancedSearch.Controls.Add(lblChargeTo);
            this.pnlAdvancedSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvancedSearch.Location = new System.Drawing.Point(346, 40);
            this.pnlAdvancedSearch.Name = "pnlAdvancedSearch";
            this.pnlAdvancedSearch.Size = new System.Drawing.Size(350, 113);
            this.pnlAdvancedSearch.TabIndex = 15;
            this.pnlAdvancedSearch.Visible = false;
            // 
            // dtpEndExpected
            // 
            this.dtpEndExpected.DateButtons.Add(dateButton1);
            this.dtpEndExpected.Location = new System.Drawing.Point(215, 81);
            this.dtpEndExpected.Name = "dtpEndExpected";
            this.dtpEndExpected.NonAutoSizeHeight = 21;
            this.dtpEndExpected.NullDateLabel = "";
            this.dtpEndExpected.Size = new System.Drawing.Size(102, 21);
            this.dtpEndExpected.TabIndex = 11;
            this.dtpEndExpected.Value = "";
            // 
            // dtpBeginExpected
            // 
            this.dtpBeginExpected.DateButtons.Add(dateButton2);
            this.dtpBeginExpected.Location = new System.Drawing.Point(95, 81);
            this.dtpBeginExpected.Name = "dtpBeginExpected";
            this.dtpBeginExpected.NonAutoSizeHeight = 21;
            this.dtpBeginExpected.NullDateLabel = "";
            this.dtpBeginExpected.Size = new System.Drawing.Size(101, 21);
            this.dtpBeginExpected.TabIndex = 10;
            this.dtpBeginExpected.Value = "";
            // 
            // textBoxDocumentNum
            // 
            this.textBoxDocumentNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDocumentNum.Location = new System.Drawing.Point(95, 55);
            this.textBoxDocumentNum.Name = "textBoxDocumentNum";
            this.textBoxDocumentNum.Size = new System.Drawing.Size(222, 20);
            this.textBoxDocumentNum.TabIndex = 7;
            // 
            // textBoxReqNum
            // 
            this.textBoxReqNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReqNum.Location = new System.Drawing.Point(95, 28);
            this.textBoxReqNum.Name = "textBoxReqNum";
            this.textBoxReqNum.Size = new System.Drawing.Size(222, 20);
            this.textBoxReqNum.TabIndex = 6;
            // 
            // cboChargeTo
            // 
            this.cboChargeTo.AddBlankOption = true;
            this.cboChargeTo.AddNewOption = false;
            this.cboChargeTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboChargeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChargeTo.FormattingEnabled = true;
            this.cboChargeTo.IsTWEntitiesSearch = false;
            this.cboChargeTo.Items.AddRange(new object[] {
            resources.GetObject("cboChargeTo.Items"),
            resources.GetObject("cboChargeTo.Items1")});
            this.cboChargeTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CostCenters;
            this.cboChargeTo.Location = new System.Drawing.Point(95, 2);
            this.cboChargeTo.Name = "cboChargeTo";
            this.cboChargeTo.SelectedValue = null;
            this.cboChargeTo.Size = new System.Drawing.Size(222, 21);
            this.cboChargeTo.TabIndex = 5;
            // 
            // btnSearchOptions
            // 
            this.btnSearchOptions.AutoSize = true;
            this.btnSearchOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSearchOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchOptions.ForeColor = System.Drawing.Color.Black;
            this.btnSearchOptions.Location = new System.Drawing.Point(72, 136);
            this.btnSearchOptions.Name = "btnSearchOptions";
            this.btnSearchOptions.Size = new System.Drawing.Size(122, 23);
            this.btnSearchOptions.TabIndex = 14;
            this.btnSearchOptions.Text = "More search options...";
            this.btnSearchOptions.UseVisualStyleBackColor = true;
            this.btnSearchOptions.Click += new System.EventHandler(this.btnSearchOptions_Click);
            // 
            // cboShipTo
            // 
            this.cboShipTo.AddBlankOption = true;
            this.cboShipTo.AddNewOption = false;
            this.cboShipTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboShipTo.FormattingEnabled = true;
            this.cboShipTo.IsTWEntitiesSearch = false;
            this.cboShipTo.Items.AddRange(new object[] {
            resources.GetObject("cboShipTo.Items"),
            resources.GetObject("cboShipTo.Items1")});
            this.cboShipTo.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StockLocations;
            this.cboShipTo.Location = new System.Drawing.Point(72, 84);
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.SelectedValue = null;
            this.cboShipTo.Size = new System.Drawing.Size(222, 21);
            this.cboShipTo.TabIndex = 13;
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(72, 111);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(222, 21);
            this.cboStatus.TabIndex = 12;
            // 
            // cboVendor
            // 
            this.cboVendor.AddBlankOption = true;
            this.cboVendor.AddNewOption = false;
            this.cboVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVendor.IsTWEntitiesSearch = false;
            this.cboVendor.Items.AddRange(new object[] {
            resources.GetObject("cboVendor.Items"),
            resources.GetObject("cboVendor.Items1")});
            this.cboVendor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Vendors;
            this.cboVendor.Location = new System.Drawing.Point(72, 57);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.SelectedValue = null;
            this.cboVendor.Size = new System.Drawing.Size(222, 21);
            this.cboVendor.TabIndex = 10;
            // 
            // rdoClosed
            // 
            this.rdoClosed.AutoSize = true;
            this.rdoClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoClosed.ForeColor = System.Drawing.Color.White;
            this.rdoClosed.Location = new System.Drawing.Point(667, 0);
            this.rdoClosed.Name = "rdoClosed";
            this.rdoClosed.Size = new System.Drawing.Size(57, 17);
            this.rdoClosed.TabIndex = 2;
            this.rdoClosed.Tag = "2";
            this.rdoClosed.Text = "Closed";
            this.rdoClosed.UseVisualStyleBackColor = true;
            this.rdoClosed.CheckedChanged += new System.EventHandler(this.rdoStatus_CheckedChanged);
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAll.ForeColor = System.Drawing.Color.White;
            this.rdoAll.Location = new System.Drawing.Point(738, 0);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(36, 17);
            this.rdoAll.TabIndex = 1;
            this.rdoAll.Tag = "-1";
            this.rdoAll.Text = "All";
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoStatus_CheckedChanged);
            // 
            // rdoOpen
            // 
            this.rdoOpen.AutoSize = true;
            this.rdoOpen.Checked = true;
            this.rdoOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOpen.ForeColor = System.Drawing.Color.White;
            this.rdoOpen.Location = new System.Drawing.Point(606, 0);
            this.rdoOpen.Name = "rdoOpen";
            this.rdoOpen.Size = new System.Drawing.Size(51, 17);
            this.rdoOpen.TabIndex = 0;
            this.rdoOpen.TabStop = true;
            this.rdoOpen.Tag = "1";
            this.rdoOpen.Text = "Open";
            this.rdoOpen.UseVisualStyleBackColor = true;
            this.rdoOpen.CheckedChanged += new System.EventHandler(this.rdoStatus_CheckedChanged);
            // 
            // tbManager
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColor2 = System.Drawing.SystemColors.Window;
            this.tbManager.Appearance = appearance1;
            this.tbManager.DesignerFlags = 1;
            this.tbManager.DockWithinContainer = this;
            this.tbManager.ShowFullMenusDelay = 500;
            this.tbManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.tbManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.tbManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbManager_ToolClick);
            // 
            // ctrPOBrowser_Fill_Panel
            // 
            this.ctrPOBrowser_Fill_Panel.BackColor = System.Drawing.SystemColors.Window;
            this.ctrPOBrowser_Fill_Panel.Controls.Add(this.GrpGradientFill);
            this.ctrPOBrowser_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrPOBrowser_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrPOBrowser_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrPOBrowser_Fill_Panel.Name = "ctrPOBrowser_Fill_Panel";
            this.ctrPOBrowser_Fill_Panel.Size = new System.Drawing.Size(819, 632);
            this.ctrPOBrowser_Fill_Panel.TabIndex = 0;
            // 
            // GrpGradientFill
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance2;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftFrame;
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Controls.Add(this.browserArea);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(819, 632);
            this.GrpGradientFill.TabIndex = 3;
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.ultraGroupBox1.ContentAreaAppearance = appearance4;
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.btnClear);
            this.ultraGroupBox1.Controls.Add(this.rdoOpen);
            this.ultraGroupBox1.Controls.Add(this.btnSearch);
            this.ultraGroupBox1.Controls.Add(this.rdoAll);
            this.ultraGroupBox1.Controls.Add(this.pnlAdvancedSearch);
            this.ultraGroupBox1.Controls.Add(this.rdoClosed);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(132)))), ((int)(((byte)(163)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance5;
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(795, 206);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Browse Purchase Orders";
            // 
            // dtpToOrder
            // 
            appearance6.FontData.BoldAsString = "False";
            this.dtpToOrder.Appearance = appearance6;
            this.dtpToOrder.DateButtons.Add(dateButton3);
            this.dtpToOrder.Location = new System.Drawing.Point(196, 30);
            this.dtpToOrder.Name = "dtpToOrder";
            this.dtpToOrder.NonAutoSizeHeight = 21;
            this.dtpToOrder.NullDateLabel = "";
            this.dtpToOrder.Size = new System.Drawing.Size(98, 21);
            this.dtpToOrder.TabIndex = 34;
            this.dtpToOrder.Value = "";
            // 
            // dtpFromOrder
            // 
            appearance8.FontData.BoldAsString = "False";
            this.dtpFromOrder.Appearance = appearance8;
            this.dtpFromOrder.DateButtons.Add(dateButton4);
            this.dtpFromOrder.Location = new System.Drawing.Point(72, 30);
            this.dtpFromOrder.Name = "dtpFromOrder";
            this.dtpFromOrder.NonAutoSizeHeight = 21;
            this.dtpFromOrder.NullDateLabel = "";
            this.dtpFromOrder.Size = new System.Drawing.Size(98, 21);
            this.dtpFromOrder.TabIndex = 33;
            this.dtpFromOrder.Value = "";
            // 
            // tbxPONumber
            // 
            this.tbxPONumber.Location = new System.Drawing.Point(72, 3);
            this.tbxPONumber.MaxLength = 50;
            this.tbxPONumber.Name = "tbxPONumber";
            this.tbxPONumber.Size = new System.Drawing.Size(222, 21);
            this.tbxPONumber.TabIndex = 17;
            // 
            // browserArea
            // 
            this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.browserArea.DisplayLayout.Appearance = appearance7;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.Caption = "Po No.";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 85;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.Caption = "Order Date";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 76;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.Caption = "Expected";
            ultraGridColumn3.Header.VisiblePosition = 14;
            ultraGridColumn3.Width = 76;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Vendor";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Charge To";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn9.Width = 137;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Ship To";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Width = 125;
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Width = 95;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Width = 55;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.Caption = "Document";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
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
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.browserArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.browserArea.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.browserArea.DisplayLayout.MaxColScrollRegions = 1;
            this.browserArea.DisplayLayout.MaxRowScrollRegions = 1;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browserArea.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.TextVAlign = Infragistics.Win.VAlign.Bottom;
            this.browserArea.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.browserArea.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.browserArea.DisplayLayout.Override.CellAppearance = appearance15;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.browserArea.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(132)))), ((int)(((byte)(163)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Left;
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextVAlign = Infragistics.Win.VAlign.Bottom;
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance18;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.TextVAlign = Infragistics.Win.VAlign.Bottom;
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.browserArea.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.browserArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browserArea.Location = new System.Drawing.Point(10, 222);
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(797, 383);
            this.browserArea.TabIndex = 2;
            this.browserArea.Text = "ultraGrid1";
            this.browserArea.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
            // 
            // _ctrPOBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Left";
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 632);
            this._ctrPOBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbManager;
            // 
            // _ctrPOBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(819, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Right";
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 632);
            this._ctrPOBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbManager;
            // 
            // _ctrPOBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Top";
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(819, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbManager;
            // 
            // _ctrPOBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Window;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 632);
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrPOBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(819, 0);
            this._ctrPOBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbManager;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(lblPONumber);
            this.panel1.Controls.Add(this.dtpToOrder);
            this.panel1.Controls.Add(lblOrderto);
            this.panel1.Controls.Add(this.dtpFromOrder);
            this.panel1.Controls.Add(this.cboVendor);
            this.panel1.Controls.Add(this.tbxPONumber);
            this.panel1.Controls.Add(lblBeginDate);
            this.panel1.Controls.Add(lblVendor);
            this.panel1.Controls.Add(this.cboStatus);
            this.panel1.Controls.Add(lblStatus);
            this.panel1.Controls.Add(this.cboShipTo);
            this.panel1.Controls.Add(lblShipTo);
            this.panel1.Controls.Add(this.btnSearchOptions);
            this.panel1.Location = new System.Drawing.Point(6, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(334, 179);
            this.panel1.TabIndex = 35;
            // 
            // ctrPOBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrPOBrowser_Fill_Panel);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrPOBrowser_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrPOBrowser";
            this.Size = new System.Drawing.Size(819, 632);
            this.pnlAdvancedSearch.ResumeLayout(false);
            this.pnlAdvancedSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndExpected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginExpected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManager)).EndInit();
            this.ctrPOBrowser_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
