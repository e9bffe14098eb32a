/*
 * Collects export settings and passes them to a BillingExportJob. The settings are the checked
 * cost centers, a summary or detail layout, the data source, posted or unposted transactions, a
 * date range and a header flag. On load the form fills the cost center list and the layout list.
 * Radio changes then refilter the layouts or retitle the window. The Close and Export buttons and
 * the "All" checkbox share Command_Click, which routes by each control's Tag. Export validates the
 * inputs and asks for a target path. It then runs the job behind a modal progress dialog and moves
 * the produced file onto the chosen path.
 */
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Billing.Export;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Billing.Export;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.AsyncJob;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views.Billing.Export
{
    /// <summary>
    /// Display for Job Cost & Billing Data Export.
    /// </summary>
    public partial class ctrExport : Form
    {
        #region NameValuePair

        /// <summary>
        /// Item type for clbCostCenters. ToString returns Name, so the list shows and sorts by the
        /// display text. Value keeps the id that CostCenters later parses as a Guid.
        /// </summary>
        private class NameValuePair
        {
            public readonly object Name;
            public readonly object Value;

            public NameValuePair(object name, object value)
            {
                Name = name;
                Value = value;
            }

            public override string ToString()
            {
                return Name.ToString();
            }
        }

        #endregion NameValuePair

        #region Member Variables

        /// <summary>
        /// Bound to errorProvider, so failed checks in IsValid show error icons beside the named
        /// controls.
        /// </summary>
        private readonly Validator _validator;

        #endregion Member Variables

        #region Public constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ctrExport"/> class.
        /// </summary>
        public ctrExport()
        {
            // Define the tab order and "handy-dandy" keyboard navigation
            InitializeComponent();
            // Runs after InitializeComponent because it orders controls that must already exist.
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            _validator = new Validator(errorProvider);

            //add this handler to simulate a toggle radio behavor
            cbxPostedUnposted.SelectedIndexChanged += delegate (object s, EventArgs e)
            {
                //there are only two selections to account for, so just do a basic check here
                if (cbxPostedUnposted.SelectedIndex == 0)
                {
                    lblDateParamMessage.Text = "Posting Date Range";
                }
                else
                {
                    lblDateParamMessage.Text = "Transaction Dates";
                }
            };
            // Changing the index from -1 to 0 fires the handler above. The label and the Posted
            // flag built in BeginAsyncJob therefore start on posted transactions.
            cbxPostedUnposted.SelectedIndex = 0; //default to the original behavior
        }

        #endregion Public constructors

        #region Private Properties

        /// <summary>
        /// Builds a new list on every read, taking only checked items and parsing each Value's text
        /// into a Guid. It is empty when nothing is checked, but IsValid requires at least one
        /// checked item before Export reaches BeginAsyncJob.
        /// </summary>
        private List<Guid> CostCenters
        {
            get
            {
                List<Guid> costCenters = new List<Guid>();

                for (int i = 0; i < clbCostCenters.Items.Count; i++)
                {
                    if (!clbCostCenters.GetItemChecked(i))
                    {
                        continue;
                    }

                    NameValuePair nameValuePair = (NameValuePair)clbCostCenters.Items[i];

                    costCenters.Add(new Guid(nameValuePair.Value.ToString()));
                }

                return costCenters;
            }
        }

        private DateTime? FromDate
        {
            get
            {
                // The as-cast gives null when the editor is empty, so an unset date passes through
                // as null. A set date has its time dropped, which makes it midnight at the start
                // of the day.
                DateTime? date = udeFromDate.Value as DateTime?;
                if (!date.HasValue)
                {
                    return null;
                }

                return date.Value.Date;
            }
        }

        private DateTime? ToDate
        {
            get
            {
                DateTime? date = udeToDate.Value as DateTime?;
                if (!date.HasValue)
                {
                    return null;
                }

                // Turns the chosen day into an exclusive upper bound. A To value at 15:30 on any
                // day becomes 00:00 on the following day, so the whole chosen day falls inside the
                // range.
                return date.Value.Date.AddHours(24);
            }
        }

        /// <summary>
        /// Returns null when no template is selected. Otherwise it builds a fresh ExportLayout for
        /// the current ExportType from the row stored in the selected ComboBoxItem. BeginAsyncJob
        /// calls Save on it, which relies on IsValid having checked that a selection exists.
        /// </summary>
        private ExportLayout ExportLayout
        {
            get
            {
                if (cbxLayout.SelectedIndex < 0)
                {
                    return null;
                }

                ComboBoxItem comboBoxItem = (ComboBoxItem)cbxLayout.SelectedItem;
                var layoutRow = (dsBillingExportLayouts.BillingExportLayoutsRow)comboBoxItem.ValueMember;

                ExportLayout layout = new ExportLayout(ExportType);
                layout.Load(layoutRow.billingExportLayoutId, layoutRow.data);

                return layout;
            }
        }

        #endregion Private Properties

        #region Public Properties

        public GARMEVIO.Enterprise.Models.Common.E.BillingExportType ExportType
        {
            get
            {
                if (rbSummaryTemplates.Checked)
                {
                    return Models.Common.E.BillingExportType.Summary;
                }
                else
                {
                    return Models.Common.E.BillingExportType.Detail;
                }
            }
        }

        /// <summary>
        /// Null when "Job Cost and Billing Data" is selected, since only the other two radios map
        /// to a value.
        /// </summary>
        public Models.Common.E.RateSheetEntryType? RateSheetEntryType
        {
            get
            {
                Models.Common.E.RateSheetEntryType? res = null;
                if (rbJobCostData.Checked)
                {
                    res = Models.Common.E.RateSheetEntryType.JobCost;
                }
                else if (rbBillingData.Checked)
                {
                    res = Models.Common.E.RateSheetEntryType.Billing;
                }

                return res;
            }
        }

        #endregion Public Properties

        #region Control Events

        private void Command_Click(object sender, EventArgs e)
        {
            // The Tags "AllCostCenters", "Close" and "Export" are set in the designer, and any
            // other tag does nothing. The All checkbox reaches here through CheckedChanged, not
            // Click.
            switch (CoreUtility.StripTag(sender))
            {
                case "AllCostCenters":
                    // Copies the All box state to every item, so unchecking All also clears every
                    // individual check.
                    for (int i = 0; i < clbCostCenters.Items.Count; i++)
                        clbCostCenters.SetItemChecked(i, cbxAllCostCenters.Checked);
                    break;
                case "Close":
                    Close();
                    break;
                case "Export":
                    Export();
                    break;
            }
        }

        private void ctrExport_Load(object sender, EventArgs e)
        {
            UpdateTitleBar();

            UpdateExportTemplatesList();

            //add the cost centers to the checkbox
            IListItem listItem = ListItemFactory.GetListItem(Models.Common.E.ListType.CostCenters);
            // Only active, non-deleted cost centers are loaded. Each row's display and value
            // columns become one NameValuePair.
            listItem.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);
            foreach (DataRow row in listItem.DataTable.Rows)
            {
                NameValuePair pair = new NameValuePair(row[listItem.DisplayMember], row[listItem.ValueMember]);
                clbCostCenters.Items.Add(pair);
            }
        }

        #endregion Control Events

        #region Private Methods

        /// <summary>
        /// If the save dialog is cancelled, the method returns before the buttons are ever
        /// disabled. Any exception from the job is logged without a message to the user. The
        /// buttons are then re-enabled whether the job finished or threw.
        /// </summary>
        private void Export()
        {
            if (!IsValid())
            {
                return;
            }


            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = ".csv";
            saveFileDialog.Filter = "CSV (Comma delimited) (*.csv)|*.csv|All Files (*.*)|*.*";
            DialogResult dialogResult = saveFileDialog.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            try
            {
                BeginAsyncJob(saveFileDialog.FileName);
            }
            catch (System.Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }

            btnExport.Enabled = true;
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Disables both buttons so the form cannot be closed or exported again while the job runs.
        /// Run returns the job id that the progress dialog follows. The method acts only when that
        /// dialog closes with OK; a null ResultPath at that point is reported as a failure.
        /// </summary>
        private void BeginAsyncJob(string saveFilePath)
        {
            btnExport.Enabled = false;
            btnClose.Enabled = false;

            BillingExportCriteria criteria = new BillingExportCriteria() { BillingExportType = ExportType, OrgId = TWUser.Instance.OrgId, Layout = ExportLayout.Save(), IncludeHeaders = cbxIncludeHeaders.Checked, FromDate = FromDate, ToDate = ToDate, CostCenters = this.CostCenters, RateSheetEntryType = RateSheetEntryType, RequestedById = TWUser.Instance.EntityId,
                Posted = (this.cbxPostedUnposted.SelectedIndex == 0) };
            BillingExportJob job = new BillingExportJob(criteria);

            Guid id = job.Run();

            AsyncJobProgressDialog dialog = new AsyncJobProgressDialog(id, "Billing Export Progress");
            dialog.ShowDialog();

            if (dialog.DialogResult == DialogResult.OK)
            {
                if (dialog.ResultPath == null)
                {
                    MessageBox.Show("Export failed.");
                }
                else
                {
                    // File.Move throws if the destination already exists. Deleting first lets the
                    // user overwrite a file they confirmed in the save dialog.
                    if (File.Exists(saveFilePath))
                    {
                        File.Delete(saveFilePath);
                    }

                    File.Move(dialog.ResultPath, saveFilePath);

                    MessageBox.Show("Export complete");
                }
            }
        }

        private bool IsValid()
        {
            // Reset clears earlier errors. Both checks always run, so a missing cost center and a
            // missing template are flagged together.
            _validator.Reset();
            _validator.IsAnyChecked(lblCostCenters, clbCostCenters);
            _validator.IsValueSelected(lblExportTemplates, cbxLayout);
            return _validator.AllTestsPassed;
        }

        private void TemplateType_CheckChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the radio being cleared and the one being set, so one
            // switch reloads the list twice.
            UpdateExportTemplatesList();
        }

        private void ExportSource_CheckChanged(object sender, EventArgs e)
        {
            UpdateTitleBar();
        }

        #endregion Private Methods

        #region Restricted Methods

        /// <summary>
        /// Fetches every layout again on each call and keeps only rows whose type id equals
        /// ExportType cast to int. Clearing the items drops any earlier selection, so a template
        /// must be chosen again after switching type.
        /// </summary>
        private void UpdateExportTemplatesList()
        {
            BillingExportLayouts data = new BillingExportLayouts();
            data.GetData();

            cbxLayout.Items.Clear();
            foreach (dsBillingExportLayouts.BillingExportLayoutsRow row in data.DataTable)
            {
                if (row.billingExportTypeId != (int)ExportType)
                {
                    continue;
                }

                cbxLayout.Items.Add(new ComboBoxItem(row.description, row));
            }
        }

        private void UpdateTitleBar()
        {
            // Falls to the combined title when neither single-source radio is checked, which
            // matches the null RateSheetEntryType case.
            string displayTitle = "";
            if (rbJobCostData.Checked)
                displayTitle = "Job Cost";
            else if (rbBillingData.Checked)
                displayTitle = "Billing";
            else
                displayTitle = "Job Cost & Billing";

            this.Text = displayTitle + " Data Export";
        }

        #endregion Restricted Methods
    }
}
