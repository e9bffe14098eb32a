// Stand-in for the Infragistics library (Infragistics.Win.UltraWinGrid): rows, cells and the selection of a grid.
// A row wraps one item of the data source (ListObject); a bound cell reads and writes the item's property, an
// unbound cell keeps its value in the row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>How Rows.Refresh refreshes; both repaint the rows here.</summary>
    public enum RefreshRow { RefreshDisplay, FireInitializeRow }

    public class UltraGridRow
    {
        private readonly AppearanceSlot _appearance;
        private readonly Dictionary<string, object> _unboundValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private bool _hidden;

        internal UltraGridRow(UltraGridBase grid, object listObject)
        {
            Grid = grid;
            ListObject = listObject;
            Cells = new CellsCollection(this);
            _appearance = new AppearanceSlot(() => Grid.InvalidateRow(this));
        }

        internal UltraGridBase Grid { get; }
        internal bool Initialized { get; set; }
        internal bool Initializing { get; set; }

        /// <summary>The item of the data source the row shows (a DataRowView for a DataTable or DataView).</summary>
        public object ListObject { get; }

        public UltraGridBand Band => Grid.DisplayLayout.Bands[0];
        public CellsCollection Cells { get; }
        public object Tag { get; set; }

        /// <summary>The row's position in the grid's rows.</summary>
        public int Index => Grid.Rows.IndexOf(this);

        /// <summary>The item's position in the data source.</summary>
        public int ListIndex => Grid.ListIndexOf(this);

        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }
        internal Appearance AppearanceIfSet => _appearance.Peek;

        public bool Selected
        {
            get { return Grid.IsRowSelected(this); }
            set { Grid.SelectRow(this, value); }
        }

        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; Grid.SyncRowVisibility(this); }
        }

        /// <summary>Rows are never filtered out here (there is no filter row).</summary>
        public bool IsFilteredOut => false;

        /// <summary>Child bands of the row; there are none here (only band 0 shows).</summary>
        public ChildBandsCollection ChildBands => null;

        public void Hide()
        {
            Hidden = true;
        }

        /// <summary>Makes the row the active row.</summary>
        public void Activate()
        {
            Grid.ActiveRow = this;
        }

        /// <summary>Deletes the row's item from the data source (BeforeRowsDeleted is raised, without a prompt).</summary>
        public bool Delete()
        {
            return Delete(false);
        }

        /// <summary>Deletes the row's item, asking the user first when displayPrompt.</summary>
        public bool Delete(bool displayPrompt)
        {
            return Grid.DeleteRows(new[] { this }, displayPrompt);
        }

        /// <summary>Commits pending edits of the row to the data source.</summary>
        public bool Update()
        {
            Grid.CommitRow(this);
            return true;
        }

        public object GetCellValue(string key)
        {
            return Cells[key].Value;
        }

        public object GetCellValue(UltraGridColumn column)
        {
            return Cells[column].Value;
        }

        internal object GetUnbound(UltraGridColumn column)
        {
            object value;
            return _unboundValues.TryGetValue(column.Key, out value) ? value : column.DefaultCellValue;
        }

        internal void SetUnbound(UltraGridColumn column, object value)
        {
            _unboundValues[column.Key] = value;
        }
    }

    /// <summary>A group-by row; there is no grouping here, so no row is one.</summary>
    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(UltraGridBase grid) : base(grid, null)
        {
        }
    }

    /// <summary>A child band of a row with its rows.</summary>
    public class UltraGridChildBand
    {
        internal UltraGridChildBand(RowsCollection rows)
        {
            Rows = rows;
        }

        public RowsCollection Rows { get; }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly List<UltraGridChildBand> _bands = new List<UltraGridChildBand>();

        public int Count => _bands.Count;

        public IEnumerator<UltraGridChildBand> GetEnumerator()
        {
            return _bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The rows of the grid, in the order shown.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase _grid;

        internal RowsCollection(UltraGridBase grid)
        {
            _grid = grid;
        }

        internal List<UltraGridRow> List { get; } = new List<UltraGridRow>();

        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];

        public int IndexOf(UltraGridRow row)
        {
            return List.IndexOf(row);
        }

        /// <summary>The row showing the item at index in the data source, or null.</summary>
        public UltraGridRow GetRowWithListIndex(int listIndex)
        {
            return List.Find(r => r.ListIndex == listIndex);
        }

        /// <summary>Moves row to index in the shown order.</summary>
        public void Move(UltraGridRow row, int index)
        {
            _grid.MoveRow(row, index);
        }

        /// <summary>Repaints the rows (FireInitializeRow raises InitializeRow again for each).</summary>
        public void Refresh(RefreshRow action)
        {
            Refresh(action, false);
        }

        public void Refresh(RefreshRow action, bool recursive)
        {
            _grid.RefreshRows(action == RefreshRow.FireInitializeRow);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The cells of a row, by column key (ignoring case), column or index.</summary>
    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow _row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> _cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            _row = row;
        }

        private ColumnsCollection Columns => _row.Band.Columns;

        public int Count => Columns.Count;
        public UltraGridCell this[int index] => this[Columns[index]];
        public UltraGridCell this[string key] => this[Columns[key]];

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!_cells.TryGetValue(column, out cell))
                    _cells[column] = cell = new UltraGridCell(_row, column);
                return cell;
            }
        }

        internal UltraGridCell Peek(UltraGridColumn column)
        {
            UltraGridCell cell;
            return _cells.TryGetValue(column, out cell) ? cell : null;
        }

        public bool Exists(string key)
        {
            return Columns.Exists(key);
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn column in Columns)
                yield return this[column];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridCell
    {
        private readonly AppearanceSlot _appearance;
        private Activation? _activation;
        private ColumnStyle _style;
        private bool _hidden;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
            _appearance = new AppearanceSlot(() => row.Grid.InvalidateRow(row));
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band => Column.Band;
        public object Tag { get; set; }
        public string ToolTipText { get; set; }

        /// <summary>Raised when a property of the cell (its Value) changes, by the user or by code.</summary>
        public event SubObjectPropChangeEventHandler SubObjectPropChanged;

        /// <summary>The value of the item's property (bound), the row's own value (unbound) or the formula's result.</summary>
        public object Value
        {
            get { return Row.Grid.GetCellValue(this); }
            set { Row.Grid.SetCellValue(this, value); }
        }

        internal void OnValueChanged()
        {
            SubObjectPropChanged?.Invoke(new PropChangeInfo(this, nameof(Value)));
        }

        public void SetValue(object value, bool storeInUndo)
        {
            Value = value;
        }

        /// <summary>The value as shown (the value list's text, or the formatted value).</summary>
        public string Text => Row.Grid.GetCellText(this);

        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }
        internal Appearance AppearanceIfSet => _appearance.Peek;

        /// <summary>The cell's own activation, else the column's.</summary>
        public Activation Activation
        {
            get { return _activation ?? Column.CellActivation; }
            set { _activation = value; Row.Grid.InvalidateRow(Row); }
        }

        /// <summary>Hidden shows the cell empty and stops editing it.</summary>
        public ColumnStyle Style
        {
            get { return _style; }
            set { _style = value; Row.Grid.InvalidateRow(Row); }
        }

        /// <summary>True shows the cell empty and stops editing it.</summary>
        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; Row.Grid.InvalidateRow(Row); }
        }

        internal bool ShowsNothing => _hidden || _style == ColumnStyle.Hidden;

        /// <summary>An editor (UltraControlContainerEditor) that edits and draws this cell instead of the column's editor.</summary>
        public Component EditorComponent { get; set; }

        public bool IsActiveCell => Row.Grid.ActiveCell == this;

        public bool Activated
        {
            get { return IsActiveCell; }
            set
            {
                if (value) Row.Grid.ActiveCell = this;
                else if (IsActiveCell) Row.Grid.ActiveCell = null;
            }
        }

        public bool IsInEditMode
        {
            get { return Row.Grid.IsEditing(this); }
            set
            {
                if (value) Row.Grid.BeginEdit(this);
                else Row.Grid.EndEdit();
            }
        }

        public bool Selected
        {
            get { return Row.Grid.IsCellSelected(this); }
            set { Row.Grid.SelectCell(this, value); }
        }

        public void SelectAll()
        {
            Row.Grid.SelectAllText(this);
        }

        /// <summary>Fills data with what the cell, its row, its column and the layout set, nearest first.</summary>
        public void ResolveAppearance(ref AppearanceData data, AppearancePropFlags flags)
        {
            Row.Grid.ResolveCellAppearance(this, ref data);
        }
    }

    /// <summary>The selected objects of a grid.</summary>
    public class Selected
    {
        internal Selected(SelectedRowsCollection rows)
        {
            Rows = rows;
        }

        public SelectedRowsCollection Rows { get; }
    }

    /// <summary>The selected rows, in the order shown.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase _grid;
        private readonly List<UltraGridRow> _fixed;

        internal SelectedRowsCollection(UltraGridBase grid, List<UltraGridRow> fixedRows)
        {
            _grid = grid;
            _fixed = fixedRows;
        }

        private List<UltraGridRow> Current => _fixed ?? _grid.GetSelectedRows();

        public int Count => Current.Count;
        public UltraGridRow this[int index] => Current[index];

        public void Clear()
        {
            if (_fixed != null) _fixed.Clear();
            else _grid.ClearSelection();
        }

        public void Add(UltraGridRow row)
        {
            if (_fixed != null) _fixed.Add(row);
            else _grid.SelectRow(row, true);
        }

        public void AddRange(UltraGridRow[] rows)
        {
            foreach (var row in rows)
                Add(row);
        }

        public bool Contains(UltraGridRow row)
        {
            return Current.Contains(row);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return Current.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
