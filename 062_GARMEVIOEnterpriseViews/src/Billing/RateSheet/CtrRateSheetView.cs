/*
 * Shows and edits one rate sheet as two grids, job cost and billing, over a header dataset whose
 * first RateSheets row holds the number, description and hour settings. Fill first offers to save
 * pending edits. It then either builds a new header with default hours or loads an existing one,
 * and brings up the job cost sheet and then the billing sheet through two chained background
 * workers, keeping the toolbar disabled until both finish. Toolbar clicks route to save,
 * related-charge rows, export, and Excel publish or import, and publish and import save first. The
 * field _currentlyLoadingRateSheet tells the worker handlers which grid is being loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Billing;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using CyriVel;
using Control = System.Windows.Forms.Control;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    [SmartPart]
    public partial class CtrRateSheetView : TWUserControl, IRateSheetPublishExcelView, IRateSheetImportExcelView
    {
        private readonly RateSheetWorkItem _wi;
        private readonly Validator _validator;
        /// <summary>
        /// Header dataset, replaced on each Fill; the code reads and writes only its first
        /// RateSheets row.
        /// </summary>
        private dsRateSheets _ds;
        private BackgroundWorker _bwLoad;
        private BackgroundWorker _bwSetup;
        /// <summary>
        /// Set on the worker thread in _bwLoad_DoWork and read later by the setup worker and by
        /// End, so it must not change between the load and setup steps of one sheet.
        /// </summary>
        private RateSheet _currentlyLoadingRateSheet;
        /// <summary>
        /// Created in Fill and passed to every cost code binding; it stays null until the first
        /// Fill.
        /// </summary>
        private IListSearchProvider _gridLoadCostCodesProvider;
        private UltraToolbarsDockArea _ctrLostFoundBrowser_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ctrLostFoundBrowser_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrLostFoundBrowser_Toolbars_Dock_Area_Right;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private TextBox tbDescription;
        private TextBox tbNumber;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ListSearchUltraGrid ultraGridJobCost;
        private ListSearchUltraGrid ultraGridBilling;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addRelatedChargeToolStripMenuItem;
        private Button btnRateSheetRules;
        public UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _ctrHourlyUsage_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrHourlyUsage_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrRateSheet_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrRateSheet_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrHourlyUsage_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrHourlyUsage_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ctrRateSheet_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrRateSheet_Toolbars_Dock_Area_Bottom;
        private PictureBox pbxActivityIndicator;
        private Label lbCalculate;
        private ToolStripMenuItem removeRelatedChargeToolStripMenuItem;
        private PictureBox pbx2;
        private Label lbStatus2;
        private UltraDataSource ultraDataSource1;
        public ErrorProvider errorProvider1;
        private IContainer components = null;
        /// <summary>
        /// Grid edits are switched off here when the user lacks the edit permission.
        /// BindListSearchGridCells later reads that same AllowUpdate flag to decide whether the
        /// cost code cell is editable.
        /// </summary>
        public CtrRateSheetView(RateSheetWorkItem parent)
        {
            InitializeComponent();
            this._validator = new Validator(this.errorProvider1);
            this._wi = parent;
            // Exposes the two concrete grids through the UltraGrid properties that this view
            // offers alongside its Excel publish and import view interfaces.
            JobCostGrid = ultraGridJobCost;
            BillingGrid = ultraGridBilling;

            if (!TWUser.HasPermission("sec_08_05_02_EditRateSheet"))
            {
                ultraGridJobCost.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                ultraGridBilling.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            }

            // Both grids share one handler, so each row's cost code cell is bound when the grid
            // first initializes that row.
            ultraGridJobCost.InitializeRow += BindListSearchGridCells;
            ultraGridBilling.InitializeRow += BindListSearchGridCells;
        }
        public RateSheet CurrentBillingSheet { get; set; }
        public RateSheet CurrentJobCostSheet { get; set; }
        /// <summary>
        /// Built in Fill from the header row, including for a new, unsaved sheet.
        /// </summary>
        public RateSheetHeaderDto RateSheetHeader { get; set; }

        /// <summary>
        /// Set by Fill; it chooses the TE_ or MC_ Excel file prefix and is passed to column setup
        /// and to each RateSheet.
        /// </summary>
        public RateSheetType CurrentType { get; set; }

        public string PublishExcelPath {
            get;
            set;
        }

        public string ImportExcelPath
        {
            get;
            set;
        }
        public UltraGrid JobCostGrid { get; set; }

        public UltraGrid BillingGrid { get; set; }

        /// <summary>
        /// Tab index 0 holds the job cost grid, and any other tab goes to the billing sheet. The
        /// row is added to that tab's RateSheet, not to the grid directly.
        /// </summary>
        public void AddRelatedRow()
        {
            if (tabControl1.SelectedIndex == 0)
            {
                CurrentJobCostSheet.AddRelatedRow();
            }
            else
            {
                CurrentBillingSheet.AddRelatedRow();
            }
        }

        /// <summary>
        /// Re-initialization is skipped, so rows are bound only once. After an import,
        /// RebindCostCodeGridsAfterImport has to bind every row again by itself.
        /// </summary>
        private void BindListSearchGridCells(object sender, InitializeRowEventArgs e)
        {
            if (e.ReInitialize) return;

            var grid = sender as ListSearchUltraGrid;
            var allowUpdate = grid.DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False;

            // Binds the row's costCodeId cell to the cost code list search, using the provider
            // that Fill assigned.
            grid.BindListSearch(e.Row ,"costCodeId", ListType.CostCodes, allowUpdate, _gridLoadCostCodesProvider);
        }

        /// <summary>
        /// Both grids are sorted by category, then description, then model, all ascending, before
        /// the rate sheet toolbar is added.
        /// </summary>
        private void ctrRateSheet_Load(object sender, EventArgs e)
        {
            JobCostGrid.Sort(new Dictionary<string, SortIndicator> { { "category", SortIndicator.Ascending }, { "description", SortIndicator.Ascending }, { "model", SortIndicator.Ascending } });
            BillingGrid.Sort(new Dictionary<string, SortIndicator> { { "category", SortIndicator.Ascending }, { "description", SortIndicator.Ascending }, { "model", SortIndicator.Ascending } });
            ToolBarFactory toolBarFactory = new ToolBarFactory();
            ultraToolbarsManager1.Toolbars.AddRange(new[] { toolBarFactory.GetRateSheet() });

            SetGridKeyActionMappings();
        }

        private void SetGridKeyActionMappings()
        {
            UIUtility.AddDefaultKeyActionMapping(this.ultraGridJobCost);
            UIUtility.AddDefaultKeyActionMapping(this.ultraGridBilling);
        }

        /// <summary>
        /// Save and Save-without-close share the save path and differ only in the close flag.
        /// Publish and import each save first without closing the pane, and publish stops quietly
        /// when the save dialog is cancelled.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_08_05_02_EditRateSheet":
                    Save(true);
                    break;
                case "sec_08_05_02_EditRateSheetNoClose":
                    Save(false);
                    break;
                case "sec_08_05_02_AddRateSheetRelatedCharge":
                    AddRelatedRow();
                    break;
                case "Export":
                    Export();
                    break;
                case "sec_08_45_04_PublishToExcel":
                    Save(false);
                    var saveExcelDialog = OpenSaveExcelDialog();
                    if (saveExcelDialog == null) return;
                    PublishToExcel(saveExcelDialog.FileName);
                    break;
                case "sec_08_05_02_ImportFromExcel":
                    {
                        Save(false);
                        ImportFromExcel();
                    }
                    break;
            }
        }

        /// <summary>
        /// The export controller receives both grids and the cost code provider, so it works from
        /// what the grids currently show.
        /// </summary>
        private void Export()
        {
            var controller = new RateSheetExportController(
                this.ultraGridJobCost,
                this.ultraGridBilling,
                _gridLoadCostCodesProvider);

            controller.Show();
        }

        /// <summary>
        /// The suggested name joins the type prefix and the sheet number; for example, a
        /// ToolsEquipment sheet numbered R-10 gives TE_R-10. Null means the user cancelled or left
        /// the name empty.
        /// </summary>
        public SaveFileDialog OpenSaveExcelDialog()
        {
            var prefix = this.CurrentType.ToString() == "ToolsEquipment"
                ? "TE_"
                : "MC_";

            var dialog = new SaveFileDialog();
            dialog.RestoreDirectory = true;
            dialog.Filter = "Excel files|*.xlsm";
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dialog.FileName = prefix + tbNumber.Text;

            return dialog.ShowDialog() == DialogResult.OK && dialog.FileName.Length > 0
                ? dialog
                : null;
        }

        /// <summary>
        /// Uses PublishExcelPath in the message and returns the user's Retry or Cancel choice
        /// unchanged, so the caller decides whether to try writing again.
        /// </summary>
        public DialogResult OpenRetrySaveDialog()
        {
            var result = MessageBox.Show(
                "The workbook " + this.PublishExcelPath + " is open by another process. You must close it in the other process to write to the file.",
                "Target File Is Open",
                MessageBoxButtons.RetryCancel,
                MessageBoxIcon.Question);

            return result;
        }

        /// <summary>
        /// Returns with no import when the file dialog is cancelled.
        /// </summary>
        private void ImportFromExcel()
        {
            OpenFileDialog saveFileDialog = OpenExcelTemplateDialog();
            if (saveFileDialog == null)
            {
                return;
            }

            var importController = new RateSheetImportExcelController(this, null, null);
            // The path is stored on the view, not passed as an argument, before ImportRateSheets
            // runs; the controller was given this view when it was created.
            ImportExcelPath = saveFileDialog.FileName;

            // A freshly filled list of non-deleted cost codes is handed to the import, which runs
            // synchronously on the UI thread.
            var costCodeList = ListItemFactory.GetListItem(ListType.CostCodes);
            costCodeList.Fill("", true, ListOptions.NonDeleted);

            var resultSuccess = importController.ImportRateSheets(costCodeList);

            // On a failed import the grids are left as they are and no message is shown here.
            if (resultSuccess)
            {
                RebindCostCodeGridsAfterImport();
                MessageBox.Show(
                    "Import rate sheet from Excel complete.",
                    "Import Rate Sheet From Excel",
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Needed because BindListSearchGridCells ignores re-initialized rows, so rows changed by
        /// the import would otherwise keep their old cost code binding. Editability again follows
        /// each grid's AllowUpdate flag.
        /// </summary>
        private void RebindCostCodeGridsAfterImport()
        {
            Action<ListSearchUltraGrid> rebindGrid = (grid) => 
            {
                var allowUpdate = grid.DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False;

                foreach (var row in grid.Rows)
                {
                    grid.BindListSearch(row, "costCodeId", ListType.CostCodes, allowUpdate, _gridLoadCostCodesProvider);
                }
            }
            ;
            rebindGrid(ultraGridJobCost);
            rebindGrid(ultraGridBilling);
        }

        /// <summary>
        /// Unlike the save dialog, this one needs an existing file and adds .xlsm to the suggested
        /// name; for example, TE_R-10.xlsm. Null means the user cancelled.
        /// </summary>
        public OpenFileDialog OpenExcelTemplateDialog()
        {
            var prefix = this.CurrentType.ToString() == "ToolsEquipment"
                ? "TE_"
                : "MC_";

            var dialog = new OpenFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dialog.FileName = prefix + tbNumber.Text + ".xlsm";
            dialog.Filter = "Excel files|*.xlsm";
            dialog.AutoUpgradeEnabled = true;
            dialog.AddExtension = true;
            dialog.CheckPathExists = true;
            dialog.CheckFileExists = true;

            return dialog.ShowDialog() == DialogResult.OK
                ? dialog
                : null;
        }

        /// <summary>
        /// Returns Continue when there is nothing to save, the user has no edit permission, or the
        /// user declines to save. Declining discards pending changes by accepting them, so the same
        /// changes are not prompted for again. Saving can return Stop.
        /// </summary>
        public NextAction PromptSave()
        {
            // The checks run in order: permission, then a loaded sheet, then pending changes. Only
            // when all three pass is the user asked.
            if (!TWUser.Instance.Permitted("sec_08_05_02_EditRateSheet")) 
                return NextAction.Continue;
            // These are null before the first Fill, when there is nothing to compare.
            if (Equals(null, _ds) || Equals(null, CurrentBillingSheet) || Equals(null, CurrentJobCostSheet)) 
                return NextAction.Continue;
            // A change in the header dataset or in either sheet's view is enough to prompt.
            if ((_ds.HasChanges() || CurrentJobCostSheet.DSRSView.HasChanges() || CurrentBillingSheet.DSRSView.HasChanges()) == false)
                return NextAction.Continue;

            if (MessageBox.Show(@"Would you like to save your rate sheet changes before closing?", @"Save?",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                return Save(false);
            }
            else
            {
                _ds.AcceptChanges();
                CurrentBillingSheet.DSRSView.AcceptChanges();
                CurrentJobCostSheet.DSRSView.AcceptChanges();
            }
            return NextAction.Continue;
        }

        /// <summary>
        /// Builds a publish controller over this view and both grids, then hands it the target path
        /// and a freshly filled list of non-deleted cost codes.
        /// </summary>
        public void PublishToExcel(string filePath)
        {
            var publishController = new RateSheetPublishExcelController(this, ultraGridJobCost, ultraGridBilling, null, null);

            var costCodeList = ListItemFactory.GetListItem(ListType.CostCodes);
            costCodeList.Fill("", true, ListOptions.NonDeleted);

            publishController.PublishToExcel(filePath, costCodeList);
        }

        /// <summary>
        /// Follows the same tab rule as AddRelatedRow: index 0 is job cost, and anything else is
        /// billing.
        /// </summary>
        public void RemoveRelatedRow()
        {
            if (tabControl1.SelectedIndex == 0)
            {
                CurrentJobCostSheet.RemoveRelatedRow();
            }
            else
            {
                CurrentBillingSheet.RemoveRelatedRow();
            }
        }

        /// <summary>
        /// Always returns Continue unless validation fails, including when a save fails. The caller
        /// therefore cannot tell a failed save from a successful one.
        /// </summary>
        public NextAction Save(bool close)
        {
            // Commits any cell still being edited into the grids' data, so validation and the
            // sheet saves see the latest values.
            ultraGridJobCost.UpdateData();
            ultraGridBilling.UpdateData();

            if (!this.IsValid())
            {
                return NextAction.Stop;
            }

            // The header row is refreshed from the text boxes and stamped with the current user
            // and time. Setting modifiedOn to the current time in practice marks the row changed,
            // so the header save below runs.
            _ds.RateSheets[0].description = tbDescription.Text;
            _ds.RateSheets[0].rateSheetNumber = tbNumber.Text;
            _ds.RateSheets[0].modifiedById = TWUser.Instance.EntityId;
            _ds.RateSheets[0].modifiedOn = DateTime.Now;

            if (_ds.HasChanges())
            {
                // A header failure returns before either sheet is saved.
                if (new Business.Billing.RateSheet().SaveHeader(_ds) == false)
                {
                    ShowRateSheetFailedToSave();
                    return NextAction.Continue;
                }
            }

            // Both sheets are saved even when the first fails, and each failure shows its own
            // warning.
            var jobCostRateSheetSaveSuccess = CurrentJobCostSheet.Save(_ds);
            if (!jobCostRateSheetSaveSuccess)
            {
                MessageBox.Show("The Job Cost Rate Sheet was not saved completely. Please try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            var billingRateSheetSaveSuccess = CurrentBillingSheet.Save(_ds);
            if (!billingRateSheetSaveSuccess)
            {
                MessageBox.Show("The Billing Rate Sheet was not saved completely. Please try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // The browser refresh and the pane close happen only when both sheet saves succeed.
            if (!billingRateSheetSaveSuccess || !jobCostRateSheetSaveSuccess)
            {
                return NextAction.Continue;
            }

            _wi.RefreshBrowser();

            if (close)
            {
                CloseMyPane(this);
            }

            return NextAction.Continue;
        }

        /// <summary>
        /// Returns at once while either worker is busy, so a second Fill cannot interleave with a
        /// load in progress. It also stops when PromptSave reports that the save did not go
        /// through.
        /// </summary>
        public void Fill(Guid? rateSheetId, RateSheetType type)
        {
            _validator.Reset();

            if (!Equals(_bwLoad, null) && _bwLoad.IsBusy) return;
            if (!Equals(_bwSetup, null) && _bwSetup.IsBusy) return;

            var next = PromptSave();

            if (next == NextAction.Stop)
            {
                ShowRateSheetFailedToSave();
                return;
            }

            UpdateProgress(0, "Loading Rate Sheet...");

            CurrentType = type;

            // A new sheet starts with 8, 40 and 160 hours per day, week and month. Its migrate-to
            // thresholds use the same 8, 40 and 160, and its id is generated here.
            if (!rateSheetId.HasValue)
            {
                _ds = new dsRateSheets();
                var row = _ds.RateSheets.NewRateSheetsRow();
                row.hoursInDay = 8;
                row.hoursInWeek = 40;
                row.hoursInMonth = 160;
                row.orgId = TWUser.Instance.OrgId;
                row.rateSheetId = Guid.NewGuid();
                row.migrateToDailyAt = 8;
                row.migrateToWeeklyAt = 40;
                row.migrateToMonthlyAt = 160;
                row.rateSheetTypeId = (byte)type;
                row.createdById = TWUser.Instance.EntityId;
                row.createdOn = DateTime.Now;
                row.modifiedById = TWUser.Instance.EntityId;
                row.modifiedOn = DateTime.Now;
                row.deleted = false;

                _ds.RateSheets.AddRateSheetsRow(row);
                
                //if type == equipment show rate sheet rules.
                if (type == RateSheetType.ToolsEquipment)
                {
                    // The rules dialog edits the new header row in place before the sheets are
                    // built from it.
                    var form = new ctrRateSheetRules(_ds.RateSheets[0]);
                    form.ShowDialog("Rate Sheet Rules", true);
                }

            }
            else
            {
                var sheetManager = new Business.Billing.RateSheet();
                _ds = sheetManager.GetRateSheet(rateSheetId.Value);
            }

            // A new sheet has its id too, so that it can be published and imported back.
            this.RateSheetHeader = new RateSheetHeaderDto
            {
                RateSheetId = _ds.RateSheets[0].rateSheetId,
                HoursInDay = _ds.RateSheets[0].hoursInDay,
                HoursInWeek = _ds.RateSheets[0].hoursInWeek,
                HoursInMonth = _ds.RateSheets[0].hoursInMonth
            };

            if (!_ds.RateSheets[0].IsdescriptionNull())
            {
                tbDescription.Text = _ds.RateSheets[0].description;
            }
            else
            {
                tbDescription.Text = string.Empty;
            }

            if (!_ds.RateSheets[0].IsrateSheetNumberNull())
            {
                tbNumber.Text = _ds.RateSheets[0].rateSheetNumber;
            }
            else
            {
                tbNumber.Text = string.Empty;
            }

            if (type == RateSheetType.ToolsEquipment)
            {
                btnRateSheetRules.Visible = true;
            }
            else
            {
                btnRateSheetRules.Visible = false;
            }

            // The toolbar stays disabled until _bwSetup_RunWorkerCompleted finishes the billing
            // sheet. Both grids are hidden behind their progress label and image until then.
            ultraToolbarsManager1.Enabled = false;
            Start(ultraGridJobCost, lbCalculate, pbxActivityIndicator);
            Start(ultraGridBilling, lbStatus2, pbx2);

            // Both sheets wrap the same header row and differ only in entry type and target grid.
            CurrentJobCostSheet = new RateSheet(_ds.RateSheets[0], ultraGridJobCost, RateSheetEntryType.JobCost,
                this.CurrentType);
            CurrentBillingSheet = new RateSheet(_ds.RateSheets[0], ultraGridBilling, RateSheetEntryType.Billing,
                this.CurrentType);

            _gridLoadCostCodesProvider = new CodesByCenterSearchProvider(null);

            _bwLoad = new BackgroundWorker();
            _bwLoad.RunWorkerCompleted += _bwLoad_RunWorkerCompleted;
            _bwLoad.DoWork += _bwLoad_DoWork;
            // Only the job cost sheet is loaded now; the billing sheet is started from
            // _bwSetup_RunWorkerCompleted. _bwSetup is wired below after this start, which works
            // because the load completion handler runs on the UI thread after Fill has returned.
            _bwLoad.RunWorkerAsync(CurrentJobCostSheet);

            _bwSetup = new BackgroundWorker();
            _bwSetup.DoWork += _bwSetup_DoWork;
            _bwSetup.RunWorkerCompleted += _bwSetup_RunWorkerCompleted;
        }

        /// <summary>
        /// Runs on a worker thread, so it records which sheet is loading and calls only Load, not
        /// any grid code.
        /// </summary>
        private void _bwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            _currentlyLoadingRateSheet = (RateSheet)e.Argument;
            _currentlyLoadingRateSheet.Load();
        }

        /// <summary>
        /// Binding the data source touches the grid and so runs here, on the UI thread, before
        /// Setup starts in the second worker.
        /// </summary>
        private void _bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _currentlyLoadingRateSheet.BindDataSource();

            _bwSetup.RunWorkerAsync();
        }

        private void _bwSetup_DoWork(object sender, DoWorkEventArgs e)
        {
            _currentlyLoadingRateSheet.Setup();
        }

        /// <summary>
        /// End shows the grid that just finished. If that was the job cost sheet, the same
        /// load-then-setup chain is started again for the billing sheet.
        /// </summary>
        private void _bwSetup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            End();

            if (Equals(_currentlyLoadingRateSheet, CurrentJobCostSheet))
            {
                _bwLoad.RunWorkerAsync(CurrentBillingSheet);
            }
            else
            {
                UpdateProgress(0, "");
                ultraToolbarsManager1.Enabled = true;
                // Accepting both views after loading means that changes made during the load do
                // not count as user edits when PromptSave checks them.
                CurrentBillingSheet.DSRSView.AcceptChanges();
                CurrentJobCostSheet.DSRSView.AcceptChanges();
            }
        }

        /// <summary>
        /// Hides the grid and shows its own progress label and image; End reverses this for the
        /// matching pair.
        /// </summary>
        private static void Start(UltraGrid grid, Label lb, PictureBox pb)
        {
            grid.Hide();
            lb.Visible = true;
            pb.Visible = true;
        }

        /// <summary>
        /// The grid is chosen by which sheet just loaded. Selection and active row are cleared, the
        /// caption is set, and columns are set up for the current type after the grid is shown.
        /// </summary>
        private void End()
        {
            if (Equals(_currentlyLoadingRateSheet, CurrentJobCostSheet))
            {
                ultraGridJobCost.Selected.Rows.Clear();
                ultraGridJobCost.ActiveRow = null;
                ultraGridJobCost.Text = "Job Cost";
                ultraGridJobCost.Show();

                SetUpColumns(ultraGridJobCost, CurrentType);

                lbCalculate.Visible = false;
                pbxActivityIndicator.Visible = false;
            }
            else
            {
                ultraGridBilling.Selected.Rows.Clear();
                ultraGridBilling.ActiveRow = null;
                ultraGridBilling.Text = "Billing";
                ultraGridBilling.Show();

                SetUpColumns(ultraGridBilling, CurrentType);

                lbStatus2.Visible = false;
                pbx2.Visible = false;
            }
        }

        private void addRelatedChargeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddRelatedRow();
        }

        private void removeRelatedChargeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveRelatedRow();
        }

        /// <summary>
        /// Right clicks outside any cell do nothing. A click on a cell in a selected row keeps the
        /// existing multi-row selection and makes that row active. Any other cell clears the
        /// selection and selects just that cell before the menu opens.
        /// </summary>
        private void ultraGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var ultraGrid = (UltraGrid)sender;
                var element = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                var cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

                if (cell != null)
                {
                    if (cell.Row.Selected)
                    {
                        ultraGrid.ActiveRow = cell.Row;
                        contextMenuStrip1.Show(ultraGrid, new System.Drawing.Point(e.X, e.Y));
                    }
                    else
                    {
                        ultraGrid.Selected.Rows.Clear();
                        ultraGrid.ActiveCell = cell;
                        cell.Selected = true;
                        contextMenuStrip1.Show(ultraGrid, new System.Drawing.Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// The rules dialog edits the header row in place. Only when that leaves changes does the
        /// sheet save and then reload, with the type rebuilt from the stored type id; for example,
        /// an id of 2 becomes the string "2", which Enum.Parse maps to the member whose value is 2.
        /// </summary>
        private void btnRateSheetRules_Click(object sender, EventArgs e)
        {
            var form = new ctrRateSheetRules(_ds.RateSheets[0]);
            form.ShowDialog("Rate Sheet Rules", true);
            if (_ds.HasChanges())
            {
                Save(false);
                Fill(_ds.RateSheets[0].rateSheetId, (RateSheetType)Enum.Parse(typeof(RateSheetType), _ds.RateSheets[0].rateSheetTypeId.ToString()));
            }
        }

    }

}
