/*
 * Lets a user pick an import/export object type, create or update records from a CSV file, export
 * records, save a create template, and browse past runs in a grid. The combo box holds enum
 * descriptions, SelectedTable maps the shown text back to the enum, and each selection change
 * decides which buttons are shown. Create and update read the chosen file into lines, ask for
 * confirmation, then start a business job in a progress dialog whose completion runs
 * post-processing and reloads the history. LoadData rebinds the grid to a fresh history list,
 * InitializeRow turns each run's file paths into Download buttons that carry the path in their
 * Tag, and ClickCellButton hands that path to the loader. One Business.DataLoader, created in the
 * constructor, serves every one of these calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.AsyncJob;
using GARMEVIO.ImportExport.Contracts;

namespace GARMEVIO.Enterprise.Views.Administration.DataLoader
{
    public partial class ctrDataLoader : Share.TWUserControl
    {
        /// <summary>
        /// Shared by every handler; created once per control and never replaced.
        /// </summary>
        private Business.DataLoader _dataLoader;

        public ctrDataLoader()
        {
            InitializeComponent();

            _dataLoader = new Business.DataLoader();

            //populate database table list
            cbTable.DropDownStyle = ComboBoxStyle.DropDownList;
            // One combo item per enum value, stored as its description text rather than the value,
            // so every later lookup has to go through the description.
            foreach (ImportExportObject v in Enum.GetValues(typeof(ImportExportObject)))
            {
                cbTable.Items.Add(EnumUtil.GetDescription(v));
            }

            // cbTable's SelectedIndexChanged handler is already wired by InitializeComponent, so
            // this assignment also runs cbTable_SelectedIndexChanged and sets the buttons for
            // UniqueTools.
            cbTable.SelectedItem = EnumUtil.GetDescription(ImportExportObject.UniqueTools);

            btnUpdate.Visible = true;

            // Fills the history grid as soon as the control is built, before BindMe runs.
            LoadData();

            feedback.LinkClicked += SendFeedback;
        }

        //public properties
        public ImportExportObject SelectedTable
        {
            // cbTable is sorted, so an item's index does not follow enum order; the enum value is
            // recovered by matching the displayed description instead.
            get
            {
                Enum v;
                EnumUtil.MatchingEnumValueDescriptionAttributeValue(cbTable.Text, typeof(ImportExportObject), out v);
                return (ImportExportObject)v;
            }
            set
            {
                // Selecting by description keeps the setter symmetric with the getter and also
                // fires the selection-change handler.
                cbTable.SelectedItem = value.GetDescription();
            }
        }

        private void SendFeedback(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Business.Ioc.Resolve<SurveyLinkGenerator>().SendFeedback("Data Loader");
        }

        

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cbTable.SelectedIndex < 0) return;

            // The suggested name is lower-cased, so OrgId 42 with UniqueTools gives
            // "42-uniquetools.csv".
            OpenFileDialog open = new OpenFileDialog
            {
                AddExtension = true,
                DefaultExt = ".csv",
                Filter = @"CSV files (*.csv)|*.csv",
                FileName = string.Format("{0}-{1}.csv", TWUser.Instance.OrgId, SelectedTable).ToLower()
            };

            if (open.ShowDialog() != DialogResult.OK) return;

            var lines = new List<string>();
            // Reads the whole file into memory; when access fails the user is prompted to retry,
            // and a false result cancels the update.
            var readFileSucceeded = Business.DataLoader.TryFileActionWithRetryPrompt(() => lines = File.ReadLines(open.FileName).ToList(), @"Cannot Access File For Update");
            if (!readFileSucceeded) return;

            int MinimumRowsForRetrieveCsv = 1;
            // The first line is not counted as a record, so an 11-line file is announced as 10
            // rows.
            int countRows = lines.Count - MinimumRowsForRetrieveCsv;

            if (MessageBox.Show($"{countRows} " + EnumUtil.GetDescription(SelectedTable) + " will be updated.  Proceed?", @"Confirm Update", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // The progress callback is a no-op; only the completion callback matters, and it
            // routes to RunWorkerCompleted.
            var dialog = new AsyncJobProgressDialog(_dataLoader.BeginUpdate(SelectedTable, lines).Value, SelectedTable.ToString(), true, (p, s) => { }, s => RunWorkerCompleted(), true);
            dialog.Show();
        }

        private void RunWorkerCompleted()
        {
            // Post-processing runs before the reload, so the refreshed grid shows the finished
            // run.
            _dataLoader.ImportPostProcess();
            LoadData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (cbTable.SelectedIndex < 0) return;
            // Export passes true and Export All passes false; Export All's caption says that it
            // includes inactive and deleted records.
            _dataLoader.Export(true, SelectedTable);
            LoadData();
        }

        private void btnExportAll_Click(object sender, EventArgs e)
        {
            if (cbTable.SelectedIndex < 0) return;
            _dataLoader.Export(false, SelectedTable);
            LoadData();
        }

        public void LoadData()
        {
            // Each call binds a new list rather than updating the old one, so InitializeRow runs
            // again for every row.
            dataLoaderGrid.DataSource = LoadDataLoaderData();

            //Clear grid selection
            dataLoaderGrid.Selected.Rows.Clear();
        }

        public override void BindMe()
        {
            base.BindMe();
            bool isSuperUser = TWUser.Instance.IsSuperUser;
            // With |= a button that is already enabled stays enabled; being a super user can only
            // switch buttons on here, never off.
            btnCreate.Enabled |= isSuperUser;
            btnUpdate.Enabled |= isSuperUser;
            btnExport.Enabled |= isSuperUser;
            btnExportAll.Enabled |= isSuperUser;
        }

        private List<DataLoaderRunDto> LoadDataLoaderData()
        {
            return _dataLoader.GetDataLoaderHistory().ToList();
        }

        private UltraGridCell GetButtonCell(InitializeRowEventArgs e, string key)
        {
            // The keys must match the unbound button column keys declared in the designer.
            return e.Row.Cells[key];
        }

        private void dataLoaderGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Re-initialization is skipped, so button cells are set up only once per row object.
            if (!e.ReInitialize)
            {
                var dto = e.Row.ListObject as ImportExportRun;
                if ( dto != null)
                {
                    UltraGridCell origButtonCell = GetButtonCell(e, "originalFileButton");
                    UltraGridCell successButtonCell = GetButtonCell(e, "successFileButton");
                    UltraGridCell errorButtonCell = GetButtonCell(e, "errorFileButton");

                    // Set cell data if files exist, else hide cells
                    if (!string.IsNullOrWhiteSpace(dto.OriginalFilePath) && dto.OriginalRowsCount > 0)
                    {
                        origButtonCell.Value = "Download";
                        // The path kept in Tag is what dataLoaderGrid_ClickCellButton later reads.
                        origButtonCell.Tag = dto.OriginalFilePath;
                    }
                    else
                    {
                        origButtonCell.Hidden = true;
                        origButtonCell.Activated = false;
                    }
                    
                    if (!string.IsNullOrWhiteSpace(dto.ErrorFilePath)  && dto.ErrorRowsCount > 0)
                    {
                        errorButtonCell.Value = "Download";
                        errorButtonCell.Tag = dto.ErrorFilePath;
                    }
                    else
                    {
                        errorButtonCell.Hidden = true;
                        errorButtonCell.Activated = false;
                    }

                    if (!string.IsNullOrWhiteSpace(dto.SuccessFilePath)  && dto.SuccessRowsCount > 0)
                    {
                        successButtonCell.Value = "Download";
                        successButtonCell.Tag = dto.SuccessFilePath;
                    }
                    else
                    {
                        successButtonCell.Hidden = true;
                        successButtonCell.Activated = false;
                    }                    
                }
            }
        }
        
        private void dataLoaderGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.ListObject is DataLoaderRunDto dto)
            {
                // Tag holds the file path stored in dataLoaderGrid_InitializeRow.
                string filePath = e.Cell.Tag.ToString();
                _dataLoader.GetCsvFile(dto, filePath);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (cbTable.SelectedIndex < 0) return;

            OpenFileDialog open = new OpenFileDialog
            {
                AddExtension = true,
                DefaultExt = ".csv",
                Filter = @"CSV files (*.csv)|*.csv",
                FileName = string.Format("{0}-{1}.csv", TWUser.Instance.OrgId, SelectedTable).ToLower()
            };

            if (open.ShowDialog() != DialogResult.OK) return;

            var lines = new List<string>();
            // Same read-and-confirm sequence as btnUpdate_Click, except that it ends in
            // BeginCreate.
            var readFileSucceeded = Business.DataLoader.TryFileActionWithRetryPrompt(() => lines = File.ReadLines(open.FileName).ToList(), @"Cannot Access File For Create");
            if (!readFileSucceeded) return;

            int MinimumRowsForRetrieveCsv = 1;
            int countRows = lines.Count - MinimumRowsForRetrieveCsv;

            if (MessageBox.Show($"{countRows} " + EnumUtil.GetDescription(SelectedTable) + " will be created.  Proceed?", @"Confirm Create", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            var dialog = new AsyncJobProgressDialog(_dataLoader.BeginCreate(SelectedTable, lines).Value, SelectedTable.ToString(), true, (p, s) => { }, s => RunWorkerCompleted(), true);
            dialog.Show();
        }

        private void btnCreateTemplate_Click(object sender, EventArgs e)
        {
            var file = _dataLoader.SaveTemplateFile(SelectedTable);

            // A blank result means there is no path to report, so no message is shown.
            if (!string.IsNullOrWhiteSpace(file))
            {
                System.Windows.Forms.MessageBox.Show(@"Create template for " + SelectedTable.ToString() + @" saved to " + file);
            }
        }

        private void cbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These types support every action; all other types support update and export but not
            // create.
            if (SelectedTable == ImportExportObject.UniqueTools || SelectedTable == ImportExportObject.Materials || SelectedTable == ImportExportObject.Customers || SelectedTable == ImportExportObject.Categories || SelectedTable == ImportExportObject.Employees)
            {
                // Enabled is assigned directly here, so each change of selection replaces whatever
                // enabled state BindMe left on these buttons.
                btnUpdate.Visible = true;
                btnUpdate.Enabled = true;
                btnExport.Visible = true;
                btnExport.Enabled = true;
                btnExportAll.Visible = true;
                btnExportAll.Enabled = true;
                btnCreate.Visible = true;
                btnCreate.Enabled = true;
                btnCreateTemplate.Visible = true;
                btnCreateTemplate.Enabled = true;
            }
            else
            {
                btnUpdate.Visible = true;
                btnUpdate.Enabled = true;
                btnExport.Visible = true;
                btnExport.Enabled = true;
                btnExportAll.Visible = true;
                btnExportAll.Enabled = true;
                // Create and Get Template are hidden and disabled together, because a template is
                // only of use for creating records.
                btnCreate.Visible = false;
                btnCreate.Enabled = false;
                btnCreateTemplate.Visible = false;
                btnCreateTemplate.Enabled = false;
            }
        }
    }
}
