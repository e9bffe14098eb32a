/*
 * Lets the user edit a custom report on screen. The control holds one CustomReport and shows its
 * columns, groupings, sortings and filters in four two-column grids: cell 0 holds the model object
 * and cell 1 is the remove box. SetReport, reached through NewReport or EditReport, fills the
 * grids from the report. Each later add, remove, reorder or dialog edit calls LoadPreviewData,
 * which runs LatchData to copy the grids, name and group checkboxes back into the report and then
 * asks the preview control to reload. BindMe must run before the combo boxes work, since it adds
 * their placeholders and wires their handlers; toolbar clicks latch the same way and then pass the
 * report to the WorkItem.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Derives from TWUserControl and overrides its BindMe, calling the base version last, after
    /// the toolbar and the section handlers are in place.
    /// </summary>
    public class ctrCustomReportDetail : GARMEVIO.Enterprise.Views.Share.TWUserControl
    {
        /// <summary>
        /// While closed, each of the four combo boxes holds only its placeholder at index 0. Its
        /// DropDown handler swaps in real Column objects and its DropDownClosed handler puts the
        /// placeholder back.
        /// </summary>
        private const string _addColumn = "Add Column...";
        private const string _addFilter = "Add Filter...";
        private const string _addGrouping = "Add Grouping...";
        private const string _addOrdering = "Add Sorting...";

        /// <summary>
        /// The report being edited, assigned only in SetReport and written back by LatchData; every
        /// handler that reads it expects NewReport or EditReport to have run first.
        /// </summary>
        private GARMEVIO.Enterprise.Models.CustomReports.CustomReport _report;
        /// <summary>
        /// True only while SetReport pushes report values into the controls. Setting the group
        /// checkboxes raises CheckedChanged, and GroupOptionsChanged skips the preview reload while
        /// this is set.
        /// </summary>
        private bool _settingReport;

        // column list
        private int _columnsRowIndexFromMouseDown; // used when reordering columns
        private int _orderingRowIndexFromMouseDown; // used when reordering sortings
        /// <summary>
        /// Shared by the columns, sortings and groupings grids. It holds a
        /// SystemInformation.DragSize box centred on the last mouse-down point, or Rectangle.Empty
        /// when the press missed every row; for example, a 4x4 drag size and a press at (100,50)
        /// give a box at (98,48). A drag starts only once the mouse leaves that box.
        /// </summary>
        private Rectangle _dragBoxFromMouseDown; // used when reordering rows

        // grouping list
        private int _groupingRowIndexFromMouseDown; // used when reordering groupings

        #region Designer Controls
        private System.Windows.Forms.TextBox tbxName;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.Misc.UltraPanel ctrReportDetail_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReportDetail_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReportDetail_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReportDetail_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctrReportDetail_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel pnlBottomPart;
        private System.Windows.Forms.ComboBox cbxColumns;
        private System.Windows.Forms.ComboBox cbxFilters;
        private System.Windows.Forms.Button btnFilters;
        private System.Windows.Forms.Button btnColumns;
        private System.Windows.Forms.DataGridView columnsGrid;
        private System.Windows.Forms.DataGridView filtersGrid;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FilColumn2;
        private ctrCustomReportCloud ctrCustomReportCloudPreview;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.Button btnGrouping;
        private System.Windows.Forms.ComboBox cbxGrouping;
        private System.Windows.Forms.DataGridView groupingsGrid;
        private System.Windows.Forms.Panel groupOptionsPanel;
        private System.Windows.Forms.CheckBox chkGroupSubtotals;
        private System.Windows.Forms.CheckBox chkGroupDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        private System.Windows.Forms.CheckBox chkGroupGrandTotal;
        private System.Windows.Forms.DataGridView orderingsGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.ComboBox cbxOrderings;
        private System.Windows.Forms.Panel pnlLeftSide;
        private System.Windows.Forms.TableLayoutPanel tblLyPnlColOrd;
        private System.Windows.Forms.Label lblOrdering;
        private System.ComponentModel.IContainer components = null;
        #endregion Designer Controls

        /// <summary>
        /// Only the Columns and Filters tab buttons and the filter double-click are wired here; the
        /// Grouping button and the toolbar are wired in InitializeComponent, and the combo handlers
        /// wait for BindMe.
        /// </summary>
        public ctrCustomReportDetail()
        {
            InitializeComponent();

            // Setup toolbar events
            this.btnColumns.Click += BtnColumns_Click;
            this.btnFilters.Click += BtnFilters_Click;
            this.filtersGrid.CellDoubleClick += FiltersGrid_CellDoubleClick;

            // Setup the preview event to update the feedback
            ctrCustomReportCloudPreview.PreviewLoaded += OnPreviewLoaded;

            // Setup default display
            lblFeedback.Text = "Generating preview...";
            // Calls the Columns tab handler directly so the control opens with the columns and
            // sortings section visible and highlighted.
            BtnColumns_Click(this, EventArgs.Empty);
        }

        // Dependencies
        [ServiceDependency]
        public ReportDetailWorkItem WorkItem { get; set; }

        /// <summary>
        /// Each Setup method adds its combo placeholder and subscribes handlers with +=, so this is
        /// meant to run once; a second call would add a second placeholder and fire every handler
        /// twice.
        /// </summary>
        public override void BindMe()
        {
            // Add toolbars
            this.toolbarsManager.Toolbars.AddRange(new UltraToolbar[]
            {
                new GARMEVIO.Enterprise.Views.Share.ToolBarFactory().GetCustomReportDetail()
            });

            SetupColumnEvents();
            SetupFilterEvents();
            SetupGroupingEvents();
            SetupOrderingsEvents();

            base.BindMe();
        }

        /// <summary>
        /// SetReport first loads the report's saved lists. The template columns marked Include, the
        /// template filters and the template sortings are then appended, and LoadPreviewData
        /// latches all of them into the report.
        /// </summary>
        public void NewReport(GARMEVIO.Enterprise.Models.CustomReports.CustomReport report)
        {
            SetReport(report);

            // Template columns without Include stay out of the grid but remain pickable, because
            // the columns combo lists TemplateColumns minus what the grid holds.
            IEnumerable<Column> includedColumns = _report.TemplateColumns.Where(c => c.Include);
            foreach (Column column in includedColumns)
            {
                this.columnsGrid.Rows.Add(new object[] { column, true });
            }

            // A null TemplateFilters list simply adds no filter rows.
            if (_report.TemplateFilters != null)
            {
                foreach (Filter filter in _report.TemplateFilters)
                {
                    // Filters are wrapped in a FilterPresenter, the same type the filter dialogs
                    // produce, so double-click editing works on every filter row.
                    this.filtersGrid.Rows.Add(new object[] { NewFilterPresenter(filter), true });
                }
            }

            // These sortings go into the orderings grid, so LatchData in LoadPreviewData copies
            // them into the report's list.
            foreach (OrderByColumn column in _report.TemplateOrderByColumns)
            {
                this.orderingsGrid.Rows.Add(new object[] { column, true });
            }
            this.LoadPreviewData();
        }

        /// <summary>
        /// Unlike NewReport, shows only the report's own saved lists, with no template additions.
        /// </summary>
        public void EditReport(GARMEVIO.Enterprise.Models.CustomReports.CustomReport report)
        {
            SetReport(report);

            // Load the report preview
            LoadPreviewData();
        }

        /// <summary>
        /// The single refresh path for the preview. The wait cursor and message set here stay until
        /// OnPreviewLoaded resets them, and LatchData must run before ReloadPreview so the preview
        /// reflects what the grids show.
        /// </summary>
        private void LoadPreviewData()
        {
            ctrCustomReportCloudPreview.Cursor = Cursors.WaitCursor;
            lblFeedback.Text = "Generating preview...";

            // Latch and reload preview
            LatchData();
            ctrCustomReportCloudPreview.ReloadPreview(_report);
        }

        /// <summary>
        /// PreviewLoaded may be raised off the UI thread. The control is touched only through
        /// Invoke in that case; Invoke waits until the UI thread has run the update.
        /// </summary>
        private void OnPreviewLoaded(object sender, EventArgs e)
        {
            Action previewLoaded = (() =>
            {
                ctrCustomReportCloudPreview.Cursor = Cursors.Default;
                lblFeedback.Text = "Previewing a limited number of records (maximum of 50). Run the report to see everything.";
            });

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { previewLoaded(); }));
            }
            else
            {
                previewLoaded();
            }
        }

        /// <summary>
        /// Edits the selected filter row. It rebuilds the dialog from the column's FilterType,
        /// seeds it with the current operator, value and value type, and on OK swaps a new
        /// FilterPresenter into cell 0 and refreshes the preview.
        /// </summary>
        private void FiltersGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = this.filtersGrid.SelectedRows[0];
            FilterPresenter existingFilter = row.Cells[0].Value as FilterPresenter;

            // CreateFilterDialog returns null for any FilterType outside its switch, so
            // double-clicking such a filter does nothing.
            Form filterDialog = CreateFilterDialog(existingFilter.Column);
            if (filterDialog == null)
            {
                return;
            }

            // Load up the dialog with filter values
            var filterValuesProvider = filterDialog as IFilterValuesProvider;
            filterValuesProvider.Operator = existingFilter.Operator;
            filterValuesProvider.FilterValue = existingFilter.Value;
            filterValuesProvider.FilterValueType = existingFilter.FilterValueType;
            if (filterDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Change filter and update the screen
                FilterPresenter newFilter = new FilterPresenter()
                {
                    Label = filterValuesProvider.FilterLabel,
                    Column = existingFilter.Column,
                    Operator = filterValuesProvider.Operator,
                    Value = filterValuesProvider.FilterValue,
                    FilterValueType = filterValuesProvider.FilterValueType
                };
                // The Column instance is the one held by existingFilter. Setting FilterType here
                // changes that object for every list that holds it, and later CreateFilterDialog
                // calls for it pick the new type.
                newFilter.Column.FilterType = filterValuesProvider.FilterType;
                // The row and preview change only when this comparison reports the filters as
                // different.
                if (newFilter != existingFilter)
                {
                    row.Cells[0].Value = newFilter;
                    LoadPreviewData();
                }
            }
        }

        /// <summary>
        /// Columns tab: shows the table layout that stacks the columns grid above the sorting
        /// label, combo and grid. It hides pnlLeftSide, which holds the filters and groupings
        /// grids, and highlights this button.
        /// </summary>
        private void BtnColumns_Click(object sender, EventArgs e)
        {
            this.cbxFilters.Hide();
            this.cbxGrouping.Hide();
            this.cbxOrderings.Hide();
            this.filtersGrid.Hide();
            this.groupingsGrid.Hide();
            this.orderingsGrid.Hide();
            this.pnlLeftSide.Hide();
            this.btnFilters.ForeColor = SystemColors.ControlText;
            this.btnGrouping.ForeColor = SystemColors.ControlText;

            this.tblLyPnlColOrd.Show();
            this.cbxColumns.Show();
            this.columnsGrid.Show();
            this.cbxOrderings.Show();
            this.orderingsGrid.Show();
            this.btnColumns.ForeColor = SystemColors.Highlight;
        }

        /// <summary>
        /// pnlLeftSide holds both the filters and groupings grids at the same spot, so the
        /// groupings grid must be hidden for the filters grid to show.
        /// </summary>
        private void BtnFilters_Click(object sender, EventArgs e)
        {
            this.cbxColumns.Hide();
            this.cbxGrouping.Hide();
            this.cbxOrderings.Hide();
            this.columnsGrid.Hide();
            this.groupingsGrid.Hide();
            this.orderingsGrid.Hide();
            this.tblLyPnlColOrd.Hide();
            this.btnColumns.ForeColor = SystemColors.ControlText;
            this.btnGrouping.ForeColor = SystemColors.ControlText;

            this.pnlLeftSide.Show();
            this.cbxFilters.Show();
            this.filtersGrid.Show();
            this.btnFilters.ForeColor = SystemColors.Highlight;
        }

        /// <summary>
        /// Grouping tab, wired through btnGrouping.Click in InitializeComponent; it mirrors the
        /// Filters tab but shows the grouping combo and grid instead.
        /// </summary>
        private void btnGroups_Click(object sender, EventArgs e)
        {
            this.cbxColumns.Hide();
            this.cbxFilters.Hide();
            this.cbxOrderings.Hide();
            this.tblLyPnlColOrd.Hide();
            this.columnsGrid.Hide();
            this.filtersGrid.Hide();
            this.orderingsGrid.Hide();
            this.btnFilters.ForeColor = SystemColors.ControlText;
            this.btnColumns.ForeColor = SystemColors.ControlText;

            this.pnlLeftSide.Show();
            this.cbxGrouping.Show();
            this.groupingsGrid.Show();
            this.btnGrouping.ForeColor = SystemColors.Highlight;
        }

        /// <summary>
        /// Hides every combo and grid, then shows only the sorting combo and grid and clears all
        /// three button highlights. It leaves tblLyPnlColOrd and pnlLeftSide as they were.
        /// </summary>
        private void btnOrderings_Click(object sender, EventArgs e)
        {
            this.cbxColumns.Hide();
            this.cbxFilters.Hide();
            this.cbxOrderings.Hide();
            this.columnsGrid.Hide();
            this.filtersGrid.Hide();
            this.orderingsGrid.Hide();
            this.btnFilters.ForeColor = SystemColors.ControlText;
            this.btnColumns.ForeColor = SystemColors.ControlText;
            this.btnGrouping.ForeColor = SystemColors.ControlText;

            this.cbxOrderings.Show();
            this.orderingsGrid.Show();
        }

        /// <summary>
        /// LatchData runs first so the report that is saved or run matches the screen. A key
        /// outside the three cases only latches.
        /// </summary>
        private void Toolbar_ToolClick(object sender, ToolClickEventArgs e)
        {
            LatchData();
            switch(e.Tool.Key)
            {
                case "SaveAndRun":
                    WorkItem.SaveAndBeginRunReport(_report);
                    break;
                case "SaveReport":
                    {
                        // The save dialog is seeded with the report. On OK its name, description,
                        // privacy and folder are copied back; WorkItem.SaveReport runs after the
                        // dialog whether or not it returned OK.
                        frmSaveReport frm = new frmSaveReport(_report);
                        
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            _report.Name = frm.ReportName;
                            tbxName.Text = _report.Name;
                            _report.Description = frm.Description;
                            _report.IsPrivate = frm.IsPrivate;
                            // With no folder chosen, the report keeps its current Folder and
                            // FolderId.
                            if (frm.Folder != null)
                            {
                                _report.Folder = frm.Folder.FolderName;
                                _report.FolderId = frm.Folder.FolderId;
                            }
                        }
                        WorkItem.SaveReport(_report);
                    }
                    break;
                case "Run":
                    WorkItem.BeginRunReport(_report);
                    break;
            }
        }

        /// <summary>
        /// Sorted makes the combo order its items by display text, so the column list shows
        /// alphabetically each time it opens.
        /// </summary>
        private void SetupColumnEvents()
        {
            this.cbxColumns.Items.Add(_addColumn);
            this.cbxColumns.SelectedIndex = 0;
            this.cbxColumns.DropDown += ColumnsCombo_DropDown;
            this.cbxColumns.DropDownClosed += ColumnsCombo_DropDownClosed;
            this.cbxColumns.SelectionChangeCommitted += ColumnsCombo_SelectionChangeCommitted;
            this.cbxColumns.Sorted = true;
            this.columnsGrid.CellContentClick += ColumnsGrid_CellContentClick;

            // Setup drag and drop for the columns grid
            this.columnsGrid.AllowDrop = true;
            this.columnsGrid.MouseMove += ColumnsGrid_MouseMove;
            this.columnsGrid.MouseDown += ColumnsGrid_MouseDown;
            this.columnsGrid.DragOver += ColumnsGrid_DragOver;
            this.columnsGrid.DragDrop += ColumnsGrid_DragDrop;
        }

        /// <summary>
        /// Offers every template column not yet in the columns grid: template {A,B,C} with B in the
        /// grid gives A and C. The exclusion relies on how Column instances compare in a HashSet.
        /// </summary>
        private void ColumnsCombo_DropDown(object sender, EventArgs e)
        {
            // Show list of available columns, minus what we already have
            this.cbxColumns.Items.Clear();
            HashSet<Column> reportColumns = new HashSet<Column>(_report.TemplateColumns);
            reportColumns.ExceptWith(ColumnsInGrid(this.columnsGrid));
            this.cbxColumns.Items.AddRange(reportColumns.ToArray());
        }

        /// <summary>
        /// Runs after every close, including one that committed a pick, so the combo always returns
        /// to its placeholder prompt.
        /// </summary>
        private void ColumnsCombo_DropDownClosed(object sender, EventArgs e)
        {
            this.cbxColumns.Items.Clear();
            this.cbxColumns.Items.Add(_addColumn);
            this.cbxColumns.SelectedIndex = 0;
        }

        /// <summary>
        /// Appends the picked column as the last grid row, with true in the remove cell, and
        /// refreshes the preview.
        /// </summary>
        private void ColumnsCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Add the new column and display
            GARMEVIO.Enterprise.Models.CustomReports.Column column = cbxColumns.SelectedItem as GARMEVIO.Enterprise.Models.CustomReports.Column;
            this.columnsGrid.Rows.Add(new object[] { column, true });
            LoadPreviewData();
        }

        /// <summary>
        /// Removing a column also drops the grouping and the sorting that refer to it. Sortings
        /// hold OrderByColumn rather than Column, so both loops match on Name, and each stops at
        /// the first match.
        /// </summary>
        private void ColumnsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // We are only interested in the second column (the one with the "X")
            if (e.ColumnIndex != 1)
            {
                return;
            }

            // Remove row from column grid
            DataGridViewRow row = this.columnsGrid.SelectedRows[0];
            Column column = row.Cells[0].Value as Column;
            this.columnsGrid.Rows.RemoveAt(row.Index);

            // Remove column from grouping grid
            int rowNumber = 0;
            // The loop breaks right after RemoveAt because the row collection has just changed
            // under the foreach; rowNumber tracks the index by hand.
            foreach (DataGridViewRow groupingRow in this.groupingsGrid.Rows)
            {
                GARMEVIO.Enterprise.Models.CustomReports.Column groupingColumn = groupingRow.Cells[0].Value as GARMEVIO.Enterprise.Models.CustomReports.Column;
                if(groupingColumn.Name == column.Name)
                {
                    // Found the column in the grid
                    this.groupingsGrid.Rows.RemoveAt(rowNumber);
                    break;
                }
                rowNumber++;
            }

            // Remove column from ordering grid
            rowNumber = 0;
            foreach (DataGridViewRow orderedRow in this.orderingsGrid.Rows)
            {
                GARMEVIO.Enterprise.Models.CustomReports.OrderByColumn orderingColumn = orderedRow.Cells[0].Value as GARMEVIO.Enterprise.Models.CustomReports.OrderByColumn;
                if (orderingColumn.Name == column.Name)
                {
                    // Found the column in the grid
                    this.orderingsGrid.Rows.RemoveAt(rowNumber);
                    break;
                }
                rowNumber++;
            }

            // If this removal emptied the groupings grid, the group options panel hides.
            SetGroupOptionsVisibility();
            LoadPreviewData();
        }        

        /// <summary>
        /// Mirrors a column move in a results grid whose columns carry the model Column in Tag. It
        /// finds the row holding that same Column, removes it and reinserts it at the new
        /// DisplayIndex, so the row order follows the displayed column order.
        /// </summary>
        private void ResultsGrid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Find the column in the list grid
            Column column = e.Column.Tag as Column;
            int index = -1;
            foreach (DataGridViewRow row in this.columnsGrid.Rows)
            {
                if (row.Cells[0].Value as Column == column)
                {
                    index = row.Index;
                    break;
                }
            }

            // Remove it and re-add at the new location
            this.columnsGrid.Rows.RemoveAt(index);
            this.columnsGrid.Rows.Insert(e.Column.DisplayIndex, new object[] { column, true });
        }

        /// <summary>
        /// Starts a drag only while the left button is held and the pointer has left the drag box.
        /// The row object pressed in MouseDown is the drag data, and DoDragDrop returns only after
        /// the drop ends.
        /// </summary>
        private void ColumnsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if(_dragBoxFromMouseDown != Rectangle.Empty &&
                    !_dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    DragDropEffects dropEffect = this.columnsGrid.DoDragDrop(
                        this.columnsGrid.Rows[_columnsRowIndexFromMouseDown],
                        DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// HitTest returns RowIndex -1 for points off any row; in that case the box is cleared so
        /// MouseMove never starts a drag.
        /// </summary>
        private void ColumnsGrid_MouseDown(object sender, MouseEventArgs e)
        {
            _columnsRowIndexFromMouseDown = this.columnsGrid.HitTest(e.X, e.Y).RowIndex;
            if (_columnsRowIndexFromMouseDown != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                _dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                _dragBoxFromMouseDown = Rectangle.Empty;
        }

        /// <summary>
        /// Accepts anything dragged over the grid as a move; DragDrop then reads the data back as a
        /// DataGridViewRow.
        /// </summary>
        private void ColumnsGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The target index is taken before the source row is removed. Rows A,B,C,D dragging A (0)
        /// onto C (2): removal gives B,C,D and insert at 2 gives B,C,A,D. Dragging D (3) onto B (1)
        /// gives A,D,B,C.
        /// </summary>
        private void ColumnsGrid_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = this.columnsGrid.PointToClient(new Point(e.X, e.Y));
            
            int rowIndexOfItemUnderMouseToDrop = this.columnsGrid.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if(rowIndexOfItemUnderMouseToDrop == -1)
            {
                // A drop below the last row targets Count-1, which after the source row is removed
                // equals the new count: with 4 rows the target is 3, and inserting at 3 into the
                // remaining 3 rows appends.
                rowIndexOfItemUnderMouseToDrop = this.columnsGrid.Rows.Count - 1;
            }

            if (e.Effect == DragDropEffects.Move)
            {
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                this.columnsGrid.Rows.RemoveAt(_columnsRowIndexFromMouseDown);
                this.columnsGrid.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);

                // Stores the new order on the report; LoadPreviewData then latches all sections
                // again.
                _report.Columns = new List<GARMEVIO.Enterprise.Models.CustomReports.Column>(this.ColumnsInGrid(this.columnsGrid));
                LoadPreviewData();
            }
        }

        /// <summary>
        /// Grouping rows reorder by drag exactly like the columns grid. A change in the options
        /// panel's visibility resizes the preview, and each group checkbox reloads the preview
        /// unless SetReport is filling the controls.
        /// </summary>
        private void SetupGroupingEvents()
        {
            // Allow the grouping items to reorder
            this.groupingsGrid.AllowDrop = true;

            this.cbxGrouping.Items.Add(_addGrouping);
            this.cbxGrouping.SelectedIndex = 0;
            this.cbxGrouping.DropDown += GroupingCombo_DropDown;
            this.cbxGrouping.DropDownClosed += GroupingCombo_DropDownClosed;
            this.cbxGrouping.SelectionChangeCommitted += GroupingCombo_SelectionChangeCommitted;
            this.cbxGrouping.Sorted = true;
            this.groupingsGrid.CellContentClick += GroupingsGrid_CellContentClick;
            this.groupingsGrid.MouseMove += GroupingsGrid_MouseMove;
            this.groupingsGrid.MouseDown += GroupingsGrid_MouseDown;
            this.groupingsGrid.DragOver += GroupingsGrid_DragOver;
            this.groupingsGrid.DragDrop += GroupingsGrid_DragDrop;

            this.groupOptionsPanel.VisibleChanged += (s, e) => this.ResizePreviewPanel();
            this.chkGroupDetails.CheckedChanged += (s, e) => GroupOptionsChanged();
            this.chkGroupSubtotals.CheckedChanged += (s, e) => GroupOptionsChanged();
            this.chkGroupGrandTotal.CheckedChanged += (s, e) => GroupOptionsChanged();
        }

        /// <summary>
        /// Sorting rows can be added with a direction dialog, removed, edited by double-click and
        /// reordered by drag.
        /// </summary>
        private void SetupOrderingsEvents()
        {
            // Allow the ordering items to reorder
            this.orderingsGrid.AllowDrop = true;

            this.cbxOrderings.Items.Add(_addOrdering);
            this.cbxOrderings.SelectedIndex = 0;
            this.cbxOrderings.DropDown += CbxOrderings_DropDown;
            this.cbxOrderings.DropDownClosed += CbxOrderings_DropDownClosed;
            this.cbxOrderings.SelectionChangeCommitted += CbxOrderings_SelectionChangeCommitted;
            this.cbxOrderings.Sorted = true;
            this.orderingsGrid.CellContentClick += OrderingsGrid_CellContentClick;
            this.orderingsGrid.CellDoubleClick += OrderingsGrid_CellDoubleClick;

            // Setup drag and drop for the orderings grid
            this.orderingsGrid.MouseMove += OrderingsGrid_MouseMove;
            this.orderingsGrid.MouseDown += OrderingsGrid_MouseDown;
            this.orderingsGrid.DragDrop += OrderingsGrid_DragDrop;
            this.orderingsGrid.DragOver += OrderingsGrid_DragOver;
        }

        /// <summary>
        /// Keeps the sorting's Name and CustomFieldDefinitionId and takes only the new SortOrder
        /// from frmChooseOrder. The preview reloads only when the comparison reports a change.
        /// </summary>
        private void OrderingsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = this.orderingsGrid.SelectedRows[0];
            OrderByColumn existingOrderByColumn = row.Cells[0].Value as OrderByColumn;

            var filterDialog = new frmChooseOrder(existingOrderByColumn.Name);
            if (filterDialog.ShowDialog(this) == DialogResult.OK)
            {                
                OrderByColumn newOrderByColumn = new OrderByColumn() { Name = existingOrderByColumn.Name, SortOrder = filterDialog.OrderValue, CustomFieldDefinitionId = existingOrderByColumn.CustomFieldDefinitionId };
                if (newOrderByColumn != existingOrderByColumn)
                {
                    row.Cells[0].Value = newOrderByColumn;
                    LoadPreviewData();
                }
            }
        }

        private void OrderingsGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Same reorder arithmetic as the columns grid, using the row index saved in
        /// OrderingsGrid_MouseDown.
        /// </summary>
        private void OrderingsGrid_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = this.orderingsGrid.PointToClient(new Point(e.X, e.Y));

            int rowIndexOfItemUnderMouseToDrop = this.orderingsGrid.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (rowIndexOfItemUnderMouseToDrop == -1)
            {
                rowIndexOfItemUnderMouseToDrop = this.orderingsGrid.Rows.Count - 1;
            }

            if (e.Effect == DragDropEffects.Move)
            {
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                this.orderingsGrid.Rows.RemoveAt(_orderingRowIndexFromMouseDown);
                this.orderingsGrid.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);

                _report.OrderByColumns = new List<OrderByColumn>(this.OrderColumnsInGrid(this.orderingsGrid));
                LoadPreviewData();
            }
        }

        /// <summary>
        /// The row index is kept per grid, but the drag box is shared with the other grids and
        /// overwritten by each MouseDown.
        /// </summary>
        private void OrderingsGrid_MouseDown(object sender, MouseEventArgs e)
        {
            _orderingRowIndexFromMouseDown = this.orderingsGrid.HitTest(e.X, e.Y).RowIndex;
            if (_orderingRowIndexFromMouseDown != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                _dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                _dragBoxFromMouseDown = Rectangle.Empty;
        }

        /// <summary>
        /// Drags the row recorded by OrderingsGrid_MouseDown once the pointer leaves the shared
        /// drag box.
        /// </summary>
        private void OrderingsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (_dragBoxFromMouseDown != Rectangle.Empty &&
                    !_dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    DragDropEffects dropEffect = this.orderingsGrid.DoDragDrop(
                        this.orderingsGrid.Rows[_orderingRowIndexFromMouseDown],
                        DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Removes only the sorting row; the columns and groupings grids are left alone.
        /// </summary>
        private void OrderingsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // We are only interested in the second column (the X in the list grid)
            if (e.ColumnIndex != 1)
            {
                return;
            }

            // Remove row
            DataGridViewRow row = this.orderingsGrid.SelectedRows[0];
            var orderedColumn = row.Cells[0].Value as OrderByColumn;
            this.orderingsGrid.Rows.RemoveAt(row.Index);            
            LoadPreviewData();
        }

        /// <summary>
        /// The sorting is added only when the direction dialog returns OK. It copies Name and
        /// CustomFieldDefinitionId from the picked Column.
        /// </summary>
        private void CbxOrderings_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Add the new column to orderings
            Column sortingColumn = cbxOrderings.SelectedItem as Column;
            var filterDialog = new frmChooseOrder(sortingColumn.Name);
            if (filterDialog.ShowDialog(this) == DialogResult.OK)
            {
                OrderByColumn orderByColumn = new OrderByColumn() { Name = sortingColumn.Name, SortOrder = filterDialog.OrderValue, CustomFieldDefinitionId = sortingColumn.CustomFieldDefinitionId };
                this.orderingsGrid.Rows.Add(new object[] { orderByColumn, true });
                LoadPreviewData();
            }
        }

        /// <summary>
        /// Puts the placeholder prompt back at index 0 after every close.
        /// </summary>
        private void CbxOrderings_DropDownClosed(object sender, EventArgs e)
        {
            this.cbxOrderings.Items.Clear();
            this.cbxOrderings.Items.Add(_addOrdering);
            this.cbxOrderings.SelectedIndex = 0;
        }

        /// <summary>
        /// Offers the columns in the columns grid that are not yet sorted. The two lists hold
        /// different types, so they are matched by Name: a columns grid of A,B,C with a sorting on
        /// B gives A and C.
        /// </summary>
        private void CbxOrderings_DropDown(object sender, EventArgs e)
        {
            // Show list of available columns, minus what we already have
            this.cbxOrderings.Items.Clear();
            HashSet<Column> reportColumns = new HashSet<Column>(ColumnsInGrid(this.columnsGrid));
            HashSet<Column> intersection = new HashSet<Column>();
            HashSet<OrderByColumn> sortColumns = new HashSet<OrderByColumn>(OrderColumnsInGrid(this.orderingsGrid));
            foreach (var col in reportColumns)
            {
                foreach (var sortCol in sortColumns)
                {
                    if (col.Name == sortCol.Name)
                    {
                        intersection.Add(col);
                    }
                }
            }

            reportColumns.ExceptWith(intersection);
            this.cbxOrderings.Items.AddRange(reportColumns.ToArray());
        }

        /// <summary>
        /// Removes the selected grouping, then hides the options panel if none remain.
        /// </summary>
        private void GroupingsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // We are only interested in the second column (the ones with the "X")
            if(e.ColumnIndex != 1)
            {
                return;
            }

            // Grab the column and remove from grid 
            DataGridViewRow row = this.groupingsGrid.SelectedRows[0];
            int index = row.Index;
            this.groupingsGrid.Rows.RemoveAt(index);
            SetGroupOptionsVisibility();

            LoadPreviewData();
        }

        /// <summary>
        /// Only columns already in the columns grid can be grouped, minus those already grouped;
        /// both lists hold Column, so a plain set difference is enough.
        /// </summary>
        private void GroupingCombo_DropDown(object sender, EventArgs e)
        {
            // Show list of available columns, minus what we already have and minus what is in the grouping filter
            this.cbxGrouping.Items.Clear();
            HashSet<Column> reportColumns = new HashSet<Column>(ColumnsInGrid(this.columnsGrid));
            reportColumns.ExceptWith(ColumnsInGrid(this.groupingsGrid));
            this.cbxGrouping.Items.AddRange(reportColumns.ToArray());
        }

        private void GroupingCombo_DropDownClosed(object sender, EventArgs e)
        {
            this.cbxGrouping.Items.Clear();
            this.cbxGrouping.Items.Add(_addGrouping);
            this.cbxGrouping.SelectedIndex = 0;
        }

        /// <summary>
        /// The first grouping added makes the options panel visible, which in turn resizes the
        /// preview.
        /// </summary>
        private void GroupingCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Add the new grouping column
            GARMEVIO.Enterprise.Models.CustomReports.Column column = cbxGrouping.SelectedItem as GARMEVIO.Enterprise.Models.CustomReports.Column;
            this.groupingsGrid.Rows.Add(new object[] { column, true });
            SetGroupOptionsVisibility();

            LoadPreviewData();
        }

        /// <summary>
        /// Drags the row recorded by GroupingsGrid_MouseDown once the pointer leaves the shared
        /// drag box.
        /// </summary>
        private void GroupingsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (_dragBoxFromMouseDown != Rectangle.Empty &&
                    !_dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    DragDropEffects dropEffect = this.groupingsGrid.DoDragDrop(
                        this.groupingsGrid.Rows[_groupingRowIndexFromMouseDown],
                        DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Records the pressed grouping row and centres the shared drag box on the press, or clears
        /// it when no row was hit.
        /// </summary>
        private void GroupingsGrid_MouseDown(object sender, MouseEventArgs e)
        {
            _groupingRowIndexFromMouseDown = this.groupingsGrid.HitTest(e.X, e.Y).RowIndex;
            if (_groupingRowIndexFromMouseDown != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                _dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                _dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void GroupingsGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Same reorder arithmetic as the columns grid, then writes the new grouping order to the
        /// report.
        /// </summary>
        private void GroupingsGrid_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = this.groupingsGrid.PointToClient(new Point(e.X, e.Y));

            int rowIndexOfItemUnderMouseToDrop = this.groupingsGrid.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (rowIndexOfItemUnderMouseToDrop == -1)
            {
                rowIndexOfItemUnderMouseToDrop = this.groupingsGrid.Rows.Count - 1;
            }

            if (e.Effect == DragDropEffects.Move)
            {
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                this.groupingsGrid.Rows.RemoveAt(_groupingRowIndexFromMouseDown);
                this.groupingsGrid.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);

                _report.Groupings = new List<GARMEVIO.Enterprise.Models.CustomReports.Column>(this.ColumnsInGrid(this.groupingsGrid));
                LoadPreviewData();
            }
        }

        /// <summary>
        /// Visible exactly when at least one grouping exists. A real change raises VisibleChanged,
        /// which runs ResizePreviewPanel.
        /// </summary>
        private void SetGroupOptionsVisibility()
        {
            this.groupOptionsPanel.Visible = (this.groupingsGrid.Rows.Count > 0);
        }

        /// <summary>
        /// Shrinks the preview panel by the options panel height when the options appear, and grows
        /// it back when they hide. The Bottom checks keep repeated calls from doing this twice.
        /// With the designer sizes, panel1's bottom is 544, the same as pnlBottomPart's; showing
        /// the 20-pixel options panel makes the height 458 so panel1 ends at 524, where the options
        /// panel sits, and hiding it restores 478.
        /// </summary>
        private void ResizePreviewPanel()
        {
            if (this.groupOptionsPanel.Visible)
            {
                if (this.panel1.Bottom >= this.pnlBottomPart.Bottom)
                {
                    this.panel1.Height -= this.groupOptionsPanel.Height;
                }
            }
            else
            {
                if (this.panel1.Bottom < this.pnlBottomPart.Bottom)
                {
                    this.panel1.Height += this.groupOptionsPanel.Height;
                }
            }
        }

        /// <summary>
        /// Skips the reload while SetReport is setting the checkboxes from the report.
        /// </summary>
        private void GroupOptionsChanged()
        {
            if (!_settingReport)
            {
                LoadPreviewData();
            }
        }

        /// <summary>
        /// Filters have no drag reordering; editing by double-click is wired in the constructor.
        /// </summary>
        private void SetupFilterEvents()
        {
            this.cbxFilters.Items.Add(_addFilter);
            this.cbxFilters.SelectedIndex = 0;
            this.cbxFilters.DropDown += FiltersCombo_DropDown;
            this.cbxFilters.DropDownClosed += FiltersCombo_DropDownClosed;
            this.cbxFilters.SelectionChangeCommitted += FiltersCombo_SelectionChangeCommitted;
            this.cbxFilters.Sorted = true;
            this.filtersGrid.CellContentClick += FiltersGrid_CellContentClick;
        }

        /// <summary>
        /// Lists every template column whose FilterType is not None, whether or not it is in the
        /// columns grid or already filtered, so the same column can be filtered more than once.
        /// </summary>
        private void FiltersCombo_DropDown(object sender, EventArgs e)
        {
            this.cbxFilters.Items.Clear();
            this.cbxFilters.Items.AddRange(_report.TemplateColumns.Where(c => c.FilterType != FilterType.None).ToArray());
        }

        private void FiltersCombo_DropDownClosed(object sender, EventArgs e)
        {
            this.cbxFilters.Items.Clear();
            this.cbxFilters.Items.Add(_addFilter);
            this.cbxFilters.SelectedIndex = 0;
        }

        /// <summary>
        /// A row holding the bare Column is added before the dialog opens. On OK its cell 0 is
        /// replaced with a FilterPresenter; on cancel the row is removed again by the index that
        /// Rows.Add returned.
        /// </summary>
        private void FiltersCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Add new filter to screen
            GARMEVIO.Enterprise.Models.CustomReports.Column column = cbxFilters.SelectedItem as GARMEVIO.Enterprise.Models.CustomReports.Column;

            // How are we going to filter this column?
            Form filterDialog = CreateFilterDialog(column);
            if (filterDialog == null)
            {
                // The filter dialog for unsupported types failed.
                return;
            }

            // Add to the screen
            int index = this.filtersGrid.Rows.Add(new object[] { column, true });

            // Load the filter up, so we can write back in one command
            if (filterDialog.ShowDialog(this) == DialogResult.OK)
            {
                IFilterValuesProvider filterValuesProvider = filterDialog as IFilterValuesProvider;
                // Add to the column and update the report
                column.FilterType = filterValuesProvider.FilterType;
                FilterPresenter filter = new FilterPresenter()
                {
                    Label = filterValuesProvider.FilterLabel,
                    Column = column,
                    Operator = filterValuesProvider.Operator,
                    Value = filterValuesProvider.FilterValue,
                    FilterValueType = filterValuesProvider.FilterValueType
                };
                this.filtersGrid.Rows[index].Cells[0].Value = filter;

                // Reload the data preview with the new filter
                LoadPreviewData();
            }
            else
            {
                // Cancelled, so remove item
                this.filtersGrid.Rows.RemoveAt(index);
            }
        }

        /// <summary>
        /// Removes the selected filter row and refreshes the preview without it.
        /// </summary>
        private void FiltersGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // We are only interested in the second column (the ones with the "X")
            if(e.ColumnIndex != 1)
            {
                return;
            }

            // Update the selection
            DataGridViewRow row = this.filtersGrid.SelectedRows[0];
            int index = row.Index;
            this.filtersGrid.Rows.RemoveAt(index);

            // Reload the data preview with the new filter
            LoadPreviewData();
        }

        /// <summary>
        /// Maps a column's FilterType to its dialog. Any type not listed, such as None, yields
        /// null, and both callers return early in that case.
        /// </summary>
        private Form CreateFilterDialog(Column column)
        {
            Form filterDialog = null;
            switch (column.FilterType)
            {
                case FilterType.Bool:
                    filterDialog = new frmBooleanFilter(column.Name);
                    break;

                // Date, DateTime and DateRange share one range dialog, which receives the type so
                // it can adjust itself.
                case FilterType.Date:
                    filterDialog = new frmDateRangeFilter(column.Name, column.FilterType);
                    break;

                case FilterType.DateTime:
                    filterDialog = new frmDateRangeFilter(column.Name, column.FilterType);
                    break;

                case FilterType.DateRange:
                    filterDialog = new frmDateRangeFilter(column.Name, column.FilterType);
                    break;

                // Decimal and Integer share frmNumericFilter and differ only in the third
                // constructor argument.
                case FilterType.Decimal:
                    filterDialog = new frmNumericFilter(column.Name, true, false);
                    break;

                case FilterType.Integer:
                    filterDialog = new frmNumericFilter(column.Name, true, true);
                    break;

                case FilterType.Text:
                    filterDialog = new frmTextFilter(column.Name);
                    break;

                case FilterType.Guid:
                    filterDialog = new frmGuidFilter(column.Name);
                    break;
            }
            return filterDialog;
        }

        /// <summary>
        /// Copies the five displayed fields of a stored Filter into a new presenter for the grid.
        /// </summary>
        private FilterPresenter NewFilterPresenter(Filter filter)
        {
            return new FilterPresenter()
            {
                Label = filter.Label,
                Column = filter.Column,
                Operator = filter.Operator,
                Value = filter.Value,
                FilterValueType = filter.FilterValueType,
            };
        }

        /// <summary>
        /// Reads cell 0 of every row in display order with an "as" cast, so the returned order is
        /// the on-screen order. It serves both the columns and the groupings grids.
        /// </summary>
        private List<Column> ColumnsInGrid(DataGridView grid)
        {
            List<Column> columns = new List<Column>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                columns.Add(row.Cells[0].Value as Column);
            }
            return columns;
        }

        /// <summary>
        /// Same as ColumnsInGrid for the sortings grid, whose cells hold OrderByColumn.
        /// </summary>
        private List<OrderByColumn> OrderColumnsInGrid(DataGridView grid)
        {
            List<OrderByColumn> columns = new List<OrderByColumn>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                columns.Add(row.Cells[0].Value as OrderByColumn);
            }
            return columns;
        }

        /// <summary>
        /// Clears all four grids before loading, so rows from a previously edited report never
        /// carry over. The _settingReport flag covers the checkbox assignments, and the method ends
        /// on the Columns tab.
        /// </summary>
        private void SetReport(GARMEVIO.Enterprise.Models.CustomReports.CustomReport report)
        {
            _settingReport = true;
            _report = report;

            this.tbxName.Text = _report.Name;

            // Clear all the grids
            this.columnsGrid.Rows.Clear();
            this.groupingsGrid.Rows.Clear();
            this.filtersGrid.Rows.Clear();
            this.orderingsGrid.Rows.Clear();

            // Load columns into grid
            foreach (Column column in _report.Columns)
            {
                this.columnsGrid.Rows.Add(new object[] { column, true });
            }

            // Load groupings
            foreach (Column column in _report.Groupings)
            {
                this.groupingsGrid.Rows.Add(new object[] { column, true });
            }

            // Load Orderings
            foreach (OrderByColumn column in _report.OrderByColumns)
            {
                this.orderingsGrid.Rows.Add(new object[] {column, true});
            }

            // Each assignment may raise CheckedChanged; _settingReport keeps GroupOptionsChanged
            // from reloading the preview here.
            this.chkGroupDetails.Checked = _report.GroupOptions.Details;
            this.chkGroupSubtotals.Checked = _report.GroupOptions.Subtotals;
            this.chkGroupGrandTotal.Checked = _report.GroupOptions.GrandTotal;
            // Runs after the groupings are loaded, so the options panel shows only when the report
            // has groupings.
            SetGroupOptionsVisibility();

            // Load filters into grid
            foreach (Filter filter in _report.Filters)
            {
                this.filtersGrid.Rows.Add(new object[] { NewFilterPresenter(filter), true });
            }

            BtnColumns_Click(this, EventArgs.Empty);
            _settingReport = false;
        }
        /// <summary>
        /// Copies the name, the three grids, the group checkboxes and the filter rows into the
        /// report. Each list property receives a freshly built List in on-screen order.
        /// </summary>
        private void LatchData()
        {
            // Is there anything on screen that needs to be saved back to the report?
            _report.Name = this.tbxName.Text;

            // Columns
            _report.Columns = new List<Column>(ColumnsInGrid(this.columnsGrid));

            // Groupings
            _report.Groupings = new List<Column>(ColumnsInGrid(this.groupingsGrid));

            // Orderings
            _report.OrderByColumns = new List<OrderByColumn>(OrderColumnsInGrid(this.orderingsGrid));

            // Group Options
            _report.GroupOptions.Details = this.chkGroupDetails.Checked;
            _report.GroupOptions.Subtotals = this.chkGroupSubtotals.Checked;
            _report.GroupOptions.GrandTotal = this.chkGroupGrandTotal.Checked;

            // Filters
            _report.Filters = new List<Filter>();
            foreach (DataGridViewRow row in this.filtersGrid.Rows)
            {
                _report.Filters.Add(row.Cells[0].Value as Filter);
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the toolbars manager created with it.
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
        /// Builds the layout. All four grids are read-only with programmatic edit mode, so rows
        /// change only through the handlers above, and the remove column is a checkbox cell given
        /// true when a row is added. The group options panel starts hidden, and the toolbar
        /// ToolClick and Grouping button handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrReportDetail_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLeftSide = new System.Windows.Forms.Panel();
            this.groupingsGrid = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.filtersGrid = new System.Windows.Forms.DataGridView();
            this.FilColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupOptionsPanel = new System.Windows.Forms.Panel();
            this.chkGroupGrandTotal = new System.Windows.Forms.CheckBox();
            this.chkGroupSubtotals = new System.Windows.Forms.CheckBox();
            this.chkGroupDetails = new System.Windows.Forms.CheckBox();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ctrCustomReportCloudPreview = new ctrCustomReportCloud();
            this.pnlBottomPart = new System.Windows.Forms.Panel();
            this.tblLyPnlColOrd = new System.Windows.Forms.TableLayoutPanel();
            this.columnsGrid = new System.Windows.Forms.DataGridView();
            this.ColColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.orderingsGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cbxOrderings = new System.Windows.Forms.ComboBox();
            this.cbxColumns = new System.Windows.Forms.ComboBox();
            this.cbxFilters = new System.Windows.Forms.ComboBox();
            this.btnGrouping = new System.Windows.Forms.Button();
            this.btnFilters = new System.Windows.Forms.Button();
            this.btnColumns = new System.Windows.Forms.Button();
            this.cbxGrouping = new System.Windows.Forms.ComboBox();
            this._ctrReportDetail_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrReportDetail_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrReportDetail_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblOrdering = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.ctrReportDetail_Fill_Panel.ClientArea.SuspendLayout();
            this.ctrReportDetail_Fill_Panel.SuspendLayout();
            this.pnlLeftSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupingsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtersGrid)).BeginInit();
            this.groupOptionsPanel.SuspendLayout();
            this.pnlBottomPart.SuspendLayout();
            this.tblLyPnlColOrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderingsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxName
            // 
            this.tbxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxName.Location = new System.Drawing.Point(14, 17);
            this.tbxName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(318, 26);
            this.tbxName.TabIndex = 0;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarsManager.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbar_ToolClick);
            // 
            // ctrReportDetail_Fill_Panel
            // 
            this.ctrReportDetail_Fill_Panel.ClientArea.Controls.Add(this.groupOptionsPanel);
            this.ctrReportDetail_Fill_Panel.ClientArea.Controls.Add(this.lblFeedback);
            this.ctrReportDetail_Fill_Panel.ClientArea.Controls.Add(this.panel1);
            this.ctrReportDetail_Fill_Panel.ClientArea.Controls.Add(this.pnlBottomPart);
            this.ctrReportDetail_Fill_Panel.ClientArea.Controls.Add(this.tbxName);
            this.ctrReportDetail_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrReportDetail_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrReportDetail_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrReportDetail_Fill_Panel.Name = "ctrReportDetail_Fill_Panel";
            this.ctrReportDetail_Fill_Panel.Size = new System.Drawing.Size(724, 561);
            this.ctrReportDetail_Fill_Panel.TabIndex = 0;
            // 
            // pnlLeftSide
            // 
            this.pnlLeftSide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLeftSide.Controls.Add(this.groupingsGrid);
            this.pnlLeftSide.Controls.Add(this.filtersGrid);
            this.pnlLeftSide.Location = new System.Drawing.Point(0, 59);
            this.pnlLeftSide.Name = "pnlLeftSide";
            this.pnlLeftSide.Size = new System.Drawing.Size(186, 419);
            this.pnlLeftSide.TabIndex = 10;
            // 
            // groupingsGrid
            // 
            this.groupingsGrid.AllowUserToAddRows = false;
            this.groupingsGrid.AllowUserToDeleteRows = false;
            this.groupingsGrid.AllowUserToResizeColumns = false;
            this.groupingsGrid.AllowUserToResizeRows = false;
            this.groupingsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupingsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.groupingsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.groupingsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.groupingsGrid.ColumnHeadersVisible = false;
            this.groupingsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.Checked});
            this.groupingsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.groupingsGrid.GridColor = System.Drawing.SystemColors.Control;
            this.groupingsGrid.Location = new System.Drawing.Point(3, 3);
            this.groupingsGrid.MultiSelect = false;
            this.groupingsGrid.Name = "groupingsGrid";
            this.groupingsGrid.ReadOnly = true;
            this.groupingsGrid.RowHeadersVisible = false;
            this.groupingsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.groupingsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.groupingsGrid.Size = new System.Drawing.Size(180, 413);
            this.groupingsGrid.TabIndex = 1;
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.HeaderText = "Grouping";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // Checked
            // 
            this.Checked.HeaderText = "Remove";
            this.Checked.MinimumWidth = 20;
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = true;
            this.Checked.Width = 20;
            // 
            // filtersGrid
            // 
            this.filtersGrid.AllowUserToAddRows = false;
            this.filtersGrid.AllowUserToDeleteRows = false;
            this.filtersGrid.AllowUserToResizeColumns = false;
            this.filtersGrid.AllowUserToResizeRows = false;
            this.filtersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.filtersGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.filtersGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.filtersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.filtersGrid.ColumnHeadersVisible = false;
            this.filtersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FilColumn1,
            this.FilColumn2});
            this.filtersGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.filtersGrid.GridColor = System.Drawing.SystemColors.Control;
            this.filtersGrid.Location = new System.Drawing.Point(3, 3);
            this.filtersGrid.MultiSelect = false;
            this.filtersGrid.Name = "filtersGrid";
            this.filtersGrid.ReadOnly = true;
            this.filtersGrid.RowHeadersVisible = false;
            this.filtersGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.filtersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.filtersGrid.Size = new System.Drawing.Size(180, 413);
            this.filtersGrid.TabIndex = 3;
            // 
            // FilColumn1
            // 
            this.FilColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FilColumn1.HeaderText = "ColumnNameColumn";
            this.FilColumn1.Name = "FilColumn1";
            this.FilColumn1.ReadOnly = true;
            this.FilColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // FilColumn2
            // 
            this.FilColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.NullValue = false;
            this.FilColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.FilColumn2.FillWeight = 5F;
            this.FilColumn2.HeaderText = "Remove";
            this.FilColumn2.MinimumWidth = 20;
            this.FilColumn2.Name = "FilColumn2";
            this.FilColumn2.ReadOnly = true;
            this.FilColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FilColumn2.ToolTipText = "Remove";
            this.FilColumn2.Width = 20;
            // 
            // groupOptionsPanel
            // 
            this.groupOptionsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupOptionsPanel.Controls.Add(this.chkGroupGrandTotal);
            this.groupOptionsPanel.Controls.Add(this.chkGroupSubtotals);
            this.groupOptionsPanel.Controls.Add(this.chkGroupDetails);
            this.groupOptionsPanel.Location = new System.Drawing.Point(209, 524);
            this.groupOptionsPanel.Name = "groupOptionsPanel";
            this.groupOptionsPanel.Size = new System.Drawing.Size(499, 20);
            this.groupOptionsPanel.TabIndex = 7;
            this.groupOptionsPanel.Visible = false;
            // 
            // chkGroupGrandTotal
            // 
            this.chkGroupGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkGroupGrandTotal.AutoSize = true;
            this.chkGroupGrandTotal.Location = new System.Drawing.Point(167, 3);
            this.chkGroupGrandTotal.Name = "chkGroupGrandTotal";
            this.chkGroupGrandTotal.Size = new System.Drawing.Size(82, 17);
            this.chkGroupGrandTotal.TabIndex = 2;
            this.chkGroupGrandTotal.Text = "Grand Total";
            this.chkGroupGrandTotal.UseVisualStyleBackColor = true;
            // 
            // chkGroupSubtotals
            // 
            this.chkGroupSubtotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkGroupSubtotals.AutoSize = true;
            this.chkGroupSubtotals.Location = new System.Drawing.Point(91, 3);
            this.chkGroupSubtotals.Name = "chkGroupSubtotals";
            this.chkGroupSubtotals.Size = new System.Drawing.Size(70, 17);
            this.chkGroupSubtotals.TabIndex = 1;
            this.chkGroupSubtotals.Text = "Subtotals";
            this.chkGroupSubtotals.UseVisualStyleBackColor = true;
            // 
            // chkGroupDetails
            // 
            this.chkGroupDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkGroupDetails.AutoSize = true;
            this.chkGroupDetails.Location = new System.Drawing.Point(2, 3);
            this.chkGroupDetails.Name = "chkGroupDetails";
            this.chkGroupDetails.Size = new System.Drawing.Size(83, 17);
            this.chkGroupDetails.TabIndex = 0;
            this.chkGroupDetails.Text = "Detail Rows";
            this.chkGroupDetails.UseVisualStyleBackColor = true;
            // 
            // lblFeedback
            // 
            this.lblFeedback.AutoSize = true;
            this.lblFeedback.Location = new System.Drawing.Point(339, 29);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(80, 13);
            this.lblFeedback.TabIndex = 6;
            this.lblFeedback.Text = "User Feedback";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ctrCustomReportCloudPreview);
            this.panel1.Location = new System.Drawing.Point(206, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(502, 478);
            this.panel1.TabIndex = 5;
            // 
            // ctrCustomReportCloudPreview
            // 
            this.ctrCustomReportCloudPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrCustomReportCloudPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnlBottomPart
            // 
            this.pnlBottomPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottomPart.Controls.Add(this.pnlLeftSide);
            this.pnlBottomPart.Controls.Add(this.tblLyPnlColOrd);
            this.pnlBottomPart.Controls.Add(this.cbxColumns);
            this.pnlBottomPart.Controls.Add(this.cbxFilters);
            this.pnlBottomPart.Controls.Add(this.btnGrouping);
            this.pnlBottomPart.Controls.Add(this.btnFilters);
            this.pnlBottomPart.Controls.Add(this.btnColumns);
            this.pnlBottomPart.Controls.Add(this.cbxGrouping);
            this.pnlBottomPart.Location = new System.Drawing.Point(14, 66);
            this.pnlBottomPart.Name = "pnlBottomPart";
            this.pnlBottomPart.Size = new System.Drawing.Size(186, 478);
            this.pnlBottomPart.TabIndex = 1;
            // 
            // tblLyPnlColOrd
            // 
            this.tblLyPnlColOrd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tblLyPnlColOrd.ColumnCount = 1;
            this.tblLyPnlColOrd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLyPnlColOrd.Controls.Add(this.columnsGrid, 0, 0);
            this.tblLyPnlColOrd.Controls.Add(this.lblOrdering, 0, 1);
            this.tblLyPnlColOrd.Controls.Add(this.orderingsGrid, 0, 3);
            this.tblLyPnlColOrd.Controls.Add(this.cbxOrderings, 0, 2);
            this.tblLyPnlColOrd.Location = new System.Drawing.Point(0, 59);
            this.tblLyPnlColOrd.Name = "tblLyPnlColOrd";
            this.tblLyPnlColOrd.RowCount = 4;
            this.tblLyPnlColOrd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tblLyPnlColOrd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tblLyPnlColOrd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLyPnlColOrd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tblLyPnlColOrd.Size = new System.Drawing.Size(186, 419);
            this.tblLyPnlColOrd.TabIndex = 10;
            // 
            // columnsGrid
            // 
            this.columnsGrid.AllowUserToAddRows = false;
            this.columnsGrid.AllowUserToDeleteRows = false;
            this.columnsGrid.AllowUserToResizeColumns = false;
            this.columnsGrid.AllowUserToResizeRows = false;
            this.columnsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.columnsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.columnsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.columnsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.columnsGrid.ColumnHeadersVisible = false;
            this.columnsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColColumn1,
            this.ColColumn2});
            this.columnsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.columnsGrid.GridColor = System.Drawing.SystemColors.Control;
            this.columnsGrid.Location = new System.Drawing.Point(3, 3);
            this.columnsGrid.MultiSelect = false;
            this.columnsGrid.Name = "columnsGrid";
            this.columnsGrid.ReadOnly = true;
            this.columnsGrid.RowHeadersVisible = false;
            this.columnsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.columnsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.columnsGrid.Size = new System.Drawing.Size(179, 247);
            this.columnsGrid.TabIndex = 2;
            // 
            // ColColumn1
            // 
            this.ColColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColColumn1.HeaderText = "ColumnNameColumn";
            this.ColColumn1.Name = "ColColumn1";
            this.ColColumn1.ReadOnly = true;
            this.ColColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColColumn2
            // 
            this.ColColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = false;
            this.ColColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColColumn2.FillWeight = 5F;
            this.ColColumn2.HeaderText = "Remove";
            this.ColColumn2.MinimumWidth = 20;
            this.ColColumn2.Name = "ColColumn2";
            this.ColColumn2.ReadOnly = true;
            this.ColColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColColumn2.ToolTipText = "Remove";
            this.ColColumn2.Width = 20;
            // 
            // orderingsGrid
            // 
            this.orderingsGrid.AllowUserToAddRows = false;
            this.orderingsGrid.AllowUserToDeleteRows = false;
            this.orderingsGrid.AllowUserToResizeColumns = false;
            this.orderingsGrid.AllowUserToResizeRows = false;
            this.orderingsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.orderingsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.orderingsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.orderingsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.orderingsGrid.ColumnHeadersVisible = false;
            this.orderingsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1});
            this.orderingsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.orderingsGrid.GridColor = System.Drawing.SystemColors.Control;
            this.orderingsGrid.Location = new System.Drawing.Point(3, 296);
            this.orderingsGrid.MultiSelect = false;
            this.orderingsGrid.Name = "orderingsGrid";
            this.orderingsGrid.ReadOnly = true;
            this.orderingsGrid.RowHeadersVisible = false;
            this.orderingsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.orderingsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.orderingsGrid.Size = new System.Drawing.Size(179, 120);
            this.orderingsGrid.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "ColumnNameColumn";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = false;
            this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCheckBoxColumn1.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Remove";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 20;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.ToolTipText = "Remove";
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // cbxOrderings
            // 
            this.cbxOrderings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrderings.FormattingEnabled = true;
            this.cbxOrderings.Location = new System.Drawing.Point(3, 270);
            this.cbxOrderings.Name = "cbxOrderings";
            this.cbxOrderings.Size = new System.Drawing.Size(179, 21);
            this.cbxOrderings.TabIndex = 7;
            // 
            // cbxColumns
            // 
            this.cbxColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxColumns.FormattingEnabled = true;
            this.cbxColumns.Location = new System.Drawing.Point(3, 32);
            this.cbxColumns.Name = "cbxColumns";
            this.cbxColumns.Size = new System.Drawing.Size(179, 21);
            this.cbxColumns.TabIndex = 1;
            // 
            // cbxFilters
            // 
            this.cbxFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFilters.FormattingEnabled = true;
            this.cbxFilters.Location = new System.Drawing.Point(3, 32);
            this.cbxFilters.Name = "cbxFilters";
            this.cbxFilters.Size = new System.Drawing.Size(179, 21);
            this.cbxFilters.TabIndex = 2;
            // 
            // btnGrouping
            // 
            this.btnGrouping.FlatAppearance.BorderSize = 0;
            this.btnGrouping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrouping.Location = new System.Drawing.Point(123, 4);
            this.btnGrouping.Name = "btnGrouping";
            this.btnGrouping.Size = new System.Drawing.Size(59, 22);
            this.btnGrouping.TabIndex = 4;
            this.btnGrouping.Text = "Grouping";
            this.btnGrouping.UseVisualStyleBackColor = true;
            this.btnGrouping.Click += new System.EventHandler(this.btnGroups_Click);
            // 
            // btnFilters
            // 
            this.btnFilters.FlatAppearance.BorderSize = 0;
            this.btnFilters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilters.Location = new System.Drawing.Point(64, 3);
            this.btnFilters.Name = "btnFilters";
            this.btnFilters.Size = new System.Drawing.Size(55, 23);
            this.btnFilters.TabIndex = 1;
            this.btnFilters.Text = "Filters";
            this.btnFilters.UseVisualStyleBackColor = true;
            // 
            // btnColumns
            // 
            this.btnColumns.FlatAppearance.BorderSize = 0;
            this.btnColumns.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumns.Location = new System.Drawing.Point(3, 3);
            this.btnColumns.Name = "btnColumns";
            this.btnColumns.Size = new System.Drawing.Size(55, 23);
            this.btnColumns.TabIndex = 0;
            this.btnColumns.Text = "Columns";
            this.btnColumns.UseVisualStyleBackColor = true;
            // 
            // cbxGrouping
            // 
            this.cbxGrouping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGrouping.FormattingEnabled = true;
            this.cbxGrouping.Location = new System.Drawing.Point(3, 32);
            this.cbxGrouping.Name = "cbxGrouping";
            this.cbxGrouping.Size = new System.Drawing.Size(179, 21);
            this.cbxGrouping.TabIndex = 6;
            // 
            // _ctrReportDetail_Toolbars_Dock_Area_Left
            // 
            this._ctrReportDetail_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReportDetail_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrReportDetail_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrReportDetail_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReportDetail_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrReportDetail_Toolbars_Dock_Area_Left.Name = "_ctrReportDetail_Toolbars_Dock_Area_Left";
            this._ctrReportDetail_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
            this._ctrReportDetail_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrReportDetail_Toolbars_Dock_Area_Right
            // 
            this._ctrReportDetail_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReportDetail_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrReportDetail_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrReportDetail_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReportDetail_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(724, 0);
            this._ctrReportDetail_Toolbars_Dock_Area_Right.Name = "_ctrReportDetail_Toolbars_Dock_Area_Right";
            this._ctrReportDetail_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
            this._ctrReportDetail_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrReportDetail_Toolbars_Dock_Area_Top
            // 
            this._ctrReportDetail_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReportDetail_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrReportDetail_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrReportDetail_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReportDetail_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrReportDetail_Toolbars_Dock_Area_Top.Name = "_ctrReportDetail_Toolbars_Dock_Area_Top";
            this._ctrReportDetail_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(724, 0);
            this._ctrReportDetail_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _ctrReportDetail_Toolbars_Dock_Area_Bottom
            // 
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.Name = "_ctrReportDetail_Toolbars_Dock_Area_Bottom";
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(724, 0);
            this._ctrReportDetail_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // lblOrdering
            // 
            this.lblOrdering.AutoSize = true;
            this.lblOrdering.Location = new System.Drawing.Point(3, 253);
            this.lblOrdering.Name = "lblOrdering";
            this.lblOrdering.Size = new System.Drawing.Size(40, 13);
            this.lblOrdering.TabIndex = 8;
            this.lblOrdering.Text = "Sorting";
            // 
            // ctrCustomReportDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrReportDetail_Fill_Panel);
            this.Controls.Add(this._ctrReportDetail_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrReportDetail_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrReportDetail_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrReportDetail_Toolbars_Dock_Area_Bottom);
            this.Name = "ctrCustomReportDetail";
            this.Size = new System.Drawing.Size(724, 561);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ctrReportDetail_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ctrReportDetail_Fill_Panel.ClientArea.PerformLayout();
            this.ctrReportDetail_Fill_Panel.ResumeLayout(false);
            this.pnlLeftSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupingsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtersGrid)).EndInit();
            this.groupOptionsPanel.ResumeLayout(false);
            this.groupOptionsPanel.PerformLayout();
            this.pnlBottomPart.ResumeLayout(false);
            this.tblLyPnlColOrd.ResumeLayout(false);
            this.tblLyPnlColOrd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderingsGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
