// Stand-in for the Infragistics library (Infragistics.Win.UltraWinGrid): a grid column, bound to a property of the
// data source's items (same key, ignoring case) or unbound (its values kept by the rows).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn
    {
        private readonly AppearanceSlot _cellAppearance;
        private readonly AppearanceSlot _cellButtonAppearance;
        private bool _hidden;
        private int _width, _minWidth, _maxLength;
        private ColumnStyle _style;
        private Activation _cellActivation;
        private CellClickAction _cellClickAction;
        private Type _dataType;
        private ValueList _valueList;
        private string _format, _nullText, _formula;
        private bool _tabStop = true;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            RowLayoutColumnInfo = new RowLayoutColumnInfo(this);
            _cellAppearance = new AppearanceSlot(Changed);
            _cellButtonAppearance = new AppearanceSlot(Changed);
        }

        /// <summary>A column the designer made while the data source did not have it (unboundPosition is held).</summary>
        public UltraGridColumn(string key, int unboundPosition) : this(key)
        {
        }

        /// <summary>A designer column that starts sorted (sortIndicator) and possibly hidden.</summary>
        public UltraGridColumn(string key, int unboundPosition, object valueList, int sortPosition, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            _valueList = valueList as ValueList;
            InitialSort = sortIndicator;
            _hidden = hidden;
        }

        internal SortIndicator InitialSort { get; }

        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; }

        /// <summary>The property of the data source's items the column shows, or null for an unbound column.</summary>
        internal PropertyDescriptor Property { get; set; }
        public bool IsBound => Property != null;

        /// <summary>The column's place in its band.</summary>
        public int Index
        {
            get
            {
                if (Band == null) return -1;
                for (var i = 0; i < Band.Columns.Count; i++)
                    if (Band.Columns[i] == this) return i;
                return -1;
            }
        }

        internal void Changed()
        {
            Band?.Changed();
        }

        public bool Hidden { get { return _hidden; } set { _hidden = value; Changed(); } }
        public int Width { get { return _width; } set { _width = value; Changed(); } }
        public int MinWidth { get { return _minWidth; } set { _minWidth = value; Changed(); } }
        public ColumnStyle Style { get { return _style; } set { _style = value; Changed(); } }
        public Activation CellActivation { get { return _cellActivation; } set { _cellActivation = value; Changed(); } }
        public CellClickAction CellClickAction { get { return _cellClickAction; } set { _cellClickAction = value; Changed(); } }

        /// <summary>The type of the values; the bound property's type unless set.</summary>
        public Type DataType
        {
            get { return _dataType ?? Property?.PropertyType ?? typeof(string); }
            set { _dataType = value; Changed(); }
        }

        /// <summary>The list whose display texts are shown (and picked) for the stored values.</summary>
        public ValueList ValueList
        {
            get { return _valueList; }
            set
            {
                if (_valueList != null) _valueList.ItemsChanged -= ValueListItemsChanged;
                _valueList = value;
                if (value != null) value.ItemsChanged += ValueListItemsChanged;
                Changed();
            }
        }

        private void ValueListItemsChanged(object sender, EventArgs e)
        {
            Band?.Grid?.OnValueListChanged(this);
        }

        /// <summary>.NET format string of the shown values.</summary>
        public string Format { get { return _format; } set { _format = value; Changed(); } }
        public string NullText { get { return _nullText; } set { _nullText = value; Changed(); } }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; Changed(); } }
        public bool TabStop { get { return _tabStop; } set { _tabStop = value; Changed(); } }

        /// <summary>Sort direction of the column; setting it sorts the band by this column alone.</summary>
        public SortIndicator SortIndicator
        {
            get
            {
                if (Band == null) return SortIndicator.None;
                for (var i = 0; i < Band.SortedColumns.Count; i++)
                    if (Band.SortedColumns[i] == this)
                        return Band.SortedColumns.IsDescending(i) ? SortIndicator.Descending : SortIndicator.Ascending;
                return SortIndicator.None;
            }
            set
            {
                if (Band == null) return;
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                    Band.SortedColumns.Add(this, value == SortIndicator.Descending);
                else
                    Band.SortedColumns.Remove(this);
            }
        }

        /// <summary>Compares two cells when sorting; held (sorting goes through the data source).</summary>
        public IComparer SortComparer { get; set; }

        /// <summary>A formula of the calc manager, such as "[QuantityOrdered] * [cost]"; the column shows its result.</summary>
        public string Formula { get { return _formula; } set { _formula = value; Changed(); } }

        public Appearance CellAppearance { get { return _cellAppearance.Get(); } set { _cellAppearance.Set(value); } }
        internal Appearance CellAppearanceIfSet => _cellAppearance.Peek;
        public Appearance CellButtonAppearance { get { return _cellButtonAppearance.Get(); } set { _cellButtonAppearance.Set(value); } }

        /// <summary>The value of a new row's cell.</summary>
        public object DefaultCellValue { get; set; }

        public Nullable Nullable { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public int MinLength { get; set; }
        public string ColumnChooserCaption { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }

        /// <summary>True when the column shows in the grid (not hidden).</summary>
        public bool IsVisibleInLayout => !Hidden;

        /// <summary>The key, with " [hidden]" after it for a hidden column.</summary>
        public override string ToString()
        {
            return Hidden ? Key + " [hidden]" : Key;
        }
    }
}
