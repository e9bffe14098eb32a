/*
 * Builds invoices from a date range, a posted or unposted choice, a charge type, invoice and due
 * dates and the cost centers checked in the grid. The constructor wires the handlers and fills the
 * remittance address from the current stockpoint's invoice options, and Load then sets default
 * dates and fills the grid. Generate validates the form, builds InvoiceGenerationCriteria from the
 * controls and the selected ids, and calls InvoiceService. On success it sets the parent Form's
 * DialogResult to OK and closes it. The static service field is shared by every instance and is
 * replaced by each constructor and each generate call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using GARMEVIO.Enterprise.Models.Common.Criteria;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.API.Invoice;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser
{
    public partial class ctrInvoiceCreate : TWUserControl
    {
        /// <summary>
        /// Static, so a second instance's constructor replaces the service the first one uses;
        /// RefreshCostCenterGrid uses its own local instance instead.
        /// </summary>
        public static InvoiceService service;
        /// <summary>
        /// Set only by LoadInvoiceOptions, and left null when the options call returns a status
        /// other than Ok or NotFound.
        /// </summary>
        private InvoiceOptionsDto _options;
        CheckBoxOnHeader_CreationFilter _creationFilter = new CheckBoxOnHeader_CreationFilter();

        readonly Business.Lists.Entities entities = (Business.Lists.Entities)ListItemFactory.GetListItem(ListType.Entities);

        public ctrInvoiceCreate()
        {
            InitializeComponent();
            var orderManager = new TabOrderManager(this);
            orderManager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            service = new InvoiceService();

            btnGenerate.Click += (s, e) => btnGenerate_Click(s, e);
            btnClose.Click += (s, e) => btnClose_Click(s, e);

            Load += (s, e) => ctrInvoiceCreate_Load(s , e);

            // Runs in the constructor rather than in Load, so the address labels are filled before
            // the control is first shown.
            LoadInvoiceOptions(TWUser.Instance.CurrentStockpointId);

            ugCostCenters.ClickCell += (s, e) => ugCostCenters_ClickCell(s, e);

            ugCostCenters.CreationFilter = _creationFilter;

            rbPosted.CheckedChanged += rbPosted_CheckChanged;
            rbUnposted.CheckedChanged += rbUnposted_CheckChanged;

            ckIncludeRetired.Checked = true;
        }

        private void LoadInvoiceOptions(Guid stockPointId)
        {
            var result = service.GetInvoiceOptions(stockPointId.ToString(), true);
            // With no stored options an empty DTO is used and the labels are cleared, replacing
            // the designer placeholder texts such as "label11".
            if (result.StatusCode == TaskStatusCode.NotFound)
            {
                _options = new InvoiceOptionsDto();
                ClearInvoiceOptions();
            }
            else if(result.StatusCode != TaskStatusCode.Ok)
            {
                // On this path _options is not assigned and the address labels keep their designer
                // placeholder text.
                MessageBox.Show("Error loading invoice options");
            }
            else
            {
                _options = (InvoiceOptionsDto)result.Data;

                lblAddressName.Text = _options.AddressName ?? string.Empty;
                lblAddress1.Text = _options.Address1 ?? string.Empty;
                lblAddress2.Text = _options.Address2 ?? string.Empty;
                // Null parts concatenate as empty strings, so City "Springfield", a null State and
                // Zip "12345" give "Springfield,  12345".
                lblCity.Text = _options.City + ", " + _options.State + " " + _options.Zip;
            }
        }

        private void ClearInvoiceOptions()
        {
            lblAddressName.Text = string.Empty;
            lblAddress1.Text = string.Empty;
            lblAddress2.Text = string.Empty;
            lblCity.Text = string.Empty;
        }       
        
        public void ugCostCenters_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Toggle the value in the Selected column
            UltraGridCell cell = e.Cell;

            if (cell.Column.Key == "Selected")
            {
                // The grid's AllowUpdate is False, so the Selected flag is toggled here instead;
                // the new value reaches the bound row object that GetSelectedCostCenterIds reads.
                // The cast assumes the cell holds a non-null bool.
                cell.Value = !(bool) cell.Value;
            }
        }

        private List<string> GetSelectedCostCenterIds()
        {
            // RefreshCostCenterGrid sets the grid's DataSource to result.Data on OK, or to an
            // empty list on status 991; any other DataSource counts as no cost center selected.
            var costcenters = ugCostCenters.DataSource as List<CostCenterCustomerView>;
            var selectedCostCenterIds = new List<string>();
            if (costcenters == null) return selectedCostCenterIds;
            foreach (var costCenter in costcenters)
            {
                // Ids are passed on as strings in the criteria's CostCenterIds list.
                if (costCenter.Selected) selectedCostCenterIds.Add(costCenter.CostCenterId.ToString());
            }
        
            return selectedCostCenterIds;
        }

        public void ctrInvoiceCreate_Load(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            // From is the first day of the previous month and To is the day before the first of
            // this month, so any day in March gives the whole of February.
            dtpFrom.Text = new DateTime(today.Year, today.Month, 1).AddMonths(-1).ToString();
            dtpTo.Text = new DateTime(today.Year, today.Month, 1).AddDays(-1).ToString();
            // Dates are written as culture-formatted text, and btnGenerate_Click parses them back
            // with Convert.ToDateTime; Payment Due is left empty, so ValidateForm makes the user
            // pick it.
            dtpInvoiceDate.Text = today.ToString();

            // rbPosted starts checked, so the range note is hidden until Unposted is chosen.
            labelUnpostedRangeNote.Visible = !rbPosted.Checked;

            RefreshCostCenterGrid();
        }

        public override void BindMe()
        {
        }

        private void RefreshCostCenterGrid()
        {
            InvoiceService service = new InvoiceService();
            var result = service.GetViewCostCenters(new CostCenterCustomerViewCriteria()
            {
                currentStockpointId = TWUser.Instance.CurrentStockpointId
            });
            if (result.StatusCode == TaskStatusCode.Ok)
            {
                ugCostCenters.DataSource = result.Data;
            }
            // Any status other than Ok or 991 leaves the previous DataSource in place, and
            // DataBind still runs.
            if ((int)result.StatusCode == 991)
            {
                ugCostCenters.DataSource = new List<CostCenterCustomerView>();
            }
            ugCostCenters.DataBind();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Validation runs first so the Convert.ToDateTime calls below never receive empty
            // text.
            if (!ValidateForm()) return;

            // 0 stands for Job Cost and 1 for Billing, the only two choices in grpChargeType.
            int rateSheetEntryType = 0;

            if (rdBilling.Checked) rateSheetEntryType = 1;

            using (new WaitCursorChanger(this))
            {
                var invoiceCriteria = new InvoiceGenerationCriteria()
                {
                    DateFrom = Convert.ToDateTime(dtpFrom.Text),
                    DateTo = Convert.ToDateTime(dtpTo.Text),
                    InvoiceDate = Convert.ToDateTime(dtpInvoiceDate.Text),
                    PaymentDue = Convert.ToDateTime(dtpPaymentDue.Text),
                    OrgId = TWUser.Instance.OrgId ,
                    Username = TWUser.Instance.Description ,
                    Userid = TWUser.Instance.EntityId ,
                    CostCenterIds = GetSelectedCostCenterIds(),
                    Posted = rbPosted.Checked,
                    CurrentStockpointId = TWUser.Instance.CurrentStockpointId,
                    RateSheetEntryTypeId = rateSheetEntryType
                };

                invoiceCriteria.IncludeRetired = ckIncludeRetired.Checked;

                service = new InvoiceService();

                var result = service.GenerateInvoices(invoiceCriteria);

                // With no invoices produced the form stays open so the user can change the
                // criteria.
                if (result.StatusCode == TaskStatusCode.NoContent)
                {
                    MessageBox.Show("No invoices generated");
                }
                else if (result.StatusCode != TaskStatusCode.Ok)
                {
                    // The service's Data string is preferred as the error text, and Response is
                    // shown when Data is not a non-empty string.
                    string msg = result.Data as string;

                    if (string.IsNullOrEmpty(msg))
                        MessageBox.Show(result.Response);
                    else
                        MessageBox.Show(msg);
                }
                else
                {
                    string msgSuccess = result.Data as string;

                    MessageBox.Show(msgSuccess);

                    // Close the create form so it will refresh
                    ((Form)Parent).DialogResult = System.Windows.Forms.DialogResult.OK;
                    CloseForm();
                }
            }
        }

        /// <summary>
        /// Requires the control to sit directly on a Form; any other Parent makes this cast throw.
        /// </summary>
        private void CloseForm()
        {
            ((Form)Parent).Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ((Form)Parent).DialogResult = DialogResult.Cancel;
            CloseForm();
        }

        private void costCenterCustomerViewBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private bool ValidateForm()
        {           
            // Every failed check adds a line, so the user sees all problems in one message box.
            bool isValid = true;

            StringBuilder msg = new StringBuilder();

            if (string.IsNullOrEmpty(dtpFrom.Text))
                msg.Append("Date From cannot be empty.\r\n");
            if (string.IsNullOrEmpty(dtpTo.Text))
                msg.Append("Date To cannot be empty.\r\n");
            if (string.IsNullOrEmpty(dtpInvoiceDate.Text))
                msg.Append("Invoice Date cannot be empty.\r\n");
            if (string.IsNullOrEmpty(dtpPaymentDue.Text))
                msg.Append("Payment Due Date cannot be empty.\r\n");
            if (GetSelectedCostCenterIds().Count <= 0)
                msg.Append("Cost Center selection cannot be empty.\r\n");
            // The selection is rebuilt for each check; for example 51 checked cost centers fail
            // here while 50 pass.
            if (GetSelectedCostCenterIds().Count > 50)
                msg.Append("Please limit your selection to 50 cost centers or less.\r\n");
            
            if (msg.Length > 0)
            {
                isValid = false;
                MessageBox.Show(msg.ToString());
            }

            return isValid;
        }

        /// <summary>
        /// Mirrors rdBilling_CheckedChanged; setting the other button to the value it already has
        /// raises no event, so the two handlers do not loop.
        /// </summary>
        private void rdJobCost_CheckedChanged(object sender, EventArgs e)
        {
            if (rdJobCost.Checked == true)
            {
                rdBilling.Checked = false;
            }
            else
            {
                rdBilling.Checked = true;
            }
        }

        private void rdBilling_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBilling.Checked == true)
            {
                rdJobCost.Checked = false;
            }
            else
            {
                rdJobCost.Checked = true;
            }
        }

        private void rbUnposted_CheckChanged(object sender, EventArgs e)
        {
            CheckPostType();
        }

        private void rbPosted_CheckChanged(object sender, EventArgs e)
        {
            CheckPostType();
        }

        /// <summary>
        /// Shared by both posted buttons' handlers, so the note is shown only while Unposted is
        /// checked.
        /// </summary>
        private void CheckPostType()
        {
            labelUnpostedRangeNote.Visible = !rbPosted.Checked;
        }
    }
}
