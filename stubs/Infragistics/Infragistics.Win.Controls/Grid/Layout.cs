// Stand-in for the Infragistics library (Infragistics.Win.UltraWinGrid): the grid's layout object model (layout,
// override settings, bands, columns, headers). Changing a setting re-applies the layout to the grid's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The layout of a grid: its bands, default settings (Override) and grid-wide options.</summary>
    public class UltraGridLayout
    {
        private readonly AppearanceSlot _appearance;
        private AutoFitStyle _autoFitStyle;
        private DefaultableBoolean _captionVisible;
        private NewColumnLoadStyle _newColumnLoadStyle;
        private Scrollbars _scrollbars;

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            _appearance = new AppearanceSlot(Changed);
            Override = new UltraGridOverride(this);
            Bands = new BandsCollection(this);
            GroupByBox = new GroupByBox();
            EmptyRowSettings = new EmptyRowSettings();
            ValueLists = new ValueListsCollection();
            ColScrollRegions = new ColScrollRegionsCollection();
            MaxColScrollRegions = 10;
            MaxRowScrollRegions = 10;
        }

        internal UltraGridBase Grid { get; }

        internal void Changed()
        {
            Grid?.OnLayoutChanged();
        }

        public UltraGridOverride Override { get; }
        public BandsCollection Bands { get; }

        /// <summary>The bands as the designer adds them (the same collection as Bands).</summary>
        public BandsCollection BandsSerializer => Bands;

        public GroupByBox GroupByBox { get; }
        public EmptyRowSettings EmptyRowSettings { get; }
        public ValueListsCollection ValueLists { get; }
        public ColScrollRegionsCollection ColScrollRegions { get; }

        /// <summary>BackColor is the grid's background; the rest is held.</summary>
        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }
        internal Appearance AppearanceIfSet => _appearance.Peek;

        /// <summary>ResizeAllColumns fills the width with all columns; ExtendLastColumn stretches the last one.</summary>
        public AutoFitStyle AutoFitStyle { get { return _autoFitStyle; } set { _autoFitStyle = value; Changed(); } }

        /// <summary>True shows the grid's Text as a caption above it.</summary>
        public DefaultableBoolean CaptionVisible { get { return _captionVisible; } set { _captionVisible = value; Changed(); } }

        /// <summary>Hide: columns of the data source that the layout does not name start hidden.</summary>
        public NewColumnLoadStyle NewColumnLoadStyle { get { return _newColumnLoadStyle; } set { _newColumnLoadStyle = value; Changed(); } }

        /// <summary>
        /// These settings, down to UseFixedHeaders, are only stored. Unlike the properties above,
        /// they do not call Changed, so setting them does not re-apply the layout and changes
        /// nothing on screen. In Infragistics they set the border, the scrolling and the fixed
        /// headers.
        /// </summary>
        public NewBandLoadStyle NewBandLoadStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public bool UseFixedHeaders { get; set; }

        public Scrollbars Scrollbars { get { return _scrollbars; } set { _scrollbars = value; Changed(); } }

        /// <summary>The element of the whole grid, for hit testing (ElementFromPoint in grid coordinates).</summary>
        public UIElement UIElement => Grid?.CreateGridElement();

        /// <summary>The effective value of an override setting: the band's, else the layout's, else def.</summary>
        internal T Resolve<T>(UltraGridBand band, Func<UltraGridOverride, T> get, T def)
        {
            var unset = default(T);
            if (band != null && band.OverrideIfSet != null && !EqualityComparer<T>.Default.Equals(get(band.OverrideIfSet), unset))
                return get(band.OverrideIfSet);
            var value = get(Override);
            return EqualityComparer<T>.Default.Equals(value, unset) ? def : value;
        }
    }

    /// <summary>Default settings of a layout or a band (the band's win).</summary>
    public class UltraGridOverride
    {
        private readonly UltraGridLayout _layout;
        private readonly Dictionary<string, AppearanceSlot> _appearances = new Dictionary<string, AppearanceSlot>();
        private DefaultableBoolean _allowDelete, _allowUpdate, _rowSelectors, _wrapHeaderText, _allowRowFiltering;
        private AllowAddNew _allowAddNew;
        private AllowColMoving _allowColMoving;
        private CellClickAction _cellClickAction;
        private SelectType _selectTypeRow;
        private HeaderClickAction _headerClickAction;
        private RowSizing _rowSizing;
        private int _defaultColWidth, _defaultRowHeight, _cellPadding;

        internal UltraGridOverride(UltraGridLayout layout)
        {
            _layout = layout;
        }

        private void Changed()
        {
            _layout?.Changed();
        }

        private AppearanceSlot Slot(string name)
        {
            AppearanceSlot slot;
            if (!_appearances.TryGetValue(name, out slot))
                _appearances[name] = slot = new AppearanceSlot(Changed);
            return slot;
        }

        internal Appearance Peek(string name)
        {
            AppearanceSlot slot;
            return _appearances.TryGetValue(name, out slot) ? slot.Peek : null;
        }

        public Appearance HeaderAppearance { get { return Slot(nameof(HeaderAppearance)).Get(); } set { Slot(nameof(HeaderAppearance)).Set(value); } }
        public Appearance RowAppearance { get { return Slot(nameof(RowAppearance)).Get(); } set { Slot(nameof(RowAppearance)).Set(value); } }
        public Appearance RowAlternateAppearance { get { return Slot(nameof(RowAlternateAppearance)).Get(); } set { Slot(nameof(RowAlternateAppearance)).Set(value); } }
        public Appearance SelectedRowAppearance { get { return Slot(nameof(SelectedRowAppearance)).Get(); } set { Slot(nameof(SelectedRowAppearance)).Set(value); } }
        public Appearance CellAppearance { get { return Slot(nameof(CellAppearance)).Get(); } set { Slot(nameof(CellAppearance)).Set(value); } }
        public Appearance ActiveRowAppearance { get { return Slot(nameof(ActiveRowAppearance)).Get(); } set { Slot(nameof(ActiveRowAppearance)).Set(value); } }
        public Appearance ActiveCellAppearance { get { return Slot(nameof(ActiveCellAppearance)).Get(); } set { Slot(nameof(ActiveCellAppearance)).Set(value); } }
        public Appearance CardAreaAppearance { get { return Slot(nameof(CardAreaAppearance)).Get(); } set { Slot(nameof(CardAreaAppearance)).Set(value); } }
        public Appearance GroupByRowAppearance { get { return Slot(nameof(GroupByRowAppearance)).Get(); } set { Slot(nameof(GroupByRowAppearance)).Set(value); } }
        public Appearance AddRowAppearance { get { return Slot(nameof(AddRowAppearance)).Get(); } set { Slot(nameof(AddRowAppearance)).Set(value); } }
        public Appearance TemplateAddRowAppearance { get { return Slot(nameof(TemplateAddRowAppearance)).Get(); } set { Slot(nameof(TemplateAddRowAppearance)).Set(value); } }
        public Appearance RowPreviewAppearance { get { return Slot(nameof(RowPreviewAppearance)).Get(); } set { Slot(nameof(RowPreviewAppearance)).Set(value); } }
        public Appearance DataErrorRowAppearance { get { return Slot(nameof(DataErrorRowAppearance)).Get(); } set { Slot(nameof(DataErrorRowAppearance)).Set(value); } }
        public Appearance FilteredInRowAppearance { get { return Slot(nameof(FilteredInRowAppearance)).Get(); } set { Slot(nameof(FilteredInRowAppearance)).Set(value); } }
        public Appearance FilteredOutRowAppearance { get { return Slot(nameof(FilteredOutRowAppearance)).Get(); } set { Slot(nameof(FilteredOutRowAppearance)).Set(value); } }
        public Appearance SpecialRowSeparatorAppearance { get { return Slot(nameof(SpecialRowSeparatorAppearance)).Get(); } set { Slot(nameof(SpecialRowSeparatorAppearance)).Set(value); } }
        public Appearance FilterRowAppearance { get { return Slot(nameof(FilterRowAppearance)).Get(); } set { Slot(nameof(FilterRowAppearance)).Set(value); } }
        public Appearance FilterCellAppearanceActive { get { return Slot(nameof(FilterCellAppearanceActive)).Get(); } set { Slot(nameof(FilterCellAppearanceActive)).Set(value); } }

        /// <summary>False makes every row read-only.</summary>
        public DefaultableBoolean AllowUpdate { get { return _allowUpdate; } set { _allowUpdate = value; Changed(); } }
        /// <summary>False stops the Delete key from deleting rows.</summary>
        public DefaultableBoolean AllowDelete { get { return _allowDelete; } set { _allowDelete = value; Changed(); } }
        /// <summary>Yes shows the new-row line at the bottom.</summary>
        public AllowAddNew AllowAddNew { get { return _allowAddNew; } set { _allowAddNew = value; Changed(); } }
        public AllowColMoving AllowColMoving { get { return _allowColMoving; } set { _allowColMoving = value; Changed(); } }
        public DefaultableBoolean RowSelectors { get { return _rowSelectors; } set { _rowSelectors = value; Changed(); } }
        public CellClickAction CellClickAction { get { return _cellClickAction; } set { _cellClickAction = value; Changed(); } }
        public SelectType SelectTypeRow { get { return _selectTypeRow; } set { _selectTypeRow = value; Changed(); } }
        public HeaderClickAction HeaderClickAction { get { return _headerClickAction; } set { _headerClickAction = value; Changed(); } }
        public RowSizing RowSizing { get { return _rowSizing; } set { _rowSizing = value; Changed(); } }
        public int DefaultColWidth { get { return _defaultColWidth; } set { _defaultColWidth = value; Changed(); } }
        public int DefaultRowHeight { get { return _defaultRowHeight; } set { _defaultRowHeight = value; Changed(); } }
        public int CellPadding { get { return _cellPadding; } set { _cellPadding = value; Changed(); } }
        public DefaultableBoolean WrapHeaderText { get { return _wrapHeaderText; } set { _wrapHeaderText = value; Changed(); } }

        /// <summary>True (with FilterUIType FilterRow) shows a row of filter boxes above the rows.</summary>
        public DefaultableBoolean AllowRowFiltering { get { return _allowRowFiltering; } set { _allowRowFiltering = value; Changed(); } }
        /// <summary>
        /// The filter settings and the other plain properties below, down to
        /// RowSelectorHeaderStyle, are only stored and do not call Changed. In Infragistics,
        /// settings such as SelectTypeCol, SelectTypeCell, the border styles and the filter operand
        /// options change how the grid looks and acts.
        /// </summary>
        public string FilterRowPrompt { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }

        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleFilterCell { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
    }

    /// <summary>The group-by area; there is no grouping here, so its settings are held only.</summary>
    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>Filler rows below the data; held only.</summary>
    public class EmptyRowSettings
    {
        public bool ShowEmptyRows { get; set; }
        public Appearance RowAppearance { get; set; } = new Appearance();
    }

    /// <summary>A column scroll region; there is one region here, so these are held only.</summary>
    public class ColScrollRegion
    {
        public ColScrollRegion(int extent)
        {
            Extent = extent;
        }

        public int Extent { get; }
    }

    public class ColScrollRegionsCollection : IEnumerable<ColScrollRegion>
    {
        private readonly List<ColScrollRegion> _regions = new List<ColScrollRegion>();

        public int Count => _regions.Count;

        public void Add(ColScrollRegion region)
        {
            _regions.Add(region);
        }

        public IEnumerator<ColScrollRegion> GetEnumerator()
        {
            return _regions.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The bands of a layout; band 0 shows the rows of the data source.</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> _bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout)
        {
            Layout = layout;
        }

        internal UltraGridLayout Layout { get; }

        public int Count => _bands.Count;

        public UltraGridBand this[int index]
        {
            get
            {
                // Asking for band 0 of an empty collection creates an empty "Band 0" here. In
                // Infragistics, bands come from binding a data source or from the designer.
                if (index == 0 && _bands.Count == 0)
                {
                    Add(new UltraGridBand("Band 0", -1));
                    _implicitBand = true;
                }
                return _bands[index];
            }
        }

        /// <summary>True while band 0 is the one made on first use, which a band the designer adds replaces.</summary>
        private bool _implicitBand;

        public UltraGridBand this[string key] => _bands.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));

        public void Add(UltraGridBand band)
        {
            band.Layout = Layout;
            if (_implicitBand && _bands.Count == 1)
            {
                // The layout's own band 0 gives way to the designer's; columns it made for the data source move over.
                foreach (UltraGridColumn column in _bands[0].Columns)
                    if (!band.Columns.Exists(column.Key))
                        band.Columns.Add(column);
                _bands.Clear();
            }
            else if (this[band.Key] != null)
            {
                // A derived view's designer adds its band under the base view's key: its layout replaces the base's,
                // whose other columns stay as hidden ones (the base view's code shows them).
                var replaced = this[band.Key];
                foreach (UltraGridColumn column in replaced.Columns)
                    if (!band.Columns.Exists(column.Key))
                    {
                        column.Hidden = true;
                        band.Columns.Add(column);
                    }
                _bands[_bands.IndexOf(replaced)] = band;
                Layout.Changed();
                return;
            }
            _implicitBand = false;
            _bands.Add(band);
            Layout.Changed();
        }

        public IEnumerator<UltraGridBand> GetEnumerator()
        {
            return _bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A band: the columns and settings of one level of rows.</summary>
    public class UltraGridBand
    {
        private UltraGridOverride _override;
        private RowLayoutStyle _rowLayoutStyle;
        private int _colHeaderLines = 1;

        public UltraGridBand(string key, int parentIndex)
        {
            // parentIndex is dropped, so no band records a parent. In Infragistics it links the
            // band to its parent band; -1 marks the root band.
            Key = key;
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            Header = new BandHeader();
            CardSettings = new CardSettings();
        }

        public string Key { get; set; }
        public ColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public BandHeader Header { get; }
        public CardSettings CardSettings { get; }
        public bool Expandable { get; set; }

        internal UltraGridLayout Layout { get; set; }
        internal UltraGridBase Grid => Layout?.Grid;

        public int Index => Layout == null ? -1 : IndexIn(Layout.Bands);

        private int IndexIn(BandsCollection bands)
        {
            var i = 0;
            foreach (UltraGridBand b in bands)
            {
                if (b == this) return i;
                i++;
            }
            return -1;
        }

        public UltraGridOverride Override => _override ?? (_override = new UltraGridOverride(Layout));
        internal UltraGridOverride OverrideIfSet => _override;

        /// <summary>With a row layout style the columns are ordered by their RowLayoutColumnInfo.OriginX.</summary>
        public RowLayoutStyle RowLayoutStyle { get { return _rowLayoutStyle; } set { _rowLayoutStyle = value; Layout?.Changed(); } }

        /// <summary>Lines of header text; sets the header height.</summary>
        public int ColHeaderLines { get { return _colHeaderLines; } set { _colHeaderLines = value; Layout?.Changed(); } }

        /// <summary>Adds a new row to the data source of the band and returns it.</summary>
        public UltraGridRow AddNew()
        {
            // The band is not passed to AddNewRow, so the row goes wherever the grid's AddNewRow
            // puts it, and with no grid the result is null. In Infragistics the new row is added
            // to this band's rows.
            return Grid?.AddNewRow();
        }

        internal void Changed()
        {
            Layout?.Changed();
        }
    }

    /// <summary>The caption of a band; held only.</summary>
    public class BandHeader
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public TextOrientationInfo TextOrientation { get; set; }
    }

    /// <summary>Card view settings; there is no card view here, held only.</summary>
    public class CardSettings
    {
        public CardStyle Style { get; set; }
    }

    /// <summary>The columns of a band, by key (ignoring case) or index.</summary>
    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> _columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            Band = band;
        }

        internal UltraGridBand Band { get; }

        public int Count => _columns.Count;
        public UltraGridColumn this[int index] => _columns[index];

        public UltraGridColumn this[string key]
        {
            get
            {
                var column = Find(key);
                if (column == null)
                    throw new ArgumentException("Key not found: " + key, nameof(key));
                return column;
            }
        }

        internal UltraGridColumn Find(string key)
        {
            return _columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        /// <summary>Adds the columns (UltraGridColumn objects) the designer lists.</summary>
        public void AddRange(object[] columns)
        {
            foreach (var column in columns)
                Add((UltraGridColumn)column);
        }

        /// <summary>Adds an unbound column under key.</summary>
        public UltraGridColumn Add(string key)
        {
            return Add(new UltraGridColumn(key));
        }

        internal UltraGridColumn Add(UltraGridColumn column)
        {
            column.Band = Band;
            _columns.Add(column);
            if (column.InitialSort != SortIndicator.Default && column.InitialSort != SortIndicator.None)
                Band.SortedColumns.Add(column, column.InitialSort == SortIndicator.Descending);
            Band.Changed();
            return column;
        }

        internal void Remove(UltraGridColumn column)
        {
            _columns.Remove(column);
            Band.SortedColumns.Remove(column);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The columns a band is sorted by, in order.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> _columns = new List<UltraGridColumn>();
        private readonly List<bool> _descending = new List<bool>();

        internal SortedColumnsCollection(UltraGridBand band)
        {
            Band = band;
        }

        internal UltraGridBand Band { get; }
        internal bool Detached { get; set; }

        public int Count => _columns.Count;
        public UltraGridColumn this[int index] => _columns[index];

        internal bool IsDescending(int index)
        {
            return _descending[index];
        }

        /// <summary>Sorts by column (after the columns already sorted by); a column already there changes direction.</summary>
        public void Add(UltraGridColumn column, bool descending)
        {
            var i = _columns.IndexOf(column);
            if (i >= 0)
                _descending[i] = descending;
            else
            {
                _columns.Add(column);
                _descending.Add(descending);
            }
            Changed();
        }

        public void Remove(string key)
        {
            var i = _columns.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
            RemoveAt(i);
        }

        public void Remove(UltraGridColumn column)
        {
            RemoveAt(_columns.IndexOf(column));
        }

        private void RemoveAt(int i)
        {
            if (i < 0) return;
            _columns.RemoveAt(i);
            _descending.RemoveAt(i);
            Changed();
        }

        public void Clear()
        {
            _columns.Clear();
            _descending.Clear();
            Changed();
        }

        internal SortedColumnsCollection Copy()
        {
            var copy = new SortedColumnsCollection(Band) { Detached = true };
            copy._columns.AddRange(_columns);
            copy._descending.AddRange(_descending);
            return copy;
        }

        internal void CopyFrom(SortedColumnsCollection other)
        {
            _columns.Clear();
            _descending.Clear();
            _columns.AddRange(other._columns);
            _descending.AddRange(other._descending);
            Changed();
        }

        private void Changed()
        {
            if (!Detached)
                Band.Grid?.OnSortChanged(Band);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The header of a column.</summary>
    public class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private readonly AppearanceSlot _appearance;
        private int _visiblePosition;
        private string _caption;
        private bool _fixed;
        private string _toolTipText;

        internal ColumnHeader(UltraGridColumn column)
        {
            _column = column;
            _appearance = new AppearanceSlot(column.Changed);
        }

        public UltraGridColumn Column => _column;

        /// <summary>The column's place among the visible columns.</summary>
        public int VisiblePosition { get { return _visiblePosition; } set { _visiblePosition = value; _column.Changed(); } }

        /// <summary>The header text; the column key when not set.</summary>
        public string Caption { get { return _caption ?? _column.Key; } set { _caption = value; _column.Changed(); } }

        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }
        internal Appearance AppearanceIfSet => _appearance.Peek;

        /// <summary>True keeps the column in view while scrolling sideways.</summary>
        public bool Fixed { get { return _fixed; } set { _fixed = value; _column.Changed(); } }

        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; _column.Changed(); } }
        /// <summary>
        /// FixOnRight, FixedHeaderIndicator, TextOrientation and Tag are only stored and do not
        /// call Changed. In Infragistics, FixOnRight and FixedHeaderIndicator change where a fixed
        /// column sits and how the fixing indicator shows.
        /// </summary>
        public DefaultableBoolean FixOnRight { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public TextOrientationInfo TextOrientation { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>Where a column sits in a row layout; OriginX orders the columns, PreferredCellSize gives the width.</summary>
    public class RowLayoutColumnInfo
    {
        private readonly UltraGridColumn _column;
        private int _originX = -1, _spanX, _spanY, _originY;
        private Size _preferredCellSize;

        internal RowLayoutColumnInfo(UltraGridColumn column)
        {
            _column = column;
        }

        public int OriginX { get { return _originX; } set { _originX = value; _column.Changed(); } }
        public int OriginY { get { return _originY; } set { _originY = value; _column.Changed(); } }
        public int SpanX { get { return _spanX; } set { _spanX = value; _column.Changed(); } }
        public int SpanY { get { return _spanY; } set { _spanY = value; _column.Changed(); } }
        public Size PreferredCellSize { get { return _preferredCellSize; } set { _preferredCellSize = value; _column.Changed(); } }
        /// <summary>
        /// These three sizes are only stored and do not call Changed. In Infragistics,
        /// MinimumCellSize and PreferredLabelSize size the cell and its label in a row layout, and
        /// AllowCellSizing decides whether the user can resize them.
        /// </summary>
        public Size MinimumCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public RowLayoutSizing AllowCellSizing { get; set; }
    }

    /// <summary>A key bound to a grid action; the states are held (the mapping applies in any state).</summary>
    public class GridKeyActionMapping
    {
        public GridKeyActionMapping(Keys keyCode, UltraGridAction actionCode, int stateDisallowed, int stateRequired, int specialKeysDisallowed, int specialKeysRequired)
        {
            // stateDisallowed, stateRequired, specialKeysDisallowed and specialKeysRequired are
            // dropped. In Infragistics these pick the mapping by the grid's state and by Shift,
            // Ctrl and Alt, so a key can map to different actions.
            KeyCode = keyCode;
            ActionCode = actionCode;
        }

        public Keys KeyCode { get; }
        public UltraGridAction ActionCode { get; }
    }

    public class GridKeyActionMappings : IEnumerable<GridKeyActionMapping>
    {
        private readonly List<GridKeyActionMapping> _mappings = new List<GridKeyActionMapping>();

        public int Count => _mappings.Count;

        public void Add(GridKeyActionMapping mapping)
        {
            _mappings.Add(mapping);
        }

        /// <summary>The action of the first mapping of key, or null.</summary>
        internal UltraGridAction? Find(Keys key)
        {
            // The first mapping with a matching KeyCode wins. For example, a Tab→Next mapping
            // followed by a Tab→Prev mapping meant for Shift+Tab gives Next for both, because
            // modifier keys and states are ignored here.
            var mapping = _mappings.Find(m => m.KeyCode == key);
            return mapping?.ActionCode;
        }

        public IEnumerator<GridKeyActionMapping> GetEnumerator()
        {
            return _mappings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
