/*
 * Shows billing and job cost entries from one downloaded data set in three tabbed grids (job cost,
 * billing, all), filtered by item group checkboxes and checked cost centers, with running totals
 * and actions on selected rows. BindMe adds the toolbar, binds the cost center list and calls
 * LoadBrowser, which runs a server job behind a progress dialog; JobDownloadComplete then reads
 * the job's XML result into _ds and gives each grid its own DataView over the same table.
 * SetFilter rebuilds all three RowFilters from the current UI state and recomputes the totals, and
 * it runs after every filter control change. Hold, unhold, calculate, edit and misc charge/credit
 * actions call the business layer or open a dialog and then, on success, reload the whole browser.
 */
namespace GARMEVIO.Enterprise.Views.Billing.Browser
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Business.Billing;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Models.DataSets.Views;
    using GARMEVIO.Enterprise.Share.Utility;
    using GARMEVIO.Enterprise.Views.AsyncJob;
    using GARMEVIO.Enterprise.Views.Billing.Calculate;
    using GARMEVIO.Enterprise.Views.Billing.Detail;
    using GARMEVIO.Enterprise.Views.Billing.Misc._Charge;
    using GARMEVIO.Enterprise.Views.Billing.Post;
    using GARMEVIO.Enterprise.Views.Share;

    using Infragistics.Win.UltraWinGrid;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTabControl;

    using Microsoft.Practices.CompositeUI.SmartParts;
    using Infragistics.Shared;
    using Infragistics.Win;
    using GARMEVIO.Enterprise.Business;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Enterprise.Business.Lists;
    using GARMEVIO.Enterprise.Business.Lists.Share;

    /// <summary>
    /// Browser to allow users to review transactions and adjust job cost center groupings
    /// </summary>
    [SmartPart]
    public partial class ctrBillingBrowser : TWUserControl
    {
        /// <summary>
        /// Builds the cost center part of the row filter in DataColumn expression syntax. With two
        /// checked centers the result is roughly CONVERT(costCenterId, 'System.String') IN ( 'id1'
        /// , 'id2' ); the Guid column is converted to a string so it can be compared with quoted
        /// Guid text. With no center checked it becomes "costCenterId IS NULL", so only rows
        /// without a cost center pass.
        /// </summary>
        private string UserCheckedCostCentersCriteriaString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (this.cblCostCenters.CheckedItems.Count > 0)
                {
                    StringUtility.AppendStringWithSpaces(sb, String.Format(CovertGuidToStr, CostCenterIdColumnName), StringUtility.AddSpaceType.Both);
                    StringUtility.AppendStringWithSpaces(sb, "IN", StringUtility.AddSpaceType.Both);
                    StringUtility.AppendStringWithSpaces(sb, "(", StringUtility.AddSpaceType.Both);
                    for (int i = 0; i < this.cblCostCenters.CheckedItems.Count; i++)
                    {
                        // Each checked item is a DataRowView over a CostCentersRow, because the
                        // list is bound to the cost center DataTable in BindCostCenters.
                        string strCostCenterId = ((GARMEVIO.Enterprise.Models.GenDataSets.Client.dsCostCenter.CostCentersRow)((DataRowView)this.cblCostCenters.CheckedItems[i]).Row).costCenterId.ToString();
                        string criteriaValue = string.Format(CriteriaValueInQuotesStr, strCostCenterId);
                        sb.Append(criteriaValue);
                        // A comma goes between values only, never after the last one.
                        if (i < this.cblCostCenters.CheckedItems.Count - 1)
                        {
                            StringUtility.AppendStringWithSpaces(sb, ",", StringUtility.AddSpaceType.Both);
                        }
                    }
                    StringUtility.AppendStringWithSpaces(sb, ")", StringUtility.AddSpaceType.Prefix);//We do not want a space after the closing parenthesis
                }
                else
                {
                    sb.Append(CostCenterIdIsNullCriteriaStr);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Receives list change broadcasts on the UI thread; a cost center list change rebinds the
        /// checkbox list and reapplies the filter so the grids follow the new list, while a tool
        /// category change does nothing here.
        /// </summary>
        [EventSubscription("topic://TWSCShell/ListChangeEvent", ThreadOption.UserInterface)]
        public void ListChangeEvent_Custom(Object sender, Microsoft.Practices.CompositeUI.Utility.DataEventArgs<ListType> e)
        {
            switch (e.Data)
            {
                case ListType.CostCenters:
                    this.BindCostCenters();
                    this.SetFilter();
                    break;

                case ListType.CategoriesTools:
                    break;
            }
        }

        /// <summary>
        /// _ds holds the last downloaded browser data; the three DataViews below all wrap its
        /// BillingBrowserView table, so a change to a row shows in every tab and each tab keeps its
        /// own filter.
        /// </summary>
        private Dictionary<Guid, string> _costCentersLookUp = new Dictionary<Guid, string>();
        private string _jobDataSetPath;
        private dsBillingBrowserView _ds;
        private DataView _dvBill;
        private DataView _dvCost;
        private DataView _dvBoth;

        /// <summary>
        /// Grids for tab indexes 0, 1 and 2 in that order; every tab-based handler relies on this
        /// index-to-grid mapping.
        /// </summary>
        private ctrBillGrid _gridCost;
        private ctrBillGrid _gridBill;
        private ctrBillGrid _gridBoth;

        private const string LoadingBillingDataMsg = "Loading Billing Data...";
        private const string LoadingBillingDataTitle = "Loading";
        private const string PostingDialogTitle = "Posting";
        private const string CalculationDialogTitle = "Cost Center Calculation";
        private const string TransactionDialogTitle = "Transaction Detail";
        private const string CostCenterDescriptionColumnName = "CostCenter";
        private const string CostCenterIdColumnName = "costCenterId";
        /// <summary>
        /// Building blocks of the RowFilter expressions assembled in
        /// UserCheckedCostCentersCriteriaString and SetFilter.
        /// </summary>
        private const string CriteriaValueInQuotesStr = "'{0}'";
        private const string CostCenterIdIsNullCriteriaStr = " costCenterId IS NULL ";
        private const string CovertGuidToStr = "CONVERT({0}, 'System.String')";



        /// <summary>
        /// Puts one grid into each tab page, routes double-clicks from all three grids to the
        /// detail view and hides actions the user lacks permission for; no data is loaded until
        /// BindMe runs.
        /// </summary>
        public ctrBillingBrowser()
        {
            this.InitializeComponent();

            //Add custom billing browser grids in tabs
            this._gridCost = new ctrBillGrid();
            this.ultraTabControl1.Tabs[0].TabPage.Controls.Add(this._gridCost);
            this._gridCost.Dock = DockStyle.Fill;

            this._gridBill = new ctrBillGrid();
            this.ultraTabControl1.Tabs[1].TabPage.Controls.Add(this._gridBill);
            this._gridBill.Dock = DockStyle.Fill;

            this._gridBoth = new ctrBillGrid();
            this.ultraTabControl1.Tabs[2].TabPage.Controls.Add(this._gridBoth);
            this._gridBoth.Dock = DockStyle.Fill;

            this._gridBill.Grid.DoubleClickRow += new DoubleClickRowEventHandler(this.Grid_DoubleClickRow);
            this._gridBoth.Grid.DoubleClickRow += new DoubleClickRowEventHandler(this.Grid_DoubleClickRow);
            this._gridCost.Grid.DoubleClickRow += new DoubleClickRowEventHandler(this.Grid_DoubleClickRow);

            this.ApplyPermissionsToHoldButtons();
            this.ApplyPermissionsToMMiscCharges();
        }

        /// <summary>
        /// The sender is the UltraGrid inside whichever ctrBillGrid was double-clicked, so one
        /// handler serves all three tabs.
        /// </summary>
        private void Grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowDetail((UltraGrid)sender);
        }

        /// <summary>
        /// Uses only the first selected row, even when several are selected; with no selection
        /// nothing happens.
        /// </summary>
        private void ShowDetail(UltraGrid grid)
        {
            if (grid.Selected.Rows != null && grid.Selected.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                ctrBillingDetail detail;
                dsBillingBrowserView.BillingBrowserViewRow item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)grid.Selected.Rows[0].ListObject).Row);
                // Misc charges and misc credits are treated alike everywhere in this
                // class. They open the charge editor by recordId instead of the transaction
                // detail.
                if (item.billingEntryTypeId == (byte)BillingEntryType.MiscCharge || item.billingEntryTypeId == (byte)BillingEntryType.MiscCredit)
                {
                    this.OpenMiscChargeCredit(item.recordId);
                }
                else
                {
                    detail = new ctrBillingDetail((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)grid.Selected.Rows[0].ListObject).Row);
                    detail.ShowDialog(TransactionDialogTitle, true);
                }
            }
        }

        /// <summary>
        /// Order matters: the cost center list must be bound before LoadBrowser, whose completion
        /// calls SetFilter and reads the checked cost centers.
        /// </summary>
        public override void BindMe()
        {
            this.ultraToolbarsManager1.Toolbars.AddRange(new[] { new ToolBarFactory().GetBillingBrowser() });
            this.BindCostCenters();
            this.LoadBrowser();
        }


        /// <summary>
        /// Fills the cost center list item, refreshes the local lookup dictionary and binds the
        /// checkbox list to its DataTable.
        /// </summary>
        public void BindCostCenters()
        {
            CostCenters costCenters = (CostCenters)ListItemFactory.GetListItem(ListType.CostCenters);
            costCenters.Fill(null, true, ListOptions.RespectVisibility, true);
            costCenters.UpdateDictionaryLookUp(this._costCentersLookUp);

            this.cblCostCenters.DataSource = costCenters.DataTable;
            this.cblCostCenters.DisplayMember = costCenters.DisplayMember;
            this.cblCostCenters.ValueMember = costCenters.ValueMember;
            // Detaching before attaching keeps exactly one handler when this method runs again
            // from ListChangeEvent_Custom.
            this.cblCostCenters.SelectedIndexChanged -= new EventHandler(this.cblCostCenters_SelectedIndexChanged);
            this.cblCostCenters.SelectedIndexChanged += new EventHandler(this.cblCostCenters_SelectedIndexChanged);
        }

        /// <summary>
        /// Tool keys come from the toolbar built in BindMe; any key not listed here is ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_08_25_04_CalculateBilling":
                    this.Calculate();
                    break;

                case "sec_08_30_04_PostBilling":
                    this.Post();
                    break;

                case "sec_08_20_00_RefreshBillingBrowser":
                    this.LoadBrowser();
                    break;

                case "sec_08_35_01_AddMiscChargeCredit":
                    this.AddMiscChargeCredit();
                    break;

                case "sec_08_35_03_DeleteMiscChargeCredit":
                    this.DeleteMiscChargeCredit();
                    break;
            }
        }

        /// <summary>
        /// The async job can finish off the UI thread, so the method re-posts itself through
        /// BeginInvoke and does the work only on the UI thread.
        /// </summary>
        private void JobDownloadComplete()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new GARMEVIO.Enterprise.Share.D.JobComplete(this.JobDownloadComplete));
            }
            else
            {
                // The job result is XML at the path from the progress dialog; it is read untyped
                // and merged into the typed data set, and columns the typed schema lacks are
                // dropped by MissingSchemaAction.Ignore.
                DataSet temp = new DataSet();
                temp.ReadXml(this._jobDataSetPath);

                dsBillingBrowserView ds = new dsBillingBrowserView();
                ds.Merge(temp, true, MissingSchemaAction.Ignore);
                this._ds = ds;

                // New views replace the old ones on every load, so filters from the previous load
                // are lost and must be rebuilt by SetFilter below.
                this._dvCost = new DataView(this._ds.BillingBrowserView);
                this._dvBill = new DataView(this._ds.BillingBrowserView);
                this._dvBoth = new DataView(this._ds.BillingBrowserView);

                this._gridBill.Grid.DataSource = this._dvBill;
                this._gridCost.Grid.DataSource = this._dvCost;
                this._gridBoth.Grid.DataSource = this._dvBoth;

                // This clears the new views' filters; SetFilter must run after it, or the grids
                // would show every row unfiltered.
                this.UpdateBillingBrowserCostCenters();

                this.SetFilter();

                Cursor.Current = Cursors.Default;
                this.UpdateProgress(0, string.Empty);
            }
        }

        /// <summary>
        /// The server call returns a job Guid; without one the error message is shown and the grids
        /// keep their previous data.
        /// </summary>
        private void LoadBrowser()
        {
            BillingBrowserResult billingBrowserResult = new GARMEVIO.Enterprise.Business.Billing.Billing().GetBillingBrowserView();
            if (!billingBrowserResult.Guid.HasValue)
            {
                MessageBox.Show(billingBrowserResult.ErrorMessage);
            }
            else
            {
                this.UpdateProgress(0, LoadingBillingDataMsg);
                AsyncJobProgressDialog dialog = new AsyncJobProgressDialog(billingBrowserResult.Guid.Value, LoadingBillingDataMsg, true, this.UpdateProgress, null, false);
                DialogResult result = dialog.ShowDialog();
                // Only an OK result loads the data; a cancelled or failed dialog leaves the
                // current view unchanged.
                if (result == DialogResult.OK)
                {
                    this._jobDataSetPath = dialog.ResultPath;
                    this.JobDownloadComplete();
                }
            }
        }

        /// <summary>
        /// Rebuilds all three filters and both totals from the checkboxes and checked cost centers;
        /// before the first load (_ds null) it shows the loading message instead.
        /// </summary>
        private void SetFilter()
        {
            if (object.Equals(null, this._ds))
            {
                MessageBox.Show(LoadingBillingDataMsg, LoadingBillingDataTitle, MessageBoxButtons.OK);
            }
            else
            {
                // Example with only Tools checked: " (itemGroupId IS NULL OR itemGroupId IN (1)) "
                // followed by AND and the cost center criteria; rows without an item group always
                // pass when at least one box is checked.
                string criteria = " (itemGroupId IS NULL OR itemGroupId IN (";
                if (this.chxMaterials.Checked && this.chxTools.Checked)
                {
                    criteria += "1, 2)) ";
                }
                else if (this.chxTools.Checked)
                {
                    criteria += "1)) ";
                }
                else if (this.chxMaterials.Checked)
                {
                    criteria += "2)) ";
                }
                else if (!this.chxMaterials.Checked && !this.chxMaterials.Checked)
                {//If both the tool and materials checkbox are not checked, show only misc charge/credits
                    // Reached only when neither box is checked, and it replaces the opening text
                    // rather than appending to it, which is why the parenthesized form is not used
                    // here.
                    criteria = "itemGroupId IS NULL ";
                }
                criteria += StringUtility.GetStringWithSpaces("AND", StringUtility.AddSpaceType.Both);
                criteria += this.UserCheckedCostCentersCriteriaString;

                // Convert.ToByte(true) is 1 and Convert.ToByte(false) is 0, so the billing view
                // keeps rateSheetEntryTypeId 1, the job cost view keeps 0, and rows with a null
                // type appear in both; the All view applies no type test.
                this._dvBill.RowFilter = string.Format(" (rateSheetEntryTypeId = {0} OR rateSheetEntryTypeId IS NULL) AND {1}", Convert.ToByte(true), criteria);
                this._dvCost.RowFilter = string.Format(" (rateSheetEntryTypeId = {0} OR rateSheetEntryTypeId IS NULL) AND {1}", Convert.ToByte(false), criteria);
                this._dvBoth.RowFilter = criteria;

                // Compute sums over the same expression as the billing view; when no row matches
                // it returns DBNull, whose string is empty, and the else branch shows a zero
                // amount.
                string result = this._ds.BillingBrowserView.Compute("SUM(extendedTotal)", this._dvBill.RowFilter).ToString();
                if (!string.IsNullOrEmpty(result))
                {
                    // Example: a sum of -12.345 rounds to -12.34 (banker's rounding) and, under a
                    // culture that formats negative currency in parentheses, shows as ($12.34) and
                    // turns red; the red test depends on that culture pattern.
                    decimal value = decimal.Round(decimal.Parse(result), 2);
                    this.lbBillTotal.Text = value.ToString("c");
                    if (this.lbBillTotal.Text.Contains("("))
                    {
                        this.lbBillTotal.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.lbBillTotal.ForeColor = Color.Black;
                    }
                }
                else
                {
                    this.lbBillTotal.Text = decimal.Zero.ToString("c");
                    this.lbBillTotal.ForeColor = Color.Black;
                }

                // Same calculation as above, over the job cost view's filter.
                result = this._ds.BillingBrowserView.Compute("SUM(extendedTotal)", this._dvCost.RowFilter).ToString();
                if (!string.IsNullOrEmpty(result))
                {
                    decimal value = decimal.Round(decimal.Parse(result), 2);
                    this.lbJCTotal.Text = value.ToString("c");
                    if (this.lbJCTotal.Text.Contains("("))
                    {
                        this.lbJCTotal.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.lbJCTotal.ForeColor = Color.Black;
                    }
                }
                else
                {
                    this.lbJCTotal.Text = decimal.Zero.ToString("c");
                    this.lbJCTotal.ForeColor = Color.Black;
                }
            }
        }

        private void UpdateBillingBrowserCostCenters()
        {
            this.ClearFilters();
        }

        /// <summary>
        /// Empty RowFilter strings make each view show every row of the table.
        /// </summary>
        private void ClearFilters()
        {
            this._dvBill.RowFilter = string.Empty;
            this._dvCost.RowFilter = string.Empty;
            this._dvBoth.RowFilter = string.Empty;
        }

        /// <summary>
        /// Reloads only when the calculation dialog returns OK; the progress display is reset
        /// either way.
        /// </summary>
        private void Calculate()
        {
            Cursor.Current = Cursors.WaitCursor;
            ctrCalculate calc = new ctrCalculate();
            DialogResult result = calc.ShowDialog(CalculationDialogTitle, true);
            if (result == DialogResult.OK)
            {
                this.LoadBrowser();
            }
            Cursor.Current = Cursors.Default;

            this.UpdateProgress(0, string.Empty);
        }

        /// <summary>
        /// Fetches the cost center lock status first; if that call throws for any reason the user
        /// is told to connect and posting stops.
        /// </summary>
        private void Post()
        {
            Cursor.Current = Cursors.WaitCursor;

            GARMEVIO.Enterprise.Business.Billing.Billing billing = new GARMEVIO.Enterprise.Business.Billing.Billing();

            dsBillingCostCenterLockView ds;
            try
            {
                ds = billing.GetCalcStatus(true);
            }
            catch
            {
                MessageBox.Show("Unable to connect to ValvoTo.  You must be connected to use this feature.");
                return;
            }
            // An empty lock view means there is nothing to post, so the dialog is not opened; the
            // browser is not reloaded after posting.
            if (ds.BillingCostCenterLockView.Count == 0)
            {
                MessageBox.Show("Currently there are no postable billing entries");
                return;
            }

            Cursor.Current = Cursors.Default;

            ctrPost post = new ctrPost(ds);
            post.ShowDialog(PostingDialogTitle, true);
        }

        /// <summary>
        /// Shared by the Tools and Materials checkboxes; either change rebuilds every filter.
        /// </summary>
        private void chx_CheckStateChanged(object sender, EventArgs e)
        {
            this.SetFilter();
        }

        /// <summary>
        /// The checkbox is disabled during the loop so it cannot be toggled mid-update, and
        /// SetItemChecked does not raise SelectedIndexChanged, so the filter is rebuilt once at the
        /// end instead of once per item.
        /// </summary>
        private void chxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            using (new WaitCursorChanger(this))
            {
                this.chxSelectAll.Enabled = false;
                for (int i = 0; i < this.cblCostCenters.Items.Count; i++)
                {
                    this.cblCostCenters.SetItemChecked(i, this.chxSelectAll.Checked);
                }
                this.SetFilter();
                this.chxSelectAll.Enabled = true;
            }
        }

        /// <summary>
        /// Tab index picks the grid: 0 job cost, 1 billing, 2 all, matching the constructor.
        /// </summary>
        private void btnHold_Click(object sender, EventArgs e)
        {
            if (this.ultraTabControl1.SelectedTab.Index == 0)
            {
                this.Hold(this._gridCost);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 1)
            {
                this.Hold(this._gridBill);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 2)
            {
                this.Hold(this._gridBoth);
            }
        }

        private void btnRemoveHold_Click(object sender, EventArgs e)
        {
            if (this.ultraTabControl1.SelectedTab.Index == 0)
            {
                this.Unhold(this._gridCost);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 1)
            {
                this.Unhold(this._gridBill);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 2)
            {
                this.Unhold(this._gridBoth);
            }
        }

        /// <summary>
        /// A first pass validates every selected row so that nothing is sent unless all rows are
        /// held tools; a second pass collects the rows and marks them locally, and then the server
        /// is called and the browser reloaded.
        /// </summary>
        private void Hold(ctrBillGrid ctr)
        {
            GARMEVIO.Enterprise.Business.Billing.Billing billing = new GARMEVIO.Enterprise.Business.Billing.Billing();
            if (ctr.Grid.Selected.Rows.Count > 0)
            {
                // This pass checks every selected row before anything is changed, so a single misc
                // or non-tool row rejects the whole selection.
                for (int i = 0; i < ctr.Grid.Selected.Rows.Count; i++)
                {
                    dsBillingBrowserView.BillingBrowserViewRow item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)ctr.Grid.Selected.Rows[i].ListObject).Row);
                    if (item.IstransactionIdNull())
                    {
                        MessageBox.Show(this, "Misc. Charge/Credits can't be put on hold.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (item.itemType != 'T'.ToString())
                    {
                        MessageBox.Show(this, "Only unique tools can be put on hold.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Keyed by transactionId so a transaction selected twice is sent once; for
                // duplicates the first row's cost center is kept.
                Dictionary<Guid, Guid> holdIds = new Dictionary<Guid, Guid>();
                ctr.Grid.BeginUpdate();
                for (int i = 0; i < ctr.Grid.Selected.Rows.Count; i++)
                {
                    dsBillingBrowserView.BillingBrowserViewRow item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)ctr.Grid.Selected.Rows[i].ListObject).Row);
                    if (!holdIds.ContainsKey(item.transactionId))
                    {
                        holdIds.Add(item.transactionId, item.costCenterId);
                    }
                    ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)ctr.Grid.Selected.Rows[i].ListObject).Row).hold = true;
                }
                // The local hold flags set above are replaced by the reload that follows.
                billing.Hold(TWUser.Instance.OrgId, holdIds, TWUser.Instance.EntityId);
                ctr.Grid.EndUpdate();
                this.LoadBrowser();
            }
        }

        /// <summary>
        /// Same two-pass pattern as Hold, except that there is no tool-type check and only
        /// transaction ids are sent.
        /// </summary>
        private void Unhold(ctrBillGrid ctr)
        {
            GARMEVIO.Enterprise.Business.Billing.Billing billing = new GARMEVIO.Enterprise.Business.Billing.Billing();
            if (ctr.Grid.Selected.Rows.Count > 0)
            {
                for (int i = 0; i < ctr.Grid.Selected.Rows.Count; i++)
                {
                    dsBillingBrowserView.BillingBrowserViewRow item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)ctr.Grid.Selected.Rows[i].ListObject).Row);
                    if (item.IstransactionIdNull())
                    {
                        MessageBox.Show(this, "Misc. Charge/Credits can't be put on hold.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Contains before Add keeps each transactionId once in the list sent to the
                // server.
                List<Guid> holdIds = new List<Guid>();

                ctr.Grid.BeginUpdate();
                for (int i = 0; i < ctr.Grid.Selected.Rows.Count; i++)
                {
                    dsBillingBrowserView.BillingBrowserViewRow item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)ctr.Grid.Selected.Rows[i].ListObject).Row);
                    if (!holdIds.Contains(item.transactionId))
                    {
                        holdIds.Add(item.transactionId);
                    }
                    ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)ctr.Grid.Selected.Rows[i].ListObject).Row).hold = false;
                }
                billing.Unhold(TWUser.Instance.OrgId, holdIds);
                ctr.Grid.EndUpdate();
                this.LoadBrowser();
            }
        }

        /// <summary>
        /// Opens the charge editor for an existing record; the browser reloads only when it returns
        /// OK.
        /// </summary>
        private void OpenMiscChargeCredit(Guid recordId)
        {
            ctrMiscCharge ctrMiscCharge = new ctrMiscCharge(recordId, null, null);
            DialogResult result = ctrMiscCharge.ShowDialog("Misc. Charge / Credit", true);
            if (result == DialogResult.OK)
            {
                this.LoadBrowser();
            }
        }

        /// <summary>
        /// Takes the first selected row of the grid on the current tab; a tab with no selection
        /// leaves item null.
        /// </summary>
        private void DeleteMiscChargeCredit()
        {
            dsBillingBrowserView.BillingBrowserViewRow item = null;
            if (this.ultraTabControl1.SelectedTab.Index == 0 && this._gridCost.Grid.Selected.Rows != null && this._gridCost.Grid.Selected.Rows.Count > 0)
            {
                item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridCost.Grid.Selected.Rows[0].ListObject).Row);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 1 && this._gridBill.Grid.Selected.Rows != null && this._gridBill.Grid.Selected.Rows.Count > 0)
            {
                item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridBill.Grid.Selected.Rows[0].ListObject).Row);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 2 && this._gridBoth.Grid.Selected.Rows != null && this._gridBoth.Grid.Selected.Rows.Count > 0)
            {
                item = ((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridBoth.Grid.Selected.Rows[0].ListObject).Row);
            }

            // Deletion applies only to misc charges and credits. Other rows, or no selection in the
            // current tab, are silently ignored.
            if (item != null && (item.billingEntryTypeId == (byte)BillingEntryType.MiscCredit || item.billingEntryTypeId == (byte)BillingEntryType.MiscCharge))
            {
                // The record is deleted on the server first, then the row is deleted locally and
                // AcceptChanges removes it from the table, so the grids drop it without a full
                // reload.
                MiscCharge miscCharge = new MiscCharge();
                miscCharge.DeleteMiscCharge(item.recordId);
                item.Delete();
                this._ds.AcceptChanges();
            }
        }

        /// <summary>
        /// Opens an empty charge editor; 1 on the Billing tab and 0 otherwise, the same values
        /// SetFilter uses for rateSheetEntryTypeId in the billing and job cost views.
        /// </summary>
        private void AddMiscChargeCredit()
        {
            int positiveNegative = 0;
            if (this.ultraTabControl1.SelectedTab.Index == 1)
            {
                positiveNegative = 1;
            }
            ctrMiscCharge ctrMiscCharge = new ctrMiscCharge(null, null, positiveNegative);
            DialogResult result = ctrMiscCharge.ShowDialog("Misc. Charge / Credit", true);
            if (result == DialogResult.OK)
            {
                this.LoadBrowser();
            }
        }

        /// <summary>
        /// Creates a charge/credit tied to an existing entry, passing its recordId and its rate
        /// sheet entry type; misc rows are skipped, so a charge cannot be attached to another misc
        /// charge.
        /// </summary>
        private void AddMiscChargeCredit(dsBillingBrowserView.BillingBrowserViewRow row)
        {
            if (row.billingEntryTypeId != (byte)BillingEntryType.MiscCredit && row.billingEntryTypeId != (byte)BillingEntryType.MiscCharge)
            {
                ctrMiscCharge ctrMiscCharge = new ctrMiscCharge(null, row.recordId, Convert.ToInt32(row.rateSheetEntryTypeId));
                DialogResult result = ctrMiscCharge.ShowDialog("Misc. Charge / Credit", true);
                if (result == DialogResult.OK)
                {
                    this.LoadBrowser();
                }
            }
        }

        /// <summary>
        /// Also wired to the context menu's View Details item, so both act on the current tab's
        /// grid.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (this.ultraTabControl1.SelectedTab.Index == 0)
            {
                this.ShowDetail(this._gridCost.Grid);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 1)
            {
                this.ShowDetail(this._gridBill.Grid);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 2)
            {
                this.ShowDetail(this._gridBoth.Grid);
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected in the current tab's grid; zero or several
        /// selected rows do nothing.
        /// </summary>
        private void addMiscChargeCreditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ultraTabControl1.SelectedTab.Index == 0 && this._gridCost.Grid.Selected.Rows != null)
            {
                if (this._gridCost.Grid.Selected.Rows == null || this._gridCost.Grid.Selected.Rows.Count != 1)
                {
                    return;
                }
                this.AddMiscChargeCredit((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridCost.Grid.Selected.Rows[0].ListObject).Row);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 1 && this._gridBill.Grid.Selected.Rows != null)
            {
                if (this._gridBill.Grid.Selected.Rows == null || this._gridBill.Grid.Selected.Rows.Count != 1)
                {
                    return;
                }
                this.AddMiscChargeCredit((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridBill.Grid.Selected.Rows[0].ListObject).Row);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 2 && this._gridBoth.Grid.Selected.Rows != null)
            {
                if (this._gridBoth.Grid.Selected.Rows == null || this._gridBoth.Grid.Selected.Rows.Count != 1)
                {
                    return;
                }
                this.AddMiscChargeCredit((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridBoth.Grid.Selected.Rows[0].ListObject).Row);
            }
        }

        /// <summary>
        /// Same single-row rule as the related charge handler above.
        /// </summary>
        private void editCostCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ultraTabControl1.SelectedTab.Index == 0 && this._gridCost.Grid.Selected.Rows != null)
            {
                if (this._gridCost.Grid.Selected.Rows == null || this._gridCost.Grid.Selected.Rows.Count != 1)
                {
                    return;
                }
                this.editCostCode((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridCost.Grid.Selected.Rows[0].ListObject).Row);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 1 && this._gridBill.Grid.Selected.Rows != null)
            {
                if (this._gridBill.Grid.Selected.Rows == null || this._gridBill.Grid.Selected.Rows.Count != 1)
                {
                    return;
                }
                this.editCostCode((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridBill.Grid.Selected.Rows[0].ListObject).Row);
            }
            else if (this.ultraTabControl1.SelectedTab.Index == 2 && this._gridBoth.Grid.Selected.Rows != null)
            {
                if (this._gridBoth.Grid.Selected.Rows == null || this._gridBoth.Grid.Selected.Rows.Count != 1)
                {
                    return;
                }
                this.editCostCode((dsBillingBrowserView.BillingBrowserViewRow)((DataRowView)this._gridBoth.Grid.Selected.Rows[0].ListObject).Row);
            }
        }

        /// <summary>
        /// Misc rows are detected here by the text of billingEntryType, unlike ShowDetail and
        /// DeleteMiscChargeCredit, which compare billingEntryTypeId; they open the charge editor
        /// instead of the cost code editor.
        /// </summary>
        private void editCostCode(dsBillingBrowserView.BillingBrowserViewRow row)
        {
            if (row.billingEntryType.Contains("Misc"))
            {
                this.OpenMiscChargeCredit(row.recordId);
            }
            else
            {
                ctrEditBillingEntryCostCode ctrEditBillingEntryCostCode = new ctrEditBillingEntryCostCode(row);
                DialogResult result = ctrEditBillingEntryCostCode.ShowDialog("Edit Cost Code", true);
                if (result == DialogResult.OK)
                {
                    this.LoadBrowser();
                }
            }
        }

        /// <summary>
        /// Checking or unchecking a cost center reaches here because CheckOnClick selects the item
        /// as it toggles it; each change rebuilds the filters.
        /// </summary>
        private void cblCostCenters_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetFilter();
        }

        /// <summary>
        /// Hold, remove hold and edit cost code are shown to users who may either calculate or post
        /// billing; the toolbar and context menu entries are hidden together.
        /// </summary>
        private void ApplyPermissionsToHoldButtons()
        {
            bool permitted = (TWUser.Instance.Permitted("sec_08_25_04_CalculateBilling") || TWUser.Instance.Permitted("sec_08_30_04_PostBilling"));
            this.btnHold.Visible = permitted;
            this.btnRemoveHold.Visible = permitted;
            this.holdToolStripMenuItem.Visible = permitted;
            this.removeHoldToolStripMenuItem.Visible = permitted;
            this.editCostCodeToolStripMenu.Visible = permitted;

        }

        /// <summary>
        /// The related charge/credit menu item is shown when the user may either add or edit misc
        /// charges and credits.
        /// </summary>
        private void ApplyPermissionsToMMiscCharges()
        {
            bool permitted = (TWUser.Instance.Permitted("sec_08_35_01_AddMiscChargeCredit") || TWUser.Instance.Permitted("sec_08_35_02_EditMiscChargeCredit"));
            this.addMiscChargeCreditToolStripMenuItem.Visible = permitted;
        }
    }
}
