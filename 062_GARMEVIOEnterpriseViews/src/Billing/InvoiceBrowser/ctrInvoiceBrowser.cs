/*
 * Lets the user filter invoices by number range, date range, cost center and charge type, shows
 * the matches in a grid, and prints or generates invoices from a toolbar. GetCriteria turns the
 * filter panel into an InvoiceBrowserCriteria, and RefreshData sends it to InvoiceService and
 * binds the result to ugInvoices. The toolbar is added by BindMe, which also does a first load;
 * the Load handler sorts the grid by date and sets the date range to the last 30 days. The print
 * actions read the grid's current selection through GeneratePrintCriteria, pass the criteria to
 * InvoiceReportService, and show the resulting C1 report in a preview window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Billing;
using GARMEVIO.Enterprise.Business.API.Invoice;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Criteria;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Templates;

namespace GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser
{
    /// <summary>
    /// The CompositeUI smart part attribute marks this user control for hosting, and its work item
    /// arrives through the WorkItem setter.
    /// </summary>
    [SmartPart]
    public class ctrInvoiceBrowser : TWUserControl
    {
        private Infragistics.Win.Misc.UltraGroupBox GrpGradientFill;
        private CollectionCountLabel cclInvoices;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpTo;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxInvoiceNumberEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxInvoiceNumberStart;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblTransferNo;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.Label lblTo3;
        private System.Windows.Forms.Label lblTransfersFrom;
        private Share.PresentationHelpers.ListSearchComboBox ddlCostCenters;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugInvoices;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrBillingBrowser_Toolbars_Dock_Area_Bottom;
        private InvoiceBrowserWorkItem _workItem;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private RadioButton rdChargeTypeBilling;
        private RadioButton rdChargeTypeJobCost;
        private RadioButton rdChargeTypeAll;
        private Label lblChargeType;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The tab order is set only after InitializeComponent, because the controls must exist
        /// first; the radio-button handlers are attached inside InitializeComponent instead of
        /// here.
        /// </summary>
        public ctrInvoiceBrowser()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.DownFirst);

            btnsearch.Click += (s, e) => btnsearch_Click(s, e);
            btnClear.Click += (s, e) => btnClear_Click(s, e);
            ultraToolbarsManager1.ToolClick += (s, e) => ultraToolbarsManager1_ToolClick(s, e);

            Load += (s, e) => ctrInvoiceBrowser_Load(s, e);
        }

        /// <summary>
        /// Has a setter only; the ServiceDependency attribute has CompositeUI inject the work item
        /// when the control is built.
        /// </summary>
        [ServiceDependency]
        public InvoiceBrowserWorkItem WorkItem
        {
            set { _workItem = value; }
        }

        /// <summary>
        /// The toolbar comes from ToolBarFactory instead of the designer, so the tool keys handled
        /// in ultraToolbarsManager1_ToolClick are defined there.
        /// </summary>
        public override void BindMe()
        {
            ultraToolbarsManager1.Toolbars.AddRange(
                new Infragistics.Win.UltraWinToolbars.UltraToolbar[]
                {new ToolBarFactory().GetInvoiceBrowser()
                });


            RefreshData();
        }

        #region Toolbar

        /// <summary>
        /// Dispatches on the tool key; any key not listed here is ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_08_25_04_GenerateInvoices":
                    GenerateInvoices();
                    break;
                case "sec_08_25_04_PrintInvoices":
                    PrintInvoices();
                    break;
                case "sec_08_25_04_PrintInvoicesWithRates":
                    PrintInvoicesWithRates();
                    break;
            }
        }

        /// <summary>
        /// The create dialog is modal, and the grid reloads only when it returns OK, so a cancelled
        /// dialog keeps the current rows.
        /// </summary>
        private void GenerateInvoices()
        {
            using (new WaitCursorChanger(this))
            {
                //Open A Popup Window
                DialogResult result = new ctrInvoiceCreate().ShowDialog("Generate Invoices", true);

                //On Return, if Successful: Refresh the grid
                if (result == DialogResult.OK)
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// When the InvoiceAddHistory flag is on (it defaults to false if unset), the rates data
        /// set is fetched, but it is still shown with the plain rptInvoice layout. Any status other
        /// than Ok, including NoData, shows the service's response and opens no preview. The result
        /// data is cast to List&lt;InvoiceDetail&gt;, so any other data type throws.
        /// </summary>
        private void PrintInvoices()
        {
            using (new WaitCursorChanger(this))
            {
                InvoiceReportService invoiceService = new InvoiceReportService();
                InvoiceBrowserCriteria criteria = GeneratePrintCriteria();

                TaskResult result;
                if (Ioc.Resolve<IFlagsAdapter>().GetFlag("InvoiceAddHistory", false))
                {
                    result = invoiceService.GetReportDataWithRates(criteria);
                }
                else
                {
                    result = invoiceService.GetReportData(criteria);
                }

                if (result.StatusCode != TaskStatusCode.Ok)
                {
                    MessageBox.Show(result.Response);
                    return;
                }

                C1ReportRepo repo = new C1ReportRepo();
                // The same XML file also holds the rptInvoiceWithRates layout that
                // PrintInvoicesWithRates uses.
                C1.C1Report.C1Report report = repo.GetReport("billing_invoice.xml", "rptInvoice");

                var data = new CustomDataSource<InvoiceDetail>().WithData((List<InvoiceDetail>)result.Data);

                report.DataSource.Recordset = data;

                ReportRenderer renderer = new ReportRenderer();
                renderer.AddLogo(report);


                C1.Win.C1Preview.C1PrintPreviewDialog viewer = new C1.Win.C1Preview.C1PrintPreviewDialog();
                viewer.Document = report;
                // Show is modeless, so this method returns, and the wait cursor ends, while the
                // preview is still open.
                viewer.Show();
            }
        }

        /// <summary>
        /// Needs at least one selected row, so GeneratePrintCriteria always takes its
        /// selected-invoices branch here. For example, with three rows selected and one HasRates
        /// value of false, the count is 1, the prompt reads "1 of your selected invoices…", and
        /// Cancel stops before any data is fetched.
        /// </summary>
        private void PrintInvoicesWithRates()
        {
            // missingRates starts as true and flips to false once a row has no rates, so a false
            // value means at least one selected invoice lacks rate data.
            bool missingRates = true;
            int missingRateCount = 0;

            if(ugInvoices.Selected.Rows.Count > 0)
            {
                foreach(var row in ugInvoices.Selected.Rows)
                {
                    // The HasRates cell is cast straight to bool, so a null or non-bool value
                    // there throws; a false value counts the row as lacking rates.
                    if((bool)row.Cells["HasRates"].Value == false)
                    {
                        missingRates = false;
                        missingRateCount = missingRateCount + 1;
                    }
                }
            }
            else
            {
                // no invoices were selected, return without doing anything
                return;
            }

            if (missingRates == false)
            {
                if (MessageBox.Show(missingRateCount.ToString() + " of your selected invoices do not have rate data. Do you want to continue?" + Environment.NewLine + Environment.NewLine + "Only invoices generated after Oct 1, 2020 will include rates for calculations and postings.", "Print Invoice with Rates", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            using (new WaitCursorChanger(this))
            {
                InvoiceReportService invoiceService = new InvoiceReportService();
                InvoiceBrowserCriteria criteria = GeneratePrintCriteria();

                TaskResult result = invoiceService.GetReportDataWithRates(criteria);

                if (result.StatusCode != TaskStatusCode.Ok)
                {
                    MessageBox.Show(result.Response);
                    return;
                }

                C1ReportRepo repo = new C1ReportRepo();
                C1.C1Report.C1Report report = repo.GetReport("billing_invoice.xml", "rptInvoiceWithRates");

                var data = new CustomDataSource<InvoiceDetail>().WithData((List<InvoiceDetail>)result.Data);

                report.DataSource.Recordset = data;

                ReportRenderer renderer = new ReportRenderer();
                renderer.AddLogo(report);


                C1.Win.C1Preview.C1PrintPreviewDialog viewer = new C1.Win.C1Preview.C1PrintPreviewDialog();
                viewer.Document = report;
                viewer.Show();
            }
        }

        /// <summary>
        /// With rows selected, each row's Cells[1] value is quoted and joined with commas. Index 1
        /// is InvoiceNumber in the band's column order, so reordering the designer columns changes
        /// what is sent. For example, rows 1001 and 1002 give '1001','1002'. Dates come from the
        /// combos' displayed Text, while GetCriteria uses Value.ToString(). Neither branch includes
        /// the cost center or the charge type.
        /// </summary>
        private InvoiceBrowserCriteria GeneratePrintCriteria()
        {
            if (ugInvoices.Selected.Rows.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var row in ugInvoices.Selected.Rows)
                {
                    sb.Append("'" + row.Cells[1].Value + "',");
                }

                // At least one row was appended, so there is always a trailing comma to drop.
                sb.Remove(sb.Length - 1, 1);

                return new InvoiceBrowserCriteria()
                {
                    InvoiceNumbers = sb.ToString(),
                    InvoiceDateFrom = dtpFrom.Text,
                    InvoiceDateTo = dtpTo.Text,
                    OrgId = TWUser.Instance.OrgId
                };
            }
            else
            {
                return new InvoiceBrowserCriteria()
                {
                    InvoiceDateFrom = dtpFrom.Text,
                    InvoiceDateTo = dtpTo.Text,
                    InvoiceNumberFrom = tbxInvoiceNumberStart.Text,
                    InvoiceNumberTo = tbxInvoiceNumberEnd.Text,
                    OrgId = TWUser.Instance.OrgId
                };
            }
        }
        #endregion Toolbar

        /// <summary>
        /// The 30-day window uses the current time of day for both ends, not midnight.
        /// </summary>
        private void ctrInvoiceBrowser_Load(object sender, EventArgs e)
        {
            ugInvoices.Sort(new Dictionary<string, Infragistics.Win.UltraWinGrid.SortIndicator>() { { "InvoiceDate", Infragistics.Win.UltraWinGrid.SortIndicator.Descending } });

            dtpFrom.Value = DateTime.Now.AddDays(-30);
            dtpTo.Value = DateTime.Now;
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            using (new WaitCursorChanger(this))
            {
                RefreshData();
            }
        }

        /// <summary>
        /// On Ok the returned data is bound. On NoData an empty list replaces the previous rows, so
        /// stale results do not stay visible. Any other status shows the response and leaves the
        /// previous DataSource in place. DataBind runs in every case.
        /// </summary>
        private void RefreshData()
        {
            var criteria = GetCriteria();
            var invoiceService =
                new InvoiceService();
            TaskResult result = invoiceService.GetInvoices(criteria);
            if (result.StatusCode == TaskStatusCode.Ok)
            {
                ugInvoices.DataSource = result.Data;
            }

            if (result.StatusCode != TaskStatusCode.Ok && result.StatusCode != TaskStatusCode.NoData)
            {
                MessageBox.Show(result.Response);
            }

            if (result.StatusCode == TaskStatusCode.NoData)
            {
                ugInvoices.DataSource = new List<InvoiceBrowserDto>();
            }

            ugInvoices.DataBind();
        }

        /// <summary>
        /// An empty invoice-number text box leaves its bound unset rather than sending an empty
        /// string. For a date or cost center, a value whose string form is empty is likewise left
        /// out. The charge type maps Job Cost to 0 and Billing to 1, and any other state (All) to
        /// null.
        /// </summary>
        private InvoiceBrowserCriteria GetCriteria()
        {
            var crit = new InvoiceBrowserCriteria();

            crit.OrgId = TWUser.Instance.OrgId;

            if (tbxInvoiceNumberStart.Text != "")
            {
                crit.InvoiceNumberFrom = tbxInvoiceNumberStart.Text;
            }
            if (tbxInvoiceNumberEnd.Text != "")
            {
                crit.InvoiceNumberTo = tbxInvoiceNumberEnd.Text;
            }

            if (dtpFrom.Value.ToString() != "")
            {
                crit.InvoiceDateFrom = dtpFrom.Value.ToString();
            }

            if (dtpTo.Value.ToString() != "")
            {
                crit.InvoiceDateTo = dtpTo.Value.ToString();
            }

            if (ddlCostCenters.SelectedValue.ToString() != "")
            {
                crit.CostCenterId = ddlCostCenters.SelectedValue.ToString();
            }

            if (rdChargeTypeJobCost.Checked)
            {
                crit.RateSheetEntryTypeId = 0;
            }
            else if (rdChargeTypeBilling.Checked)
            {
                crit.RateSheetEntryTypeId = 1;
            }
            else
            {
                crit.RateSheetEntryTypeId = null;
            }

            return crit;
        }

        /// <summary>
        /// Resets every filter to its blank state and empties the grid without calling the service,
        /// so the next Search queries with no number, date or cost-center limits.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            tbxInvoiceNumberEnd.Clear();
            tbxInvoiceNumberStart.Clear();
            // An empty Value matches the designer's starting value, so the combos show the empty
            // NullDateLabel and GetCriteria skips them.
            dtpFrom.Value = "";
            dtpTo.Value = "";
            ddlCostCenters.SelectedIndex = -1;
            rdChargeTypeAll.Checked = true;
            rdChargeTypeBilling_CheckedChanged(sender, e);

            ugInvoices.DataSource = new List<InvoiceBrowserDto>();
            ugInvoices.DataBind();
        }

        /// <summary>
        /// Each of the three charge-type handlers does the same thing for its own button: when it
        /// becomes checked, the other two are unchecked. This keeps exactly one charge type
        /// selected for GetCriteria.
        /// </summary>
        private void rdChargeTypeAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rdChargeTypeAll.Checked)
            {
                rdChargeTypeBilling.Checked = false;
                rdChargeTypeJobCost.Checked = false;
            }
        }

        private void rdChargeTypeJobCost_CheckedChanged(object sender, EventArgs e)
        {
            if (rdChargeTypeJobCost.Checked)
            {
                rdChargeTypeBilling.Checked = false;
                rdChargeTypeAll.Checked = false;
            }
        }

        private void rdChargeTypeBilling_CheckedChanged(object sender, EventArgs e)
        {
            if (rdChargeTypeBilling.Checked)
            {
                rdChargeTypeAll.Checked = false;
                rdChargeTypeJobCost.Checked = false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container holds the data source and the toolbars manager, so disposing
            // it releases them along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band "InvoiceBrowserDto" sets the column order that Cells[1] relies on.
        /// NewColumnLoadStyle.Hide keeps any bound property not declared here out of view. HasRates
        /// stays a hidden column because PrintInvoicesWithRates reads it from each selected row.
        /// Extended row selection allows multi-select for printing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceBrowserDto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeaderId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentDue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillingPeriodStart", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillingPeriodEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Terms");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostCenter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dropDownColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RateSheetEntryType", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn checkBoxColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPosted", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn checkBoxColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsRetiredIncluded", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dropDownColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostingType", 3);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn dropDownColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RetiredIncludedValue", 4);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasRates", 5);
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("InvoiceHeaderId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("InvoiceNumber");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("InvoiceDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn250 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PaymentDue");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn259 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BillingPeriodStart");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn260 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BillingPeriodEnd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn261 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Terms");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn265 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SalesTax");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn266 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CostCenter");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn267 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CreatedBy");
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton37 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton38 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrInvoiceBrowser));
            this.GrpGradientFill = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugInvoices = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.cclInvoices = new GARMEVIO.Enterprise.Views.CollectionCountLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdChargeTypeBilling = new System.Windows.Forms.RadioButton();
            this.rdChargeTypeJobCost = new System.Windows.Forms.RadioButton();
            this.rdChargeTypeAll = new System.Windows.Forms.RadioButton();
            this.lblChargeType = new System.Windows.Forms.Label();
            this.dtpTo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpFrom = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxInvoiceNumberEnd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxInvoiceNumberStart = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblTransferNo = new System.Windows.Forms.Label();
            this.btnsearch = new System.Windows.Forms.Button();
            this.lblTo3 = new System.Windows.Forms.Label();
            this.lblTransfersFrom = new System.Windows.Forms.Label();
            this.ddlCostCenters = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).BeginInit();
            this.GrpGradientFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpGradientFill
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(226)))), ((int)(((byte)(207)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.GrpGradientFill.Appearance = appearance36;
            this.GrpGradientFill.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderlessThick;
            this.GrpGradientFill.Controls.Add(this.ugInvoices);
            this.GrpGradientFill.Controls.Add(this.cclInvoices);
            this.GrpGradientFill.Controls.Add(this.ultraGroupBox1);
            this.GrpGradientFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpGradientFill.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GrpGradientFill.Location = new System.Drawing.Point(0, 0);
            this.GrpGradientFill.Name = "GrpGradientFill";
            this.GrpGradientFill.Size = new System.Drawing.Size(899, 507);
            this.GrpGradientFill.TabIndex = 27;
            // 
            // ugInvoices
            // 
            this.ugInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugInvoices.DataMember = "InvoiceBrowserDto";
            this.ugInvoices.DataSource = this.ultraDataSource1;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.ugInvoices.DisplayLayout.Appearance = appearance54;
            this.ugInvoices.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeaderLines = 3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Number";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn56.Header.Caption = "Date";
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn250.Header.Caption = "Due";
            ultraGridColumn250.Header.VisiblePosition = 3;
            ultraGridColumn250.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn250.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn250.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn250.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn250.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn259.Header.Caption = "Billing Period Start";
            ultraGridColumn259.Header.VisiblePosition = 4;
            ultraGridColumn259.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn259.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn259.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(93, 0);
            ultraGridColumn259.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn259.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn260.Header.Caption = "Billing Period End";
            ultraGridColumn260.Header.VisiblePosition = 5;
            ultraGridColumn260.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn260.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn260.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 0);
            ultraGridColumn260.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn260.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn261.Header.VisiblePosition = 6;
            ultraGridColumn261.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn261.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn261.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn261.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn261.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn265.Header.VisiblePosition = 7;
            ultraGridColumn265.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn265.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn265.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn265.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn265.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn266.Header.VisiblePosition = 8;
            ultraGridColumn266.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn266.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn266.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 0);
            ultraGridColumn266.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn266.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn267.Header.VisiblePosition = 9;
            ultraGridColumn267.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn267.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn267.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn267.RowLayoutColumnInfo.SpanY = 2;
            appearance11.TextHAlignAsString = "Center";
            dropDownColumn16.CellAppearance = appearance11;
            dropDownColumn16.Header.Caption = "Charge Type";
            dropDownColumn16.Header.VisiblePosition = 10;
            dropDownColumn16.RowLayoutColumnInfo.OriginX = 6;
            dropDownColumn16.RowLayoutColumnInfo.OriginY = 0;
            dropDownColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            dropDownColumn16.RowLayoutColumnInfo.SpanX = 2;
            dropDownColumn16.RowLayoutColumnInfo.SpanY = 2;
            dropDownColumn16.Width = 75;
            checkBoxColumn1.DataType = typeof(bool);
            checkBoxColumn1.Header.Caption = "Posted ?";
            checkBoxColumn1.Header.VisiblePosition = 11;
            checkBoxColumn1.Hidden = true;
            checkBoxColumn1.Width = 20;
            checkBoxColumn2.DataType = typeof(bool);
            checkBoxColumn2.Header.Caption = "Loss Charges Included?";
            checkBoxColumn2.Header.VisiblePosition = 12;
            checkBoxColumn2.Hidden = true;
            appearance12.TextHAlignAsString = "Center";
            dropDownColumn17.CellAppearance = appearance12;
            dropDownColumn17.Header.Caption = "Type";
            dropDownColumn17.Header.VisiblePosition = 13;
            dropDownColumn17.RowLayoutColumnInfo.OriginX = 8;
            dropDownColumn17.RowLayoutColumnInfo.OriginY = 0;
            dropDownColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            dropDownColumn17.RowLayoutColumnInfo.SpanX = 2;
            dropDownColumn17.RowLayoutColumnInfo.SpanY = 2;
            dropDownColumn17.Width = 65;
            appearance13.TextHAlignAsString = "Center";
            dropDownColumn18.CellAppearance = appearance13;
            dropDownColumn18.Header.Caption = "Include Loss Charges";
            dropDownColumn18.Header.VisiblePosition = 14;
            dropDownColumn18.RowLayoutColumnInfo.OriginX = 10;
            dropDownColumn18.RowLayoutColumnInfo.OriginY = 0;
            dropDownColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            dropDownColumn18.RowLayoutColumnInfo.SpanX = 2;
            dropDownColumn18.RowLayoutColumnInfo.SpanY = 2;
            dropDownColumn18.Width = 44;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn56,
            ultraGridColumn250,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            dropDownColumn16,
            checkBoxColumn1,
            checkBoxColumn2,
            dropDownColumn17,
            dropDownColumn18,
            ultraGridColumn16});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ugInvoices.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugInvoices.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugInvoices.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ugInvoices.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ugInvoices.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugInvoices.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugInvoices.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugInvoices.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugInvoices.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ugInvoices.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugInvoices.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugInvoices.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ugInvoices.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance106.BackColor = System.Drawing.Color.Transparent;
            this.ugInvoices.DisplayLayout.Override.CardAreaAppearance = appearance106;
            this.ugInvoices.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugInvoices.DisplayLayout.Override.DefaultColWidth = 0;
            appearance107.BackColor = System.Drawing.Color.Honeydew;
            appearance107.BackColor2 = System.Drawing.Color.DarkSeaGreen;
            appearance107.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance107.ForeColor = System.Drawing.Color.Black;
            appearance107.TextHAlignAsString = "Center";
            appearance107.TextVAlignAsString = "Bottom";
            this.ugInvoices.DisplayLayout.Override.HeaderAppearance = appearance107;
            this.ugInvoices.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugInvoices.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance108.BackColor = System.Drawing.Color.White;
            appearance108.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugInvoices.DisplayLayout.Override.RowAlternateAppearance = appearance108;
            appearance111.BorderColor = System.Drawing.Color.Silver;
            this.ugInvoices.DisplayLayout.Override.RowAppearance = appearance111;
            this.ugInvoices.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugInvoices.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance125.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance125.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugInvoices.DisplayLayout.Override.SelectedRowAppearance = appearance125;
            this.ugInvoices.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugInvoices.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugInvoices.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugInvoices.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugInvoices.DisplayLayout.UseFixedHeaders = true;
            this.ugInvoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugInvoices.Location = new System.Drawing.Point(10, 209);
            this.ugInvoices.Name = "ugInvoices";
            this.ugInvoices.Size = new System.Drawing.Size(884, 291);
            this.ugInvoices.TabIndex = 68;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn56,
            ultraDataColumn250,
            ultraDataColumn259,
            ultraDataColumn260,
            ultraDataColumn261,
            ultraDataColumn265,
            ultraDataColumn266,
            ultraDataColumn267});
            this.ultraDataSource1.Band.Key = "InvoiceBrowserDto";
            // 
            // cclInvoices
            // 
            this.cclInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cclInvoices.BackColor = System.Drawing.Color.Transparent;
            this.cclInvoices.Caption = "Invoices:";
            this.cclInvoices.Count = 0;
            this.cclInvoices.Location = new System.Drawing.Point(698, 488);
            this.cclInvoices.Name = "cclInvoices";
            this.cclInvoices.Size = new System.Drawing.Size(189, 13);
            this.cclInvoices.TabIndex = 67;
            // 
            // ultraGroupBox1
            // 
            appearance103.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance103;
            appearance102.BackColor = System.Drawing.Color.Transparent;
            appearance102.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            this.ultraGroupBox1.ContentAreaAppearance = appearance102;
            this.ultraGroupBox1.Controls.Add(this.rdChargeTypeBilling);
            this.ultraGroupBox1.Controls.Add(this.rdChargeTypeJobCost);
            this.ultraGroupBox1.Controls.Add(this.rdChargeTypeAll);
            this.ultraGroupBox1.Controls.Add(this.lblChargeType);
            this.ultraGroupBox1.Controls.Add(this.dtpTo);
            this.ultraGroupBox1.Controls.Add(this.dtpFrom);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.tbxInvoiceNumberEnd);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.tbxInvoiceNumberStart);
            this.ultraGroupBox1.Controls.Add(this.btnClear);
            this.ultraGroupBox1.Controls.Add(this.lblTransferNo);
            this.ultraGroupBox1.Controls.Add(this.btnsearch);
            this.ultraGroupBox1.Controls.Add(this.lblTo3);
            this.ultraGroupBox1.Controls.Add(this.lblTransfersFrom);
            this.ultraGroupBox1.Controls.Add(this.ddlCostCenters);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(141)))), ((int)(((byte)(179)))));
            appearance104.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(97)))), ((int)(((byte)(133)))));
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance104.FontData.BoldAsString = "True";
            appearance104.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance104;
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(498, 193);
            this.ultraGroupBox1.TabIndex = 28;
            this.ultraGroupBox1.Text = "Browse Invoices";
            // 
            // rdChargeTypeBilling
            // 
            this.rdChargeTypeBilling.AutoSize = true;
            this.rdChargeTypeBilling.Location = new System.Drawing.Point(249, 130);
            this.rdChargeTypeBilling.Name = "rdChargeTypeBilling";
            this.rdChargeTypeBilling.Size = new System.Drawing.Size(59, 19);
            this.rdChargeTypeBilling.TabIndex = 35;
            this.rdChargeTypeBilling.Text = "Billing";
            this.rdChargeTypeBilling.UseVisualStyleBackColor = true;
            this.rdChargeTypeBilling.CheckedChanged += new System.EventHandler(this.rdChargeTypeBilling_CheckedChanged);
            // 
            // rdChargeTypeJobCost
            // 
            this.rdChargeTypeJobCost.AutoSize = true;
            this.rdChargeTypeJobCost.Location = new System.Drawing.Point(171, 130);
            this.rdChargeTypeJobCost.Name = "rdChargeTypeJobCost";
            this.rdChargeTypeJobCost.Size = new System.Drawing.Size(72, 19);
            this.rdChargeTypeJobCost.TabIndex = 34;
            this.rdChargeTypeJobCost.Text = "Job Cost";
            this.rdChargeTypeJobCost.UseVisualStyleBackColor = true;
            this.rdChargeTypeJobCost.CheckedChanged += new System.EventHandler(this.rdChargeTypeJobCost_CheckedChanged);
            // 
            // rdChargeTypeAll
            // 
            this.rdChargeTypeAll.AutoSize = true;
            this.rdChargeTypeAll.Checked = true;
            this.rdChargeTypeAll.Location = new System.Drawing.Point(127, 130);
            this.rdChargeTypeAll.Name = "rdChargeTypeAll";
            this.rdChargeTypeAll.Size = new System.Drawing.Size(38, 19);
            this.rdChargeTypeAll.TabIndex = 33;
            this.rdChargeTypeAll.TabStop = true;
            this.rdChargeTypeAll.Text = "All";
            this.rdChargeTypeAll.UseVisualStyleBackColor = true;
            this.rdChargeTypeAll.CheckedChanged += new System.EventHandler(this.rdChargeTypeAll_CheckedChanged);
            // 
            // lblChargeType
            // 
            this.lblChargeType.BackColor = System.Drawing.Color.Transparent;
            this.lblChargeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargeType.Location = new System.Drawing.Point(28, 134);
            this.lblChargeType.Name = "lblChargeType";
            this.lblChargeType.Size = new System.Drawing.Size(93, 13);
            this.lblChargeType.TabIndex = 32;
            this.lblChargeType.Text = "Charge Type";
            this.lblChargeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpTo
            // 
            this.dtpTo.DateButtons.Add(dateButton37);
            this.dtpTo.Location = new System.Drawing.Point(253, 97);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.NullDateLabel = "";
            this.dtpTo.Size = new System.Drawing.Size(96, 21);
            this.dtpTo.TabIndex = 11;
            this.dtpTo.Value = "";
            // 
            // dtpFrom
            // 
            this.dtpFrom.DateButtons.Add(dateButton38);
            this.dtpFrom.Location = new System.Drawing.Point(127, 97);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.NullDateLabel = "";
            this.dtpFrom.Size = new System.Drawing.Size(98, 21);
            this.dtpFrom.TabIndex = 9;
            this.dtpFrom.Value = "";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(202, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxInvoiceNumberEnd
            // 
            this.tbxInvoiceNumberEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxInvoiceNumberEnd.Location = new System.Drawing.Point(224, 40);
            this.tbxInvoiceNumberEnd.Name = "tbxInvoiceNumberEnd";
            this.tbxInvoiceNumberEnd.Size = new System.Drawing.Size(74, 20);
            this.tbxInvoiceNumberEnd.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Invoice Dates From";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxInvoiceNumberStart
            // 
            this.tbxInvoiceNumberStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxInvoiceNumberStart.Location = new System.Drawing.Point(127, 40);
            this.tbxInvoiceNumberStart.Name = "tbxInvoiceNumberStart";
            this.tbxInvoiceNumberStart.Size = new System.Drawing.Size(74, 20);
            this.tbxInvoiceNumberStart.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(401, 66);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 23;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            // 
            // lblTransferNo
            // 
            this.lblTransferNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferNo.Location = new System.Drawing.Point(21, 43);
            this.lblTransferNo.Name = "lblTransferNo";
            this.lblTransferNo.Size = new System.Drawing.Size(100, 13);
            this.lblTransferNo.TabIndex = 0;
            this.lblTransferNo.Text = "Invoice No.";
            this.lblTransferNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnsearch
            // 
            this.btnsearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsearch.Location = new System.Drawing.Point(401, 40);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(75, 23);
            this.btnsearch.TabIndex = 21;
            this.btnsearch.Tag = "sec_00_35_00";
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            // 
            // lblTo3
            // 
            this.lblTo3.AutoSize = true;
            this.lblTo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo3.Location = new System.Drawing.Point(231, 100);
            this.lblTo3.Name = "lblTo3";
            this.lblTo3.Size = new System.Drawing.Size(16, 13);
            this.lblTo3.TabIndex = 16;
            this.lblTo3.Text = "to";
            // 
            // lblTransfersFrom
            // 
            this.lblTransfersFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransfersFrom.Location = new System.Drawing.Point(21, 70);
            this.lblTransfersFrom.Name = "lblTransfersFrom";
            this.lblTransfersFrom.Size = new System.Drawing.Size(100, 13);
            this.lblTransfersFrom.TabIndex = 5;
            this.lblTransfersFrom.Text = "Cost Centers";
            this.lblTransfersFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlCostCenters
            // 
            this.ddlCostCenters.AddBlankOption = true;
            this.ddlCostCenters.AddNewOption = false;
            this.ddlCostCenters.AllowSelectGlobalCostCodes = false;
            this.ddlCostCenters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlCostCenters.FormattingEnabled = true;
            this.ddlCostCenters.IsTWEntitiesSearch = false;
            this.ddlCostCenters.Items.AddRange(new object[] {
            resources.GetObject("ddlCostCenters.Items"),
            resources.GetObject("ddlCostCenters.Items1")});
            this.ddlCostCenters.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Customers;
            this.ddlCostCenters.Location = new System.Drawing.Point(127, 67);
            this.ddlCostCenters.Name = "ddlCostCenters";
            this.ddlCostCenters.SelectedId = new System.Nullable<System.Guid>();
            this.ddlCostCenters.SelectedItemText = null;
            this.ddlCostCenters.SelectedValue = new System.Nullable<System.Guid>();
            this.ddlCostCenters.Size = new System.Drawing.Size(222, 21);
            this.ddlCostCenters.TabIndex = 5;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Top";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(899, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 507);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(899, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Left";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 507);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrBillingBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(899, 0);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.Name = "_ctrBillingBrowser_Toolbars_Dock_Area_Right";
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 507);
            this._ctrBillingBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ctrInvoiceBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GrpGradientFill);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrBillingBrowser_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrInvoiceBrowser";
            this.Size = new System.Drawing.Size(899, 507);
            ((System.ComponentModel.ISupportInitialize)(this.GrpGradientFill)).EndInit();
            this.GrpGradientFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
