// Stand-in for the Infragistics library (Infragistics.Win.UltraWinGrid): the grid, built on a DataGridView holding
// one row per item of the data source (DataSource + DataMember: a DataSet, DataTable, DataView, BindingSource, list
// or UltraDataSource). Band 0's columns (those the layout names, plus the source's other properties) become the
// DataGridView's columns; rows, cells, selection and the events the views handle map onto the DataGridView's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private readonly GridView _view;
        private readonly Label _caption;
        private readonly Dictionary<object, UltraGridRow> _rowsByKey = new Dictionary<object, UltraGridRow>();
        private readonly Dictionary<UltraGridColumn, DataGridViewColumn> _viewColumns = new Dictionary<UltraGridColumn, DataGridViewColumn>();
        private object _dataSource;
        private string _dataMember = string.Empty;
        private IList _list;
        private IBindingList _bindingList;
        private PropertyDescriptorCollection _properties;
        private int _initCount, _updateCount;
        private bool _syncing, _layoutPending, _sortPending, _committingEdit;
        private UltraGridCell _activationCanceledCell;
        private UltraGridRow _pendingActiveRow;
        private Control _hostedEditor;
        private UltraGridCell _hostedEditorCell;
        private UIElement _hoverElement;
        private readonly ToolTip _cellTip = new ToolTip();
        private readonly HashSet<UltraGridRow> _dirtyRows = new HashSet<UltraGridRow>();
        private readonly HashSet<UltraGridColumn> _sourceColumns = new HashSet<UltraGridColumn>();
        private int _enteringRow = -1;
        private DateTime _cellPressed;

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(new SelectedRowsCollection(this, null));
            KeyActionMappings = new GridKeyActionMappings();
            _view = new GridView(this)
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersWidth = 24,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            _caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            Controls.Add(_view);
            Controls.Add(_caption);
            WireView();
        }

        #region Public surface

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }
        public GridKeyActionMappings KeyActionMappings { get; }

        /// <summary>Formulas of the columns are worked out only when a calc manager is set.</summary>
        public UltraCalcManager CalcManager { get; set; }

        /// <summary>Called as the grid builds a header's element (to draw the header and for hit testing): a check box it adds is drawn and hit.</summary>
        public IUIElementCreationFilter CreationFilter { get; set; }

        /// <summary>OnCellChange commits each change of a cell at once; otherwise when the cell is left.</summary>
        public UpdateMode UpdateMode { get; set; }

        /// <summary>
        /// UseOsThemes is stored but never read in this stub, so it changes nothing about how the
        /// grid is drawn. In Infragistics, it decides whether the grid draws with the operating
        /// system's themes.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (_initCount == 0) Bind();
            }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set
            {
                _dataMember = value ?? string.Empty;
                if (_initCount == 0 && _dataSource != null) Bind();
            }
        }

        /// <summary>The row of the current cell, or null.</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                var current = _view.CurrentCell;
                if (current != null) return RowAt(current.RowIndex);
                return _pendingActiveRow != null && Rows.IndexOf(_pendingActiveRow) >= 0 ? _pendingActiveRow : null;
            }
            set
            {
                // A row whose cell is being entered stays the one becoming active (Mono's grid reads its row on after the events).
                if (value == null && _enteringRow >= 0) return;
                _pendingActiveRow = null;
                if (value == null)
                {
                    _view.CurrentCell = null;
                    return;
                }
                var index = Rows.IndexOf(value);
                // A row whose cell is being entered is becoming the active one already.
                if (index < 0 || index == _enteringRow) return;
                // Another row is entered at its first shown cell (an edit begun next starts there, not in the old column).
                var column = _view.CurrentCell != null && _view.CurrentCell.RowIndex == index && _view.Columns[_view.CurrentCell.ColumnIndex].Visible
                    ? _view.CurrentCell.ColumnIndex : FirstVisibleColumnIndex();
                var selected = value.Selected ? GetSelectedRows() : null; // a selected row made active keeps the rows selected with it
                if (column >= 0 && _view.Rows[index].Visible)
                    SetCurrentCell(_view.Rows[index].Cells[column]);
                selected?.ForEach(row => row.Selected = true);
                // Before the grid is shown the DataGridView keeps no current cell: remember the row until it is.
                if (_view.CurrentCell == null || _view.CurrentCell.RowIndex != index)
                    _pendingActiveRow = value;
            }
        }

        /// <summary>The current cell, or null.</summary>
        public UltraGridCell ActiveCell
        {
            get
            {
                var current = _view.CurrentCell;
                if (current == null) return null;
                var row = RowAt(current.RowIndex);
                var column = ColumnOf(_view.Columns[current.ColumnIndex]);
                return row == null || column == null ? null : row.Cells[column];
            }
            set
            {
                // The selected rows stay as they were (Mono's grid clears its selection with the current cell).
                var selected = GetSelectedRows();
                DataGridViewColumn viewColumn;
                var index = value == null ? -1 : Rows.IndexOf(value.Row);
                if (value == null)
                    _view.CurrentCell = null;
                else if (index >= 0 && _viewColumns.TryGetValue(value.Column, out viewColumn) && viewColumn.Visible && _view.Rows[index].Visible)
                    SetCurrentCell(_view.Rows[index].Cells[viewColumn.Index]);
                _view.ClearSelection();
                selected.ForEach(row => SelectRow(row, true));
            }
        }

        /// <summary>Makes the cell current as code activates it: without entering edit mode, whatever a click would do.</summary>
        private void SetCurrentCell(DataGridViewCell cell)
        {
            var mode = _view.EditMode;
            _view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            _view.CurrentCell = cell;
            _view.EditMode = mode;

        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler CellChange;
        public event CellEventHandler CellListSelect;
        public event CellEventHandler ClickCellButton;
        public event ClickCellEventHandler ClickCell;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event CancelEventHandler BeforeCellDeactivate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BeforeSelectChangeEventHandler BeforeSelectChange;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event RowEventHandler AfterRowUpdate;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event BandEventHandler AfterSortChange;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            InitializeLayout?.Invoke(this, e);
        }

        protected virtual void OnInitializeRow(InitializeRowEventArgs e)
        {
            InitializeRow?.Invoke(this, e);
        }

        protected virtual void OnBeforeCellActivate(CancelableCellEventArgs e)
        {
            BeforeCellActivate?.Invoke(this, e);
        }

        protected virtual void OnBeforeCellDeactivate(CancelEventArgs e)
        {
            BeforeCellDeactivate?.Invoke(this, e);
        }

        /// <summary>Reads the data source again.</summary>
        public void DataBind()
        {
            Bind();
        }

        /// <summary>Commits the cell being edited (which stays in edit, as typing goes on) and the rows' pending edits to the data source, and updates the edited rows.</summary>
        public void UpdateData()
        {
            CloseHostedEditor(true);
            if (_view.IsCurrentCellInEditMode)
                _view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            foreach (var row in Rows.List)
                (row.ListObject as IEditableObject)?.EndEdit();
            (_dataSource as BindingSource)?.EndEdit();
            new List<UltraGridRow>(_dirtyRows).ForEach(row => UpdateRow(row));
        }

        /// <summary>An edited row is updated: BeforeRowUpdate may cancel, else AfterRowUpdate follows.</summary>
        private bool UpdateRow(UltraGridRow row)
        {
            if (_syncing || row == null || !_dirtyRows.Contains(row)) return true;
            var args = new CancelableRowEventArgs(row);
            BeforeRowUpdate?.Invoke(this, args);
            if (args.Cancel) return false;
            _dirtyRows.Remove(row);
            AfterRowUpdate?.Invoke(this, new RowEventArgs(row));
            return true;
        }

        public void BeginUpdate()
        {
            _updateCount++;
            _view.SuspendLayout();
        }

        public void EndUpdate()
        {
            if (_updateCount == 0) return;
            if (--_updateCount == 0)
            {
                _view.ResumeLayout();
                if (_layoutPending) ApplyLayout();
                _view.Invalidate();
            }
        }

        public bool DeleteSelectedRows()
        {
            return DeleteSelectedRows(true);
        }

        /// <summary>Deletes the selected rows' items (after BeforeRowsDeleted and, if displayPrompt, the user's consent).</summary>
        public bool DeleteSelectedRows(bool displayPrompt)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0 && ActiveRow != null)
                rows.Add(ActiveRow);
            return rows.Count > 0 && DeleteRows(rows.ToArray(), displayPrompt);
        }

        /// <summary>
        /// Where cells may not be selected but rows may, a click on a cell selects its row (its cell is edited from a
        /// keystroke), so the row can be chosen and double-clicked with the mouse.
        /// </summary>
        internal bool ClickSelectsRow(UltraGridBand band)
        {
            return DisplayLayout.Resolve(band, o => o.SelectTypeCell, SelectType.Default) == SelectType.None
                   && DisplayLayout.Resolve(band, o => o.SelectTypeRow, SelectType.Extended) != SelectType.None;
        }

        /// <summary>
        /// A click on a cell selects its row where it selects rows (RowSelect), where cells may not be selected, or where
        /// the grid sets how its rows are selected and not its cells (a browser reads Selected.Rows as its double-click or
        /// Edit runs); in a grid that sets neither, a click into a cell only edits it (a rate sheet's billing lines).
        /// </summary>
        internal bool CellClickSelectsRow(UltraGridBand band)
        {
            var cells = DisplayLayout.Resolve(band, o => o.SelectTypeCell, SelectType.Default);
            var rows = DisplayLayout.Resolve(band, o => o.SelectTypeRow, SelectType.Default);
            var click = DisplayLayout.Resolve(band, o => o.CellClickAction, CellClickAction.Edit);
            return (click == CellClickAction.RowSelect || cells == SelectType.None || (cells == SelectType.Default && rows != SelectType.Default))
                   && click != CellClickAction.CellSelect && rows != SelectType.None;
        }

        private bool RowSelects(UltraGridColumn column)
        {
            return (column.CellClickAction == CellClickAction.Default ? DisplayLayout.Resolve(column.Band, o => o.CellClickAction, CellClickAction.Edit) : column.CellClickAction) == CellClickAction.RowSelect;
        }

        /// <summary>Runs a grid action (edit mode, commit, move to another cell or row).</summary>
        public bool PerformAction(UltraGridAction action)
        {
            var current = _view.CurrentCell;
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                    return current != null && _view.BeginEdit(true);
                case UltraGridAction.CommitRow:
                    CommitEdit();
                    if (ActiveRow != null) CommitRow(ActiveRow);
                    return true;
                case UltraGridAction.AboveCell:
                case UltraGridAction.PrevRow:
                    return MoveCurrent(-1, 0);
                case UltraGridAction.BelowCell:
                    return MoveCurrent(1, 0);
                case UltraGridAction.Prev:
                    return MoveCurrent(0, -1);
                case UltraGridAction.Next:
                    return MoveCurrent(0, 1);
                case UltraGridAction.LastRowInBand:
                    for (var i = _view.Rows.Count - 1; i >= 0; i--)
                        if (_view.Rows[i].Visible)
                        {
                            ActiveRow = Rows[i];
                            return true;
                        }
                    return false;
            }
            // This stub carries out only the actions in the cases above: any other UltraGridAction
            // does nothing and returns false. Infragistics' grid also carries out the other
            // actions of that enum, such as leaving edit mode or moving to the first row.
            return false;
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                Bind();
        }

        #endregion

        #region Binding

        /// <summary>Builds band 0's columns from the data source, raises InitializeLayout, then loads the rows.</summary>
        private void Bind()
        {
            CloseHostedEditor(false);
            if (_bindingList != null)
                _bindingList.ListChanged -= OnListChanged;
            _bindingList = null;
            _list = null;
            _properties = null;
            if (_dataSource != null)
            {
                _list = ListHelper.GetList(_dataSource, _dataMember);
                _properties = ListHelper.GetItemProperties(_list);
            }
            // This stub builds only band 0, from the top list's own properties. Infragistics' grid
            // also builds a child band for each related list and shows its rows under their parent
            // rows.
            var band = DisplayLayout.Bands[0];
            foreach (UltraGridColumn column in band.Columns)
                column.Property = null;
            // Columns made for an earlier source's properties go when this source has none of that name.
            foreach (var column in new List<UltraGridColumn>(_sourceColumns))
                if (_properties == null || _properties.Find(column.Key, true) == null)
                {
                    band.Columns.Remove(column);
                    _sourceColumns.Remove(column);
                }
            if (_properties != null)
                foreach (PropertyDescriptor property in _properties)
                {
                    if (typeof(IList).IsAssignableFrom(property.PropertyType) && !property.PropertyType.IsArray)
                        continue; // a child list (relation) would be a child band
                    var column = band.Columns.Find(property.Name);
                    if (column == null)
                    {
                        column = new UltraGridColumn(property.Name);
                        if (DisplayLayout.NewColumnLoadStyle != NewColumnLoadStyle.Show)
                            column.Hidden = true;
                        band.Columns.Add(column);
                        _sourceColumns.Add(column);
                    }
                    column.Property = property;
                }
            _rowsByKey.Clear();
            _dirtyRows.Clear();
            _syncing = true;
            try
            {
                ForgetStaleCurrentCell();
                _view.Rows.Clear();
                Rows.List.Clear();
                BuildColumns();
            }
            finally
            {
                _syncing = false;
            }
            if (_dataSource != null)
                OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
            ApplyLayout();
            _bindingList = _list as IBindingList;
            if (_bindingList != null)
                _bindingList.ListChanged += OnListChanged;
            LoadRows(true);
        }

        /// <summary>(Re)creates the DataGridView's columns for band 0's columns.</summary>
        /// <summary>
        /// Mono's DataGridView can keep a current-cell address that no longer fits its rows; clearing the rows then fails
        /// leaving that cell. All rows go, so the address is dropped first, without leaving it.
        /// </summary>
        private void ForgetStaleCurrentCell()
        {
            typeof(DataGridView).GetField("currentCellAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(_view, new Point(-1, -1));
            typeof(DataGridView).GetField("currentCell", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(_view, null);
        }

        private void BuildColumns()
        {
            _view.Columns.Clear();
            _viewColumns.Clear();
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
            {
                var viewColumn = CreateViewColumn(column);
                viewColumn.Tag = column;
                viewColumn.Name = column.Key;
                viewColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                _view.Columns.Add(viewColumn);
                _viewColumns[column] = viewColumn;
            }
        }

        private static readonly Image NoImage = new Bitmap(1, 1);

        private enum ViewColumnKind { Text, CheckBox, Button, Image, Combo }

        private static ViewColumnKind KindOf(UltraGridColumn column)
        {
            var type = System.Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
            if (column.Style == ColumnStyle.CheckBox || (type == typeof(bool) && column.ValueList == null))
                return ViewColumnKind.CheckBox;
            if (column.Style == ColumnStyle.Button)
                return ViewColumnKind.Button;
            if (column.Style == ColumnStyle.Image || typeof(Image).IsAssignableFrom(type) || type == typeof(byte[]))
                return ViewColumnKind.Image;
            if (column.ValueList != null)
                return ViewColumnKind.Combo;
            return ViewColumnKind.Text;
        }

        private DataGridViewColumn CreateViewColumn(UltraGridColumn column)
        {
            switch (KindOf(column))
            {
                case ViewColumnKind.CheckBox:
                    return new DataGridViewCheckBoxColumn { ThreeState = false };
                case ViewColumnKind.Button:
                    return new DataGridViewButtonColumn();
                case ViewColumnKind.Image:
                    return new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, ValueType = typeof(Image) };
                case ViewColumnKind.Combo:
                    var combo = new DataGridViewComboBoxColumn
                    {
                        CellTemplate = new ValueListCell(),
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                        FlatStyle = FlatStyle.Flat
                    };
                    FillCombo(combo, column);
                    return combo;
                default:
                    return new DataGridViewTextBoxColumn();
            }
        }

        /// <summary>
        /// A value-list column's drop-down lists the items' texts (with a blank one first when no item stands for no
        /// value): the cell shows its item's text and commits the text picked, which stands for that item's value.
        /// </summary>
        private static void FillCombo(DataGridViewComboBoxColumn combo, UltraGridColumn column)
        {
            var texts = new List<object>();
            if (column.ValueList.FindByDataValue(null) == null)
                texts.Add(string.Empty);
            foreach (ValueListItem item in column.ValueList.ValueListItems)
                texts.Add(item.ToString());
            combo.Items.Clear();
            combo.Items.AddRange(texts.ToArray());
            combo.ValueType = typeof(object);
        }

        /// <summary>A value-list cell: the text picked in its drop-down stands for that item's data value.</summary>
        private sealed class ValueListCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var list = ((UltraGridColumn)OwningColumn.Tag).ValueList;
                var item = list.FindByText(Convert.ToString(formattedValue));
                // A value the list lacks stays while no item is picked.
                if (item == null && list.FindByDataValue(Value) == null)
                    return Value;
                return item?.DataValue ?? DBNull.Value;
            }
        }

        internal void OnValueListChanged(UltraGridColumn column)
        {
            DataGridViewColumn viewColumn;
            if (_viewColumns.TryGetValue(column, out viewColumn) && viewColumn is DataGridViewComboBoxColumn)
            {
                FillCombo((DataGridViewComboBoxColumn)viewColumn, column);
                RefreshRows(false);
            }
            else
                _view.Invalidate();
        }

        /// <summary>Loads one row per item of the list (keeping the rows of items already shown), sorted.</summary>
        private void LoadRows(bool all)
        {
            var selected = GetSelectedRows();
            var active = ActiveRow;
            var rows = new List<UltraGridRow>();
            var fresh = new List<UltraGridRow>();
            var keys = new Dictionary<object, UltraGridRow>();
            if (_list != null)
                foreach (var item in _list)
                {
                    var key = KeyOf(item);
                    if (key == null || keys.ContainsKey(key)) continue;
                    UltraGridRow row;
                    if (all || !_rowsByKey.TryGetValue(key, out row))
                    {
                        row = new UltraGridRow(this, item);
                        fresh.Add(row);
                    }
                    keys[key] = row;
                    rows.Add(row);
                }
            _rowsByKey.Clear();
            foreach (var pair in keys)
                _rowsByKey[pair.Key] = pair.Value;
            SortList(rows);
            FillView(rows);
            foreach (var row in fresh)
                RaiseInitializeRow(row, false);
            RestoreSelection(selected, active);
        }

        private static object KeyOf(object item)
        {
            var view = item as DataRowView;
            return view != null ? (object)view.Row : item;
        }

        private void FillView(List<UltraGridRow> rows)
        {
            _syncing = true;
            try
            {
                _view.Rows.Clear();
                Rows.List.Clear();
                Rows.List.AddRange(rows);
                if (rows.Count == 0) return;
                var viewRows = new DataGridViewRow[rows.Count];
                for (var i = 0; i < rows.Count; i++)
                {
                    var viewRow = new DataGridViewRow();
                    viewRow.CreateCells(_view);
                    viewRow.Tag = rows[i];
                    viewRows[i] = viewRow;
                }
                _view.Rows.AddRange(viewRows);
                for (var i = 0; i < rows.Count; i++)
                    WriteRow(rows[i], _view.Rows[i]);
            }
            finally
            {
                _syncing = false;
            }
        }

        /// <summary>Copies the row's values (and visibility, row style) into its DataGridView row.</summary>
        private void WriteRow(UltraGridRow row, DataGridViewRow viewRow)
        {
            var was = _syncing;
            _syncing = true;
            try
            {
                foreach (DataGridViewColumn viewColumn in _view.Columns)
                {
                    var column = (UltraGridColumn)viewColumn.Tag;
                    viewRow.Cells[viewColumn.Index].Value = ToViewValue(column, viewColumn, SafeValue(row.Cells[column]));
                }
                ApplyRowStyle(row, viewRow);
                if (viewRow.Visible == row.Hidden && _view.CurrentRow != viewRow)
                    viewRow.Visible = !row.Hidden;
            }
            finally
            {
                _syncing = was;
            }
        }

        private object SafeValue(UltraGridCell cell)
        {
            try { return cell.Value; }
            catch (Exception) { return null; }
        }

        private object ToViewValue(UltraGridColumn column, DataGridViewColumn viewColumn, object value)
        {
            if (viewColumn is DataGridViewCheckBoxColumn)
            {
                if (value is bool) return value;
                if (value == null || value == DBNull.Value) return false;
                try { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
                catch (Exception) { return false; }
            }
            if (viewColumn is DataGridViewImageColumn)
            {
                var bytes = value as byte[];
                if (bytes != null && bytes.Length > 0)
                {
                    try { return Image.FromStream(new MemoryStream(bytes)); }
                    catch (Exception) { return null; }
                }
                return value as Image;
            }
            if (viewColumn is DataGridViewComboBoxColumn)
            {
                var item = column.ValueList?.FindByDataValue(value);
                return item == null ? (value ?? DBNull.Value) : (item.DataValue ?? DBNull.Value);
            }
            return value ?? DBNull.Value;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ListChangedEventHandler(OnListChanged), sender, e);
                return;
            }
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    if (e.NewIndex >= 0 && e.NewIndex < _list.Count)
                        AddRowFor(_list[e.NewIndex]);
                    break;
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < _list.Count)
                    {
                        UltraGridRow row;
                        if (_rowsByKey.TryGetValue(KeyOf(_list[e.NewIndex]), out row))
                        {
                            RefreshRow(row);
                            RaiseInitializeRow(row, true);
                        }
                        else
                            AddRowFor(_list[e.NewIndex]);
                    }
                    break;
                case ListChangedType.ItemDeleted:
                    RemoveGoneRows();
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    Bind();
                    break;
                default:
                    LoadRows(false);
                    break;
            }
        }

        /// <summary>A new item's row goes at the end (as added), until the rows are sorted again.</summary>
        private void AddRowFor(object item)
        {
            var key = KeyOf(item);
            if (key == null || _rowsByKey.ContainsKey(key)) return;
            var row = new UltraGridRow(this, item);
            _rowsByKey[key] = row;
            var current = _view.CurrentCell;
            _syncing = true;
            try
            {
                Rows.List.Add(row);
                var viewRow = new DataGridViewRow();
                viewRow.CreateCells(_view);
                viewRow.Tag = row;
                _view.Rows.Add(viewRow);
                WriteRow(row, _view.Rows[_view.Rows.Count - 1]);
                // Mono's grid makes the first row of an empty grid current (and edits it): an added row activates nothing.
                if (current == null && _view.CurrentCell != null)
                {
                    _view.EndEdit();
                    _view.CurrentCell = null;
                }
            }
            finally
            {
                _syncing = false;
            }
            RaiseInitializeRow(row, false);
        }

        private void RemoveGoneRows()
        {
            var present = new HashSet<object>();
            foreach (var item in _list)
            {
                var key = KeyOf(item);
                if (key != null) present.Add(key);
            }
            bool Stays(UltraGridRow r)
            {
                var key = KeyOf(r.ListObject);
                var row = key as DataRow;
                return present.Contains(key) && (row == null || row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached);
            }
            // Mono's grid leaves an open editor where its cell was as rows above it go, over another row, and makes the
            // next row's cell current as the current row goes, with an edit in EditOnEnter mode placed the same way: an
            // editor on or below a row that goes is closed first (its value kept if its row stays), and none begins; no cell
            // is current after the current row has gone (a press on the row that took its place then activates it).
            var currentGoes = _view.CurrentCell != null && RowAt(_view.CurrentCell.RowIndex) is UltraGridRow current && !Stays(current);
            var edited = _hostedEditorCell?.Row ?? (_view.IsCurrentCellInEditMode ? RowAt(_view.CurrentCell.RowIndex) : null);
            var mode = _view.EditMode;
            _view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            try
            {
                if (edited != null && Rows.List.Take(Rows.IndexOf(edited) + 1).Any(r => !Stays(r)))
                {
                    _syncing = !Stays(edited);
                    if (_syncing) CloseHostedEditor(false);
                    CommitEdit();
                }
                _syncing = true;
                for (var i = Rows.List.Count - 1; i >= 0; i--)
                {
                    if (Stays(Rows.List[i]))
                        continue;
                    var key = KeyOf(Rows.List[i].ListObject);
                    _rowsByKey.Remove(key);
                    _dirtyRows.Remove(Rows.List[i]);
                    Rows.List.RemoveAt(i);
                    _view.Rows.RemoveAt(i);
                }
                if (currentGoes) _view.CurrentCell = null;
            }
            finally
            {
                _syncing = false;
                _view.EditMode = mode;
            }
        }

        private void RaiseInitializeRow(UltraGridRow row, bool reInitialize)
        {
            if (row.Initializing) return;
            row.Initializing = true;
            try
            {
                OnInitializeRow(new InitializeRowEventArgs(row, reInitialize && row.Initialized));
                row.Initialized = true;
            }
            finally
            {
                row.Initializing = false;
            }
            RefreshRow(row);
        }

        /// <summary>Repaints the rows with their current values; fireInitializeRow raises InitializeRow for each again.</summary>
        internal void RefreshRows(bool fireInitializeRow)
        {
            foreach (var row in Rows.List.ToArray())
            {
                RefreshRow(row);
                if (fireInitializeRow)
                    RaiseInitializeRow(row, true);
            }
        }

        private void RefreshRow(UltraGridRow row)
        {
            var index = Rows.IndexOf(row);
            if (index < 0 || index >= _view.Rows.Count) return;
            WriteRow(row, _view.Rows[index]);
            // A cell of the row in edit mode, with nothing typed, shows the new value (else ending the edit writes its old text back);
            // Mono's editor marks no cell dirty as it is typed in, only itself changed (EditingTextChanged).
            if (!_committingEdit && _view.IsCurrentCellInEditMode && _view.EditingControl is IDataGridViewEditingControl editor && !editor.EditingControlValueChanged && _view.CurrentCell.RowIndex == index)
                _view.RefreshEdit();
        }

        internal UltraGridRow AddNewRow()
        {
            if (_bindingList != null && _bindingList.AllowNew)
            {
                var item = _bindingList.AddNew();
                (item as IEditableObject)?.EndEdit();
                (_bindingList as ICancelAddNew)?.EndNew(_list.IndexOf(item));
                AddRowFor(item);
                UltraGridRow row;
                if (!_rowsByKey.TryGetValue(KeyOf(item), out row)) return null;
                foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
                    if (column.DefaultCellValue != null)
                        row.Cells[column].Value = column.DefaultCellValue;
                ActiveRow = row;
                return row;
            }
            return null;
        }

        internal int ListIndexOf(UltraGridRow row)
        {
            return _list == null ? -1 : _list.IndexOf(row.ListObject);
        }

        private UltraGridRow RowAt(int index)
        {
            return index >= 0 && index < Rows.List.Count ? Rows.List[index] : null;
        }

        private static UltraGridColumn ColumnOf(DataGridViewColumn viewColumn)
        {
            return viewColumn?.Tag as UltraGridColumn;
        }

        internal UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            var row = RowAt(rowIndex);
            if (row == null || columnIndex < 0 || columnIndex >= _view.Columns.Count) return null;
            var column = ColumnOf(_view.Columns[columnIndex]);
            return column == null ? null : row.Cells[column];
        }

        #endregion

        #region Cell values

        internal object GetCellValue(UltraGridCell cell)
        {
            var column = cell.Column;
            if (!string.IsNullOrEmpty(column.Formula) && CalcManager != null)
                return CalcManager.Evaluate(column.Formula, key => FormulaValue(cell.Row, key));
            if (column.Property != null)
            {
                var view = cell.Row.ListObject as DataRowView;
                if (view != null)
                {
                    var row = view.Row;
                    if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                        return DBNull.Value;
                    return row.Table.Columns.Contains(column.Property.Name) ? row[column.Property.Name] : column.Property.GetValue(view);
                }
                return column.Property.GetValue(cell.Row.ListObject);
            }
            return cell.Row.GetUnbound(column);
        }

        private object FormulaValue(UltraGridRow row, string key)
        {
            var column = DisplayLayout.Bands[0].Columns.Find(key);
            return column == null ? DBNull.Value : row.Cells[column].Value;
        }

        internal void SetCellValue(UltraGridCell cell, object value)
        {
            var column = cell.Column;
            if (column.Property != null)
            {
                var view = cell.Row.ListObject as DataRowView;
                if (view != null && view.Row.Table.Columns.Contains(column.Property.Name))
                {
                    var dataColumn = view.Row.Table.Columns[column.Property.Name];
                    view.Row[dataColumn] = ConvertForColumn(value, dataColumn.DataType) ?? DBNull.Value;
                }
                else if (!column.Property.IsReadOnly)
                    column.Property.SetValue(cell.Row.ListObject, ConvertForColumn(value, column.Property.PropertyType));
            }
            else
            {
                cell.Row.SetUnbound(column, value);
                RaiseInitializeRow(cell.Row, true); // as a bound cell's change does through the list
            }
            // Rewriting the row also recomputes its formula cells; a cell being edited shows the new value in its editor.
            RefreshRow(cell.Row);
            if (!_committingEdit && _view.IsCurrentCellInEditMode && _view.EditingControl != null && ActiveCell?.Row == cell.Row && ActiveCell.Column == column)
                _view.RefreshEdit();
            // A check box being edited takes it too (its click's handler wrote back the old state for a dialog to decide).
            else if (!_committingEdit && _view.CurrentCell is DataGridViewCheckBoxCell box && box.IsInEditMode && ViewCell(cell) == box)
                box.EditingCellFormattedValue = ToViewValue(column, box.OwningColumn, value);
            cell.OnValueChanged();
            // A value set in code is an update as much as one typed.
            AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
        }

        private static object ConvertForColumn(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && System.Nullable.GetUnderlyingType(type) == null && type != typeof(object) ? (object)DBNull.Value : null;
            var target = System.Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value) || target == typeof(object))
                return value;
            if (value is string && ((string)value).Length == 0 && target != typeof(string))
                return null;
            if (target == typeof(Guid))
                return value is string ? new Guid((string)value) : value;
            var converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        internal string GetCellText(UltraGridCell cell)
        {
            if (cell.ShowsNothing) return string.Empty;
            if (_view.EditingControl is TextBox && IsEditing(cell)) return _view.EditingControl.Text; // the text being typed
            if (_view.CurrentCell is DataGridViewCheckBoxCell box && box.IsInEditMode && ViewCell(cell) == box) return Convert.ToString(box.EditedFormattedValue, CultureInfo.CurrentCulture);
            var value = cell.Value;
            var item = cell.Column.ValueList?.FindByDataValue(value);
            if (item != null) return item.ToString();
            if (value == null || value == DBNull.Value) return cell.Column.NullText ?? string.Empty;
            var formattable = value as IFormattable;
            var format = FormatOf(cell.Column);
            return formattable != null && !string.IsNullOrEmpty(format) ? formattable.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static string FormatOf(UltraGridColumn column)
        {
            if (!string.IsNullOrEmpty(column.Format)) return column.Format;
            switch (column.Style)
            {
                case ColumnStyle.Currency:
                case ColumnStyle.CurrencyNonNegative:
                    return "c";
                case ColumnStyle.Date:
                case ColumnStyle.DropDownCalendar:
                    return "d";
                case ColumnStyle.DateTime:
                    return "g";
            }
            return null;
        }

        #endregion

        #region Layout and styles

        internal void OnLayoutChanged()
        {
            if (_initCount > 0 || _updateCount > 0)
            {
                _layoutPending = true;
                return;
            }
            ApplyLayout();
        }

        /// <summary>Applies the layout (columns, overrides, appearances) to the DataGridView.</summary>
        private void ApplyLayout()
        {
            _layoutPending = false;
            var band = DisplayLayout.Bands[0];
            // Columns the designer or code added since the last binding, or whose editor kind changed, need a new view column.
            var rebuild = false;
            foreach (UltraGridColumn column in band.Columns)
            {
                DataGridViewColumn existing;
                if (!_viewColumns.TryGetValue(column, out existing) || !Matches(existing, KindOf(column)))
                    rebuild = true;
            }
            if (rebuild || _viewColumns.Count != band.Columns.Count)
            {
                var rows = new List<UltraGridRow>(Rows.List);
                _syncing = true;
                try
                {
                    _view.Rows.Clear();
                    BuildColumns();
                }
                finally
                {
                    _syncing = false;
                }
                FillView(rows);
            }
            // A column added since binding is bound to the data source's property of its key.
            foreach (UltraGridColumn column in band.Columns)
                if (column.Property == null && _properties != null)
                {
                    var property = _properties.Find(column.Key, true);
                    if (property != null && !(typeof(IList).IsAssignableFrom(property.PropertyType) && !property.PropertyType.IsArray))
                        column.Property = property;
                }
            var layout = DisplayLayout;
            var ordered = new List<UltraGridColumn>(band.Columns);
            var byOrigin = band.RowLayoutStyle != RowLayoutStyle.None;
            ordered.Sort((a, b) =>
            {
                var ka = byOrigin && a.RowLayoutColumnInfo.OriginX >= 0 ? a.RowLayoutColumnInfo.OriginX : a.Header.VisiblePosition;
                var kb = byOrigin && b.RowLayoutColumnInfo.OriginX >= 0 ? b.RowLayoutColumnInfo.OriginX : b.Header.VisiblePosition;
                var c = ka.CompareTo(kb);
                return c != 0 ? c : a.Index.CompareTo(b.Index);
            });
            // Hidden columns go after the shown ones: Mono's grid counts their widths as it scrolls to the current cell.
            var hidden = ordered.FindAll(c => c.Hidden);
            ordered.RemoveAll(c => c.Hidden);
            ordered.AddRange(hidden);
            var defaultWidth = layout.Resolve(band, o => o.DefaultColWidth, 0);
            var readOnlyGrid = layout.Resolve(band, o => o.AllowUpdate, DefaultableBoolean.True) == DefaultableBoolean.False;
            var lastVisible = ordered.FindLast(c => !c.Hidden);
            for (var i = 0; i < ordered.Count; i++)
            {
                var column = ordered[i];
                var viewColumn = _viewColumns[column];
                viewColumn.DisplayIndex = ordered.Count; // to the end: Mono renumbers the order at once and breaks a tie its own way
                viewColumn.HeaderText = column.Header.Caption;
                viewColumn.ToolTipText = column.Header.ToolTipText ?? string.Empty;
                viewColumn.Visible = !column.Hidden;
                viewColumn.Frozen = false;
                var width = column.Width > 0 ? column.Width : byOrigin && column.RowLayoutColumnInfo.PreferredCellSize.Width > 0 ? column.RowLayoutColumnInfo.PreferredCellSize.Width : defaultWidth;
                if (width > 0) viewColumn.Width = width;
                viewColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                viewColumn.ReadOnly = readOnlyGrid || column.CellActivation != Activation.AllowEdit || !string.IsNullOrEmpty(column.Formula)
                    || (column.Property != null && column.Property.IsReadOnly && !(column.Property.ComponentType == typeof(DataRowView)));
                var type = System.Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
                if (viewColumn is DataGridViewTextBoxColumn)
                {
                    viewColumn.ValueType = type;
                    ((DataGridViewTextBoxColumn)viewColumn).MaxInputLength = column.MaxLength > 0 ? column.MaxLength : 32767;
                }
                viewColumn.AutoSizeMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns || (layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && column == lastVisible)
                    ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                viewColumn.FillWeight = width > 0 ? width : 100; // columns fill the grid in proportion to their widths, one given none as a default column
                var style = new DataGridViewCellStyle();
                ApplyAppearance(style, column.CellAppearanceIfSet);
                style.Format = FormatOf(column) ?? string.Empty;
                style.NullValue = viewColumn is DataGridViewImageColumn || viewColumn is DataGridViewCheckBoxColumn ? null : column.NullText ?? string.Empty;
                if (column.CellActivation == Activation.Disabled)
                    style.ForeColor = SystemColors.GrayText;
                viewColumn.DefaultCellStyle = style;
                var headerStyle = new DataGridViewCellStyle();
                ApplyAppearance(headerStyle, column.Header.AppearanceIfSet);
                viewColumn.HeaderCell.Style = headerStyle;
            }
            // A fixed column stays in view while scrolling sideways: freeze the columns up to the last fixed one.
            var lastFixed = ordered.FindLastIndex(c => c.Header.Fixed && !c.Hidden);
            for (var i = 0; i <= lastFixed; i++)
                _viewColumns[ordered[i]].Frozen = true;

            var cellClick = layout.Resolve(band, o => o.CellClickAction, CellClickAction.Edit);
            var selectType = layout.Resolve(band, o => o.SelectTypeRow, SelectType.Extended);
            // The edit mode is neutral while the selection mode changes, as some pairs of the two may not be combined.
            _view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            _view.SelectionMode = cellClick == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            _view.MultiSelect = selectType == SelectType.Extended || selectType == SelectType.ExtendedAutoDrag || selectType == SelectType.Default;
            if ((cellClick == CellClickAction.Edit || cellClick == CellClickAction.EditAndSelectText) && !ClickSelectsRow(band))
                _view.EditMode = DataGridViewEditMode.EditOnEnter;
            _view.ReadOnly = readOnlyGrid;
            _view.RowHeadersVisible = layout.Resolve(band, o => o.RowSelectors, DefaultableBoolean.True) != DefaultableBoolean.False;
            _view.AllowUserToOrderColumns = layout.Resolve(band, o => o.AllowColMoving, AllowColMoving.WithinBand) != AllowColMoving.NotAllowed;
            var rowSizing = layout.Resolve(band, o => o.RowSizing, RowSizing.Default);
            _view.AllowUserToResizeRows = rowSizing == RowSizing.AutoFree;
            var rowHeight = layout.Resolve(band, o => o.DefaultRowHeight, 0);
            if (rowHeight > 0) _view.RowTemplate.Height = rowHeight;
            var padding = layout.Resolve(band, o => o.CellPadding, 0);
            var headerLines = Math.Max(1, band.ColHeaderLines);
            _view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _view.ColumnHeadersHeight = Math.Max(20, headerLines * (Font.Height + 4));
            // Any setting other than Vertical gives both scroll bars here, so None and Horizontal
            // are not honoured as they are in Infragistics, where None shows no scroll bar and
            // Horizontal only the horizontal one.
            switch (layout.Scrollbars)
            {
                case Scrollbars.Vertical: _view.ScrollBars = ScrollBars.Vertical; break;
                default: _view.ScrollBars = ScrollBars.Both; break;
            }

            var cells = new DataGridViewCellStyle { Padding = new Padding(padding) };
            ApplyAppearance(cells, layout.Override.Peek("CellAppearance"));
            ApplyAppearance(cells, band.OverrideIfSet?.Peek("CellAppearance"));
            var selectedRow = layout.Override.Peek("SelectedRowAppearance") ?? band.OverrideIfSet?.Peek("SelectedRowAppearance");
            if (selectedRow != null)
            {
                if (!selectedRow.BackColor.IsEmpty) cells.SelectionBackColor = selectedRow.BackColor;
                if (!selectedRow.ForeColor.IsEmpty) cells.SelectionForeColor = selectedRow.ForeColor;
            }
            _view.DefaultCellStyle = Merge(_view.DefaultCellStyle, cells);
            var rowsStyle = new DataGridViewCellStyle();
            ApplyAppearance(rowsStyle, layout.Override.Peek("RowAppearance"));
            ApplyAppearance(rowsStyle, band.OverrideIfSet?.Peek("RowAppearance"));
            _view.RowsDefaultCellStyle = rowsStyle;
            var alternate = new DataGridViewCellStyle();
            ApplyAppearance(alternate, layout.Override.Peek("RowAlternateAppearance"));
            ApplyAppearance(alternate, band.OverrideIfSet?.Peek("RowAlternateAppearance"));
            _view.AlternatingRowsDefaultCellStyle = alternate;
            var headers = new DataGridViewCellStyle();
            ApplyAppearance(headers, layout.Override.Peek("HeaderAppearance"));
            ApplyAppearance(headers, band.OverrideIfSet?.Peek("HeaderAppearance"));
            headers.WrapMode = layout.Resolve(band, o => o.WrapHeaderText, DefaultableBoolean.False) == DefaultableBoolean.True || headerLines > 1 ? DataGridViewTriState.True : DataGridViewTriState.False;
            _view.ColumnHeadersDefaultCellStyle = Merge(_view.ColumnHeadersDefaultCellStyle, headers);
            _view.EnableHeadersVisualStyles = headers.BackColor.IsEmpty;
            var back = layout.AppearanceIfSet;
            _view.BackgroundColor = back != null && !back.BackColor.IsEmpty ? back.BackColor : SystemColors.Window;
            _caption.Visible = layout.CaptionVisible == DefaultableBoolean.True;
            _caption.Text = Text;
            if (_sortPending)
            {
                _sortPending = false;
                ApplySort(band);
            }
            UpdateSortGlyphs(band);
        }

        private static bool Matches(DataGridViewColumn viewColumn, ViewColumnKind kind)
        {
            switch (kind)
            {
                case ViewColumnKind.CheckBox: return viewColumn is DataGridViewCheckBoxColumn;
                case ViewColumnKind.Button: return viewColumn is DataGridViewButtonColumn;
                case ViewColumnKind.Image: return viewColumn is DataGridViewImageColumn;
                case ViewColumnKind.Combo: return viewColumn is DataGridViewComboBoxColumn;
                default: return viewColumn is DataGridViewTextBoxColumn;
            }
        }

        private static DataGridViewCellStyle Merge(DataGridViewCellStyle baseStyle, DataGridViewCellStyle over)
        {
            var result = new DataGridViewCellStyle(baseStyle);
            if (!over.BackColor.IsEmpty) result.BackColor = over.BackColor;
            if (!over.ForeColor.IsEmpty) result.ForeColor = over.ForeColor;
            if (!over.SelectionBackColor.IsEmpty) result.SelectionBackColor = over.SelectionBackColor;
            if (!over.SelectionForeColor.IsEmpty) result.SelectionForeColor = over.SelectionForeColor;
            if (over.Font != null) result.Font = over.Font;
            if (over.Alignment != DataGridViewContentAlignment.NotSet) result.Alignment = over.Alignment;
            if (over.WrapMode != DataGridViewTriState.NotSet) result.WrapMode = over.WrapMode;
            result.Padding = over.Padding;
            return result;
        }

        /// <summary>Sets the colours, font and alignment an appearance asks for on a cell style.</summary>
        private void ApplyAppearance(DataGridViewCellStyle style, Appearance appearance)
        {
            if (appearance == null) return;
            var data = new AppearanceData();
            appearance.MergeInto(ref data);
            ApplyData(style, data);
        }

        private void ApplyData(DataGridViewCellStyle style, AppearanceData data)
        {
            if (!data.BackColor.IsEmpty) style.BackColor = data.BackColor;
            if (!data.ForeColor.IsEmpty) style.ForeColor = data.ForeColor;
            var font = data.CreateFont(Font);
            if (font != null) style.Font = font;
            if (data.TextHAlign != HAlign.Default || data.TextVAlign != VAlign.Default)
                style.Alignment = ToAlignment(data.TextHAlign, data.TextVAlign);
        }

        private static DataGridViewContentAlignment ToAlignment(HAlign h, VAlign v)
        {
            var row = v == VAlign.Top ? 0 : v == VAlign.Bottom ? 2 : 1;
            var col = h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : 0;
            var table = new[,]
            {
                { DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.TopRight },
                { DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight },
                { DataGridViewContentAlignment.BottomLeft, DataGridViewContentAlignment.BottomCenter, DataGridViewContentAlignment.BottomRight }
            };
            return table[row, col];
        }

        private void ApplyRowStyle(UltraGridRow row, DataGridViewRow viewRow)
        {
            var appearance = row.AppearanceIfSet;
            if (appearance == null) return;
            var style = new DataGridViewCellStyle();
            ApplyAppearance(style, appearance);
            viewRow.DefaultCellStyle = style;
        }

        /// <summary>What the cell, its row, its column and the layout's overrides set, nearest first, with the grid's colours last.</summary>
        internal void ResolveCellAppearance(UltraGridCell cell, ref AppearanceData data)
        {
            var band = DisplayLayout.Bands[0];
            foreach (var appearance in new[]
            {
                cell.AppearanceIfSet, cell.Row.AppearanceIfSet, cell.Column.CellAppearanceIfSet,
                band.OverrideIfSet?.Peek("CellAppearance"), DisplayLayout.Override.Peek("CellAppearance"),
                band.OverrideIfSet?.Peek("RowAppearance"), DisplayLayout.Override.Peek("RowAppearance")
            })
                appearance?.MergeInto(ref data);
            if (data.BackColor.IsEmpty) data.BackColor = _view.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : _view.DefaultCellStyle.BackColor;
            if (data.BackColor2.IsEmpty) data.BackColor2 = data.BackColor;
            if (data.ForeColor.IsEmpty) data.ForeColor = _view.DefaultCellStyle.ForeColor.IsEmpty ? SystemColors.WindowText : _view.DefaultCellStyle.ForeColor;
        }

        internal void InvalidateRow(UltraGridRow row)
        {
            var index = Rows.IndexOf(row);
            if (index < 0 || index >= _view.Rows.Count) return;
            ApplyRowStyle(row, _view.Rows[index]);
            _view.InvalidateRow(index);
        }

        internal void SyncRowVisibility(UltraGridRow row)
        {
            var index = Rows.IndexOf(row);
            if (index < 0 || index >= _view.Rows.Count) return;
            var viewRow = _view.Rows[index];
            if (viewRow.Visible == !row.Hidden) return;
            if (row.Hidden && _view.CurrentRow == viewRow)
                _view.CurrentCell = null;
            viewRow.Visible = !row.Hidden;
        }

        /// <summary>The first shown column in display order (Mono's GetFirstColumn may find none when the first is hidden).</summary>
        private int FirstVisibleColumnIndex()
        {
            DataGridViewColumn first = null;
            foreach (DataGridViewColumn column in _view.Columns)
                if (column.Visible && (first == null || column.DisplayIndex < first.DisplayIndex))
                    first = column;
            return first == null ? -1 : first.Index;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _caption.Text = Text;
        }

        #endregion

        #region Sorting

        internal void OnSortChanged(UltraGridBand band)
        {
            if (_initCount > 0 || band.Index != 0)
            {
                _sortPending = true;
                return;
            }
            ApplySort(band);
            UpdateSortGlyphs(band);
        }

        private void ApplySort(UltraGridBand band)
        {
            if (Rows.List.Count == 0) return;
            var selected = GetSelectedRows();
            var active = ActiveRow;
            var rows = new List<UltraGridRow>(Rows.List);
            SortList(rows);
            FillView(rows);
            RestoreSelection(selected, active);
        }

        /// <summary>Orders rows by the band's sorted columns (stable; empty values first).</summary>
        private void SortList(List<UltraGridRow> rows)
        {
            var sorted = DisplayLayout.Bands[0].SortedColumns;
            if (sorted.Count == 0) return;
            var keyed = new List<KeyValuePair<int, UltraGridRow>>();
            for (var i = 0; i < rows.Count; i++)
                keyed.Add(new KeyValuePair<int, UltraGridRow>(i, rows[i]));
            keyed.Sort((a, b) =>
            {
                for (var s = 0; s < sorted.Count; s++)
                {
                    var column = sorted[s];
                    int c;
                    if (column.SortComparer != null)
                        c = column.SortComparer.Compare(a.Value.Cells[column], b.Value.Cells[column]);
                    else
                        c = CompareValues(SafeValue(a.Value.Cells[column]), SafeValue(b.Value.Cells[column]));
                    if (c != 0) return sorted.IsDescending(s) ? -c : c;
                }
                return a.Key.CompareTo(b.Key);
            });
            rows.Clear();
            foreach (var pair in keyed)
                rows.Add(pair.Value);
        }

        private static int CompareValues(object a, object b)
        {
            var aNull = a == null || a == DBNull.Value;
            var bNull = b == null || b == DBNull.Value;
            if (aNull || bNull) return aNull == bNull ? 0 : aNull ? -1 : 1;
            if (a is string && b is string)
                return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase);
            var comparable = a as IComparable;
            if (comparable != null && a.GetType() == b.GetType())
                return comparable.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        private void UpdateSortGlyphs(UltraGridBand band)
        {
            foreach (var pair in _viewColumns)
            {
                var indicator = pair.Key.SortIndicator;
                pair.Value.HeaderCell.SortGlyphDirection = indicator == SortIndicator.Ascending ? System.Windows.Forms.SortOrder.Ascending
                    : indicator == SortIndicator.Descending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.None;
            }
        }

        /// <summary>A click on a header sorts by that column (toggling direction); with Ctrl (unless SortSingle) it adds to the sort.</summary>
        private void HeaderClicked(int columnIndex)
        {
            var band = DisplayLayout.Bands[0];
            var action = DisplayLayout.Resolve(band, o => o.HeaderClickAction, HeaderClickAction.Default);
            var column = ColumnOf(_view.Columns[columnIndex]);
            if (column == null) return;
            var next = band.SortedColumns.Copy();
            var descending = column.SortIndicator == SortIndicator.Ascending;
            if (action == HeaderClickAction.SortSingle || (ModifierKeys & Keys.Control) == 0)
                next.Clear();
            next.Add(column, descending);
            var before = new BeforeSortChangeEventArgs(band, next);
            BeforeSortChange?.Invoke(this, before);
            if (before.Cancel) return;
            band.SortedColumns.Detached = true;
            band.SortedColumns.CopyFrom(next);
            band.SortedColumns.Detached = false;
            OnSortChanged(band);
            AfterSortChange?.Invoke(this, new BandEventArgs(band));
        }

        #endregion

        #region Selection, activation, editing

        internal List<UltraGridRow> GetSelectedRows()
        {
            var result = new List<UltraGridRow>();
            for (var i = 0; i < _view.Rows.Count; i++)
                if (_view.Rows[i].Selected && i < Rows.List.Count)
                    result.Add(Rows.List[i]);
            return result;
        }

        internal void ClearSelection()
        {
            _view.ClearSelection();
        }

        internal bool IsRowSelected(UltraGridRow row)
        {
            var index = Rows.IndexOf(row);
            return index >= 0 && index < _view.Rows.Count && _view.Rows[index].Selected;
        }

        internal void SelectRow(UltraGridRow row, bool selected)
        {
            var index = Rows.IndexOf(row);
            if (index < 0 || index >= _view.Rows.Count) return;
            if (selected && !_view.MultiSelect)
                _view.ClearSelection();
            _view.Rows[index].Selected = selected;
        }

        internal bool IsCellSelected(UltraGridCell cell)
        {
            var viewCell = ViewCell(cell);
            return viewCell != null && viewCell.Selected;
        }

        internal void SelectCell(UltraGridCell cell, bool selected)
        {
            var viewCell = ViewCell(cell);
            if (viewCell != null) viewCell.Selected = selected;
        }

        private DataGridViewCell ViewCell(UltraGridCell cell)
        {
            DataGridViewColumn viewColumn;
            var index = Rows.IndexOf(cell.Row);
            if (index < 0 || index >= _view.Rows.Count || !_viewColumns.TryGetValue(cell.Column, out viewColumn)) return null;
            return _view.Rows[index].Cells[viewColumn.Index];
        }

        private void RestoreSelection(List<UltraGridRow> selected, UltraGridRow active)
        {
            _view.ClearSelection();
            if (active != null && Rows.IndexOf(active) >= 0)
                ActiveRow = active;
            else
                _view.CurrentCell = null;
            _view.ClearSelection();
            foreach (var row in selected)
                SelectRow(row, true);
        }

        internal bool IsEditing(UltraGridCell cell)
        {
            if (_hostedEditorCell == cell) return true;
            var viewCell = ViewCell(cell);
            return viewCell != null && viewCell.IsInEditMode;
        }

        internal void BeginEdit(UltraGridCell cell)
        {
            ActiveCell = cell;
            if (ActiveCell == cell && !_view.IsCurrentCellInEditMode)
                _view.BeginEdit(true);
        }

        internal void EndEdit()
        {
            CommitEdit();
        }

        internal void SelectAllText(UltraGridCell cell)
        {
            (_view.EditingControl as TextBox)?.SelectAll();
        }

        private void CommitEdit()
        {
            CloseHostedEditor(true);
            if (_view.IsCurrentCellInEditMode)
                _view.EndEdit();
        }

        internal void CommitRow(UltraGridRow row)
        {
            if (ActiveRow == row) CommitEdit();
            (row.ListObject as IEditableObject)?.EndEdit();
            _dirtyRows.Remove(row);
        }

        private bool MoveCurrent(int rowDelta, int columnDelta)
        {
            var current = _view.CurrentCell;
            if (current == null) return false;
            CommitEdit();
            var rowIndex = current.RowIndex;
            var columnIndex = current.ColumnIndex;
            if (rowDelta != 0)
            {
                do rowIndex += rowDelta;
                while (rowIndex >= 0 && rowIndex < _view.Rows.Count && !_view.Rows[rowIndex].Visible);
                if (rowIndex < 0 || rowIndex >= _view.Rows.Count) return false;
            }
            if (columnDelta != 0)
            {
                // The nearest shown column on that side, in display order (Mono's GetNextColumn finds none).
                var display = _view.Columns[columnIndex].DisplayIndex;
                DataGridViewColumn column = null;
                foreach (DataGridViewColumn c in _view.Columns)
                    if (c.Visible && (c.DisplayIndex - display) * columnDelta > 0
                        && (column == null || (c.DisplayIndex - column.DisplayIndex) * columnDelta < 0))
                        column = c;
                if (column == null) return false;
                columnIndex = column.Index;
            }
            // The cell is scrolled into view before its edit begins (Mono placed the editor where the cell was before the scroll).
            // Moving along the row selects nothing (Mono's grid selected the cell or row it moved to).
            var selected = columnDelta != 0 ? GetSelectedRows() : null;
            SetCurrentCell(_view.Rows[rowIndex].Cells[columnIndex]);
            if (selected != null)
            {
                _view.ClearSelection();
                selected.ForEach(row => SelectRow(row, true));
            }
            if (_view.EditMode == DataGridViewEditMode.EditOnEnter)
                _view.BeginEdit(true);
            return true;
        }

        /// <summary>Raises BeforeRowsDeleted, asks the user if the handlers leave DisplayPromptMsg set, then deletes the items.</summary>
        internal bool DeleteRows(UltraGridRow[] rows, bool displayPrompt)
        {
            var band = DisplayLayout.Bands[0];
            if (DisplayLayout.Resolve(band, o => o.AllowDelete, DefaultableBoolean.True) == DefaultableBoolean.False && displayPrompt)
                return false;
            var e = new BeforeRowsDeletedEventArgs(rows, displayPrompt);
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel) return false;
            if (e.DisplayPromptMsg && MessageBox.Show(this, "You have selected " + rows.Length + " row(s) for deletion.\nChoose Yes to delete the rows or No to exit.",
                    "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            CommitEdit();
            foreach (var row in rows)
            {
                var view = row.ListObject as DataRowView;
                if (view != null)
                {
                    if (view.Row.RowState != DataRowState.Deleted && view.Row.RowState != DataRowState.Detached)
                        view.Row.Delete();
                }
                else if (_list != null && !_list.IsReadOnly && !_list.IsFixedSize)
                    _list.Remove(row.ListObject);
            }
            RemoveGoneRows();
            return true;
        }

        internal void MoveRow(UltraGridRow row, int index)
        {
            var from = Rows.IndexOf(row);
            if (from < 0) return;
            index = Math.Max(0, Math.Min(Rows.List.Count - 1, index));
            if (from == index) return;
            var active = ActiveRow;
            var selected = GetSelectedRows();
            Rows.List.RemoveAt(from);
            Rows.List.Insert(index, row);
            FillView(new List<UltraGridRow>(Rows.List));
            RestoreSelection(selected, active);
        }

        #endregion

        #region Hosted cell editors (UltraControlContainerEditor)

        private static UltraControlContainerEditor ContainerOf(UltraGridCell cell)
        {
            return cell?.EditorComponent as UltraControlContainerEditor;
        }

        private void OpenHostedEditor(UltraGridCell cell, Rectangle bounds)
        {
            var editor = ContainerOf(cell);
            var control = editor?.EditingControl;
            if (control == null) return;
            CloseHostedEditor(true);
            _hostedEditor = control;
            _hostedEditorCell = cell;
            editor.WriteEditingValue(cell.Value);
            control.Bounds = bounds;
            _view.Controls.Add(control);
            control.Visible = true;
            control.BringToFront();
            control.Focus();
            control.Leave += HostedEditorLeave;
        }

        private void HostedEditorLeave(object sender, EventArgs e)
        {
            CloseHostedEditor(true);
        }

        private void CloseHostedEditor(bool commit)
        {
            var control = _hostedEditor;
            var cell = _hostedEditorCell;
            if (control == null) return;
            _hostedEditor = null;
            _hostedEditorCell = null;
            control.Leave -= HostedEditorLeave;
            if (commit)
            {
                var value = ContainerOf(cell)?.ReadEditingValue();
                if (!Equals(value, SafeValue(cell)))
                {
                    cell.Value = value ?? DBNull.Value;
                }
            }
            _view.Controls.Remove(control);
        }

        #endregion

        #region Hit testing

        internal UIElement CreateGridElement()
        {
            return new GridElement(this);
        }

        /// <summary>The grid's element: ElementFromPoint builds the element of the cell, header or row under the point.</summary>
        private sealed class GridElement : UIElement
        {
            private readonly UltraGridBase _grid;

            public GridElement(UltraGridBase grid) : base(null, grid, grid.ClientRectangle, grid.DisplayLayout)
            {
                _grid = grid;
            }

            public override UIElement ElementFromPoint(Point point)
            {
                if (!Rect.Contains(point)) return null;
                var view = _grid._view;
                var local = new Point(point.X - view.Left, point.Y - view.Top);
                var hit = view.HitTest(local.X, local.Y);
                var element = _grid.ElementFor(this, hit.RowIndex, hit.ColumnIndex);
                return element?.ElementFromPoint(point) ?? element ?? this;
            }
        }

        private UIElement ElementFor(UIElement parent, int rowIndex, int columnIndex)
        {
            var row = RowAt(rowIndex);
            var column = columnIndex >= 0 && columnIndex < _view.Columns.Count ? ColumnOf(_view.Columns[columnIndex]) : null;
            if (row == null && column == null) return null;
            var rect = _view.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            rect.Offset(_view.Left, _view.Top);
            if (row == null)
            {
                var header = new UIElement(parent, this, rect, column.Header, column);
                // Only the header elements built here pass through the creation filter in this
                // stub. Infragistics passes every element the grid creates (rows, cells, row
                // selectors and others) to BeforeCreateChildElements and AfterCreateChildElements.
                if (CreationFilter != null && !CreationFilter.BeforeCreateChildElements(header))
                    CreationFilter.AfterCreateChildElements(header);
                return header;
            }
            var rowElement = new UIElement(parent, this, rect, row);
            if (column == null) return rowElement;
            return new UIElement(rowElement, this, rect, row.Cells[column], column);
        }

        #endregion

        #region DataGridView events

        private void WireView()
        {
            _view.CellValueChanged += (s, e) =>
            {
                if (_syncing || e.RowIndex < 0) return;
                var cell = CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null) return;
                var value = _view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                _committingEdit = true; // the editor already shows the value: it is not reset (which selected the text typed)
                try
                {
                    cell.Value = value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RefreshRow(cell.Row);
                    return;
                }
                finally
                {
                    _committingEdit = false;
                }
                _dirtyRows.Add(cell.Row);
            };
            _view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                var current = _view.CurrentCell;
                if (current == null || !_view.IsCurrentCellDirty) return;
                var cell = CellAt(current.RowIndex, current.ColumnIndex);
                if (current is DataGridViewCheckBoxCell || current is DataGridViewComboBoxCell || UpdateMode == UpdateMode.OnCellChange)
                    _view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (cell != null)
                    CellChange?.Invoke(this, new CellEventArgs(cell));
            };
            _view.EditingControlShowing += (s, e) =>
            {
                var current = _view.CurrentCell;
                var cell = current == null ? null : CellAt(current.RowIndex, current.ColumnIndex);
                if (cell == null) return;
                var text = e.Control as TextBox;
                if (text != null)
                {
                    text.TextChanged -= EditingTextChanged;
                    text.TextChanged += EditingTextChanged;
                    text.DoubleClick -= EditingDoubleClick;
                    text.DoubleClick += EditingDoubleClick;
                    text.MouseDown -= EditingMouseDown;
                    text.MouseDown += EditingMouseDown;
                    if (cell.Column.CellClickAction == CellClickAction.EditAndSelectText
                        || DisplayLayout.Resolve(cell.Column.Band, o => o.CellClickAction, CellClickAction.Edit) == CellClickAction.EditAndSelectText)
                    {
                        text.SelectAll();
                        text.BeginInvoke((Action)text.SelectAll); // again once the click that began the edit is done with
                    }
                }
                var combo = e.Control as ComboBox;
                if (combo != null)
                {
                    combo.SelectionChangeCommitted -= EditingListSelected;
                    combo.SelectionChangeCommitted += EditingListSelected;
                    combo.KeyDown -= EditingListKeyDown;
                    combo.KeyDown += EditingListKeyDown;
                    // A click that begins the edit opens the list at once, as the cell's drop-down button does.
                    if (MouseButtons == MouseButtons.Left)
                        combo.BeginInvoke((Action)(() => { if (combo.Visible) combo.DroppedDown = true; }));
                }
            };
            _view.CellBeginEdit += (s, e) =>
            {
                var cell = CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null) return;
                if (cell == _activationCanceledCell || cell.ShowsNothing || cell.Activation != Activation.AllowEdit)
                {
                    e.Cancel = true;
                    return;
                }
                if (ContainerOf(cell)?.EditingControl != null)
                {
                    e.Cancel = true;
                    OpenHostedEditor(cell, _view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false));
                }
            };
            _view.CellEnter += (s, e) =>
            {
                var cell = CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null) return;
                // The cell Mono's grid makes current as the grid fills activates nothing.
                if (_syncing)
                {
                    _activationCanceledCell = cell;
                    return;
                }
                var args = new CancelableCellEventArgs(cell);
                _enteringRow = e.RowIndex;
                _view.Raising = true;
                try
                {
                    OnBeforeCellActivate(args);
                }
                finally
                {
                    _enteringRow = -1;
                    _view.Raising = false;
                }
                _activationCanceledCell = args.Cancel ? cell : null;
                // A row-select grid's click selects the row; its cell takes the edits its column allows (a check box's click, a key)
                // only where the program's BeforeCellActivate lets it activate.
                if (RowSelects(cell.Column))
                    _view[e.ColumnIndex, e.RowIndex].ReadOnly = args.Cancel || BeforeCellActivate == null || _view.Columns[e.ColumnIndex].ReadOnly;
            };
            _view.CellValidating += (s, e) =>
            {
                if (_syncing || e.RowIndex < 0) return;
                CloseHostedEditor(true);
                var args = new CancelEventArgs();
                OnBeforeCellDeactivate(args);
                if (args.Cancel) e.Cancel = true;
            };
            _view.RowValidating += (s, e) => e.Cancel = !UpdateRow(RowAt(e.RowIndex));
            _view.Leave += (s, e) => UpdateData(); // the grid losing the focus updates its edited row (Mono's grid raises no RowValidating)
            _view.CellClick += (s, e) =>
            {
                var cell = CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null) return;
                if (cell.Column.CellClickAction == CellClickAction.RowSelect && _view.SelectionMode != DataGridViewSelectionMode.FullRowSelect)
                {
                    if ((ModifierKeys & Keys.Control) == 0) _view.ClearSelection();
                    _view.Rows[e.RowIndex].Selected = true;
                }
                ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
            };
            _view.CellContentClick += (s, e) =>
            {
                // A click on a checkbox (Mono raises no dirty state) changes the cell during its edit, as the control's
                // CellChange comes before the value is committed: its Text is the new state; then the value is committed.
                if (e.RowIndex >= 0 && _view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && _view.IsCurrentCellInEditMode && CellAt(e.RowIndex, e.ColumnIndex) is UltraGridCell box)
                {
                    CellChange?.Invoke(this, new CellEventArgs(box));
                    _view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    return;
                }
                if (e.RowIndex < 0 || !(_view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
                var cell = CellAt(e.RowIndex, e.ColumnIndex);
                if (cell != null && !cell.ShowsNothing && cell.Activation != Activation.Disabled)
                    ClickCellButton?.Invoke(this, new CellEventArgs(cell));
            };
            _view.CellDoubleClick += (s, e) =>
            {
                var row = RowAt(e.RowIndex);
                if (row != null)
                    DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row));
            };
            _view.ColumnHeaderMouseClick += (s, e) =>
            {
                var at = _view.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
                if (e.Button == MouseButtons.Left && !(CreateGridElement().ElementFromPoint(new Point(_view.Left + at.X + e.X, _view.Top + at.Y + e.Y)) is CheckBoxUIElement))
                    HeaderClicked(e.ColumnIndex); // a click on a header's check box only ticks it
            };
            _view.SelectionChanged += (s, e) =>
            {
                if (!_syncing)
                    AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            };
            _view.CellFormatting += (s, e) =>
            {
                var cell = CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null) return;
                if (cell.ShowsNothing)
                {
                    e.Value = _view.Columns[e.ColumnIndex] is DataGridViewImageColumn ? NoImage : (object)string.Empty;
                    e.FormattingApplied = true;
                    return;
                }
                if (_view.Columns[e.ColumnIndex] is DataGridViewImageColumn && (e.Value == null || e.Value == DBNull.Value))
                {
                    e.Value = NoImage; // Mono's grid drew its broken-image icon for an empty image cell
                    e.FormattingApplied = true;
                }
                var editor = ContainerOf(cell);
                if (editor?.RenderingControl != null)
                {
                    e.Value = editor.ReadRenderingText(cell.Value);
                    e.FormattingApplied = true;
                }
                else if (cell.Column.ValueList != null)
                {
                    var item = cell.Column.ValueList.FindByDataValue(e.Value);
                    if (item != null)
                    {
                        e.Value = item.ToString();
                        e.FormattingApplied = true;
                    }
                }
                var appearance = cell.AppearanceIfSet;
                if (appearance != null)
                {
                    var data = new AppearanceData();
                    appearance.MergeInto(ref data);
                    ApplyData(e.CellStyle, data);
                }
                if (cell.Activation == Activation.Disabled)
                    e.CellStyle.ForeColor = SystemColors.GrayText;
            };
            _view.CellPainting += (s, e) =>
            {
                var boxes = e.RowIndex < 0 && e.ColumnIndex >= 0 && CreationFilter != null ? ElementFor(CreateGridElement(), -1, e.ColumnIndex).ChildElements.OfType<CheckBoxUIElement>().ToList() : null;
                if (boxes != null && boxes.Count > 0)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    foreach (var box in boxes)
                        ControlPaint.DrawCheckBox(e.Graphics, box.Rect.X - _view.Left, box.Rect.Y - _view.Top, box.Rect.Width, box.Rect.Height, box.CheckState == CheckState.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                    var caption = Rectangle.FromLTRB(boxes.Max(b => b.Rect.Right) - _view.Left + 2, e.CellBounds.Top, e.CellBounds.Right, e.CellBounds.Bottom); // the caption right of the box
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, caption, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    e.Handled = true;
                    return;
                }
                var cell = CellAt(e.RowIndex, e.ColumnIndex);
                var background = cell?.AppearanceIfSet?.ImageBackground;
                if (background == null || cell.ShowsNothing) return;
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                var bounds = e.CellBounds;
                bounds.Inflate(-1, -1);
                if (cell.AppearanceIfSet.ImageBackgroundStyle == ImageBackgroundStyle.Stretched)
                    e.Graphics.DrawImage(background, bounds);
                else
                {
                    var size = new Size(Math.Min(background.Width, bounds.Width), Math.Min(background.Height, bounds.Height));
                    e.Graphics.DrawImage(background, new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height));
                }
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            };
            _view.CellMouseEnter += (s, e) =>
            {
                // A hovered cell shows its tooltip, or its whole text where its column cuts it off (Mono's grid shows neither).
                var tipCell = CellAt(e.RowIndex, e.ColumnIndex);
                var tip = tipCell == null ? null : !string.IsNullOrEmpty(tipCell.ToolTipText) ? tipCell.ToolTipText : _view[e.ColumnIndex, e.RowIndex].FormattedValue as string;
                var tipWidth = tip == null ? 0 : TextRenderer.MeasureText(tip, _view.Font).Width;
                if (tip != null && (tip == tipCell.ToolTipText || tipWidth > _view.Columns[e.ColumnIndex].Width - 4)) // kept on the screen
                    _cellTip.Show(tip, _view, _view.PointToClient(new Point(Math.Max(0, Math.Min(Cursor.Position.X, Screen.FromControl(_view).WorkingArea.Right - tipWidth - 12)), Cursor.Position.Y + 20)), 5000);
                var element = ElementFor(CreateGridElement(), e.RowIndex, e.ColumnIndex);
                if (element == null) return;
                _hoverElement = element;
                MouseEnterElement?.Invoke(this, new UIElementEventArgs(element));
            };
            _view.CellMouseLeave += (s, e) =>
            {
                _cellTip.Hide(_view);
                var element = _hoverElement;
                _hoverElement = null;
                if (element != null)
                    MouseLeaveElement?.Invoke(this, new UIElementEventArgs(element));
            };
            _view.DataError += (s, e) =>
            {
                e.ThrowException = false;
                e.Cancel = false;
            };
            _view.Scroll += (s, e) =>
            {
                CloseHostedEditor(true);
                // The cell's open editor follows it, or closes once it is scrolled out of sight (Mono's grid left it where
                // the cell was, over another column or row).
                var current = _view.CurrentCell;
                if (!_view.IsCurrentCellInEditMode || _view.EditingControl == null) return;
                var bounds = _view.GetCellDisplayRectangle(current.ColumnIndex, current.RowIndex, false);
                if (bounds.Width > 0 && bounds.Height > 0)
                    current.PositionEditingControl(true, true, bounds, bounds, current.InheritedStyle, false, false, false, false);
                else
                    CommitEdit();
            };
            _view.CurrentCellChanged += (s, e) =>
            {
                if (_hostedEditorCell != null && _hostedEditorCell != ActiveCell)
                    CloseHostedEditor(true);
            };
            // Mouse and keyboard events of the DataGridView are the grid's own (in grid coordinates).
            _view.MouseDown += (s, e) => OnMouseDown(Translate(e));
            _view.MouseUp += (s, e) => OnMouseUp(Translate(e));
            _view.MouseMove += (s, e) => OnMouseMove(Translate(e));
            _view.MouseClick += (s, e) => OnMouseClick(Translate(e));
            _view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.KeyUp += (s, e) => OnKeyUp(e);
            _view.KeyPress += (s, e) => OnKeyPress(e);
        }

        private void EditingTextChanged(object sender, EventArgs e)
        {
            var current = _view.CurrentCell;
            var cell = current == null ? null : CellAt(current.RowIndex, current.ColumnIndex);
            ((IDataGridViewEditingControl)sender).EditingControlValueChanged = true; // before a handler rewrites the row (Mono marks it after)
            if (cell != null)
                CellChange?.Invoke(this, new CellEventArgs(cell));
        }

        /// <summary>A double-click in the cell being edited is one on its row.</summary>
        private void EditingDoubleClick(object sender, EventArgs e)
        {
            var row = ActiveRow;
            if (row != null)
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row));
        }

        /// <summary>A press in the editor that a press on its cell opened just before is the second click of a double-click.</summary>
        private void EditingMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && (DateTime.Now - _cellPressed).TotalMilliseconds <= SystemInformation.DoubleClickTime)
            {
                _cellPressed = DateTime.MinValue;
                // The double-click selects the cell's text (after the editor put its caret where it was pressed), so typing replaces it.
                var text = (TextBox)sender;
                text.BeginInvoke((Action)text.SelectAll);
                EditingDoubleClick(sender, e);
            }
        }

        /// <summary>F4 opens (or closes) a value-list cell's drop-down.</summary>
        private static void EditingListKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
                ((ComboBox)sender).DroppedDown = !((ComboBox)sender).DroppedDown;
        }

        private void EditingListSelected(object sender, EventArgs e)
        {
            var current = _view.CurrentCell;
            var cell = current == null ? null : CellAt(current.RowIndex, current.ColumnIndex);
            if (cell != null)
                CellListSelect?.Invoke(this, new CellEventArgs(cell));
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + _view.Left, e.Y + _view.Top, e.Delta);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _view.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && _pendingActiveRow != null && _view.CurrentCell == null && Rows.IndexOf(_pendingActiveRow) >= 0)
                ActiveRow = _pendingActiveRow;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _view.Focus();
        }

        /// <summary>
        /// Keys: the key action mappings first, then Tab (Shift+Tab) moves to the next (previous) cell of the row, or
        /// leaves the grid from its last (first), and Delete deletes the selected rows. The grid's KeyDown comes
        /// before each of these: a key its handler marks Handled is not the grid's.
        /// </summary>
        internal bool HandleKey(Keys keyData)
        {
            if (_view.IsCurrentCellInEditMode && (keyData == Keys.Left || keyData == Keys.Right))
                return false;
            var action = KeyActionMappings.Find(keyData);
            if (action.HasValue && _view.CurrentCell != null)
                return KeyDownHandled(keyData) || PerformAction(action.Value) || true;
            if ((keyData == Keys.Tab || keyData == (Keys.Tab | Keys.Shift)) && _view.CurrentCell != null)
                return KeyDownHandled(keyData) || MoveCurrent(0, keyData == Keys.Tab ? 1 : -1);
            if (keyData == (Keys.Control | Keys.A) && !_view.IsCurrentCellInEditMode)
            {
                if (!KeyDownHandled(keyData) && _view.MultiSelect) _view.SelectAll(); // selects, as Mono's grid began an edit with the A
                return true;
            }
            if (keyData == Keys.Delete && !_view.IsCurrentCellInEditMode && GetSelectedRows().Count > 0)
            {
                if (!KeyDownHandled(keyData)) DeleteSelectedRows(true);
                if (!_view.ContainsFocus) _view.Focus(); // the question it asked, closed, gives the keys back to the grid
                return true;
            }
            return false;
        }

        private bool KeyDownHandled(Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            OnKeyDown(e);
            return e.Handled;
        }

        /// <summary>A mouse press on a row header or, with row selection, on a cell: BeforeSelectChange may cancel the selection.</summary>
        internal bool AllowSelectAt(Point location)
        {
            var handler = BeforeSelectChange;
            if (handler == null) return true;
            var hit = _view.HitTest(location.X, location.Y);
            var row = RowAt(hit.RowIndex);
            if (row == null) return true;
            if (hit.Type != DataGridViewHitTestType.RowHeader && _view.SelectionMode != DataGridViewSelectionMode.FullRowSelect) return true;
            var rows = new List<UltraGridRow>();
            if ((ModifierKeys & Keys.Control) != 0) rows.AddRange(GetSelectedRows());
            if (!rows.Contains(row)) rows.Add(row);
            var args = new BeforeSelectChangeEventArgs(typeof(UltraGridRow), new Selected(new SelectedRowsCollection(this, rows)));
            handler(this, args);
            return !args.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _bindingList != null)
                _bindingList.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }

        /// <summary>The DataGridView inside the grid.</summary>
        private sealed class GridView : DataGridView
        {
            private readonly UltraGridBase _owner;
            private int _anchorRow = -1;
            private bool _selectionChanged;
            private List<UltraGridRow> _clickSelection;
            /// <summary>While the program's handlers of the press run: what they select is theirs.</summary>
            internal bool Raising;

            public GridView(UltraGridBase owner)
            {
                _owner = owner;
                DoubleBuffered = true;
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                return _owner.HandleKey(keyData) || base.ProcessCmdKey(ref msg, keyData);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                var editing = IsCurrentCellInEditMode;
                var done = base.ProcessDialogKey(keyData);
                if (editing && !IsCurrentCellInEditMode && !ContainsFocus) Focus(); // Escape: Mono's grid dropped the keys with the editor it closed
                return done;
            }

            /// <summary>
            /// Mono's grid ends an edit as it loses the focus by disposing its editor, which holds the keyboard: the form is
            /// left without the focus, and the control clicked, made active, took no keys. Once the click is done it is given them.
            /// </summary>
            protected override void OnLeave(EventArgs e)
            {
                var held = ContainsFocus;
                base.OnLeave(e);
                var form = FindForm();
                if (held && form != null && !form.ContainsFocus)
                    BeginInvoke(new Action(() =>
                    {
                        Control active = form;
                        while (active is ContainerControl container && container.ActiveControl != null)
                            active = container.ActiveControl;
                        if (!form.ContainsFocus) active.Focus();
                    }));
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                {
                    _owner.OnMouseDown(_owner.Translate(e)); // a right press keeps the selection (Mono's grid would reselect)
                    return;
                }
                // A press gives the grid the keyboard focus: Mono's press only makes it its container's active control, which gets
                // the focus while the form holds it, not after a dialog has closed (a line clicked then took no Delete).
                if (!ContainsFocus) Focus();
                if (!_owner.AllowSelectAt(e.Location))
                    return;
                _selectionChanged = false;
                _clickSelection = null;
                var current = CurrentCell;
                var selected = _owner.GetSelectedRows();
                base.OnMouseDown(e);
                var hit = HitTest(e.X, e.Y);
                var cell = _owner.CellAt(hit.RowIndex, hit.ColumnIndex);
                if (e.Button == MouseButtons.Left && cell != null)
                    _owner._cellPressed = DateTime.Now;
                // A row-select grid's drop-down cell that the press made current goes into its edit (its list opens), as its check box does.
                if (e.Button == MouseButtons.Left && cell != null && _owner.RowSelects(cell.Column) && Columns[hit.ColumnIndex] is DataGridViewComboBoxColumn && CurrentCell == this[hit.ColumnIndex, hit.RowIndex])
                    BeginEdit(true);
                var rowClick = e.Button == MouseButtons.Left && hit.RowIndex >= 0 && (cell != null ? _owner.CellClickSelectsRow(cell.Column.Band) : hit.Type == DataGridViewHitTestType.RowHeader);
                // Shift selects the rows from the one last clicked to this one.
                if (rowClick && (ModifierKeys & Keys.Shift) != 0 && MultiSelect && _anchorRow >= 0 && _anchorRow < Rows.Count)
                {
                    if ((ModifierKeys & Keys.Control) == 0) ClearSelection();
                    for (var i = Math.Min(_anchorRow, hit.RowIndex); i <= Math.Max(_anchorRow, hit.RowIndex); i++)
                        if (Rows[i].Visible) Rows[i].Selected = true;
                    return;
                }
                if (rowClick) _anchorRow = hit.RowIndex;
                // A press on the cell already current enters none (no BeforeCellActivate): the rows selected before stand.
                if (_clickSelection == null && !rowClick && selected.Count > 0 && current?.RowIndex == hit.RowIndex && current.ColumnIndex == hit.ColumnIndex)
                    _clickSelection = selected;
                // The rows the program selected as the press entered or clicked a cell stand (Mono's grid then selected the clicked cell alone).
                if (_clickSelection != null)
                {
                    ClearSelection();
                    _clickSelection.ForEach(row => _owner.SelectRow(row, true));
                }
                else if (rowClick && cell != null)
                {
                    if ((ModifierKeys & Keys.Control) == 0) ClearSelection();
                    Rows[hit.RowIndex].Selected = true;
                }
                // A press on a row selector makes its row the active one, as Mono's grid left the current row elsewhere.
                else if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && CurrentCell?.RowIndex != hit.RowIndex)
                    _owner.ActiveRow = _owner.Rows[hit.RowIndex];
            }

            protected override void OnSelectionChanged(EventArgs e)
            {
                _selectionChanged |= Raising;
                base.OnSelectionChanged(e);
            }

            protected override void OnCellClick(DataGridViewCellEventArgs e)
            {
                Raising = true;
                base.OnCellClick(e);
                Raising = false;
                _clickSelection = _selectionChanged ? _owner.GetSelectedRows() : null;
            }

            /// <summary>
            /// Mono's DataGridView makes its first cell current when the grid is put under a parent (after a view's Load
            /// bound it); a grid without an active row keeps none. A value-list cell's drop-down asks for the form's
            /// binding context as it opens: the cell being edited stays current. Its rebinding selects no row of the
            /// user's, so it raises no AfterSelectChange (a browser shown beside a new pane reloaded that pane).
            /// </summary>
            protected override void OnBindingContextChanged(EventArgs e)
            {
                if (IsCurrentCellInEditMode) return;
                var current = CurrentCell;
                var was = _owner._syncing;
                _owner._syncing = true;
                try { base.OnBindingContextChanged(e); }
                finally { _owner._syncing = was; }
                if (current == null && CurrentCell != null)
                    CurrentCell = null;
            }

            /// <summary>Mono's grid makes its first cell current as its window is made (a dialog opened): one without an active row keeps none, so nothing typed before a cell is chosen edits an entry.</summary>
            protected override void OnHandleCreated(EventArgs e)
            {
                var current = CurrentCell;
                base.OnHandleCreated(e);
                if (current == null && CurrentCell != null)
                    CurrentCell = null;
            }
        }

        #endregion
    }

    /// <summary>The grid control.</summary>
    public class UltraGrid : UltraGridBase
    {
    }
}
