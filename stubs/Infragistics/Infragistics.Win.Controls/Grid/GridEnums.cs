// Stand-in for the Infragistics library (Infragistics.Win.UltraWinGrid): the grid's enumerations. Only the values
// the callers use; none of them is cast from a number by the callers.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The editor a column's cells use.</summary>
    public enum ColumnStyle
    {
        Default, Hidden, CheckBox, Button, Image, DropDownList, DropDownCalendar, Date, DateTime,
        Currency, CurrencyNonNegative, Integer, IntegerNonNegative, IntegerPositive, IntegerWithSpin,
        IntegerNonNegativeWithSpin, DoubleNonNegative
    }

    /// <summary>Whether a cell can be activated and edited.</summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }

    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }

    public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }

    /// <summary>What a click on a cell does: select its row, or activate it for editing.</summary>
    public enum CellClickAction { Default, RowSelect, CellSelect, Edit, EditAndSelectText }

    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

    public enum ScrollStyle { Default, Immediate }

    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }

    public enum HeaderClickAction { Default, SortSingle, SortMulti, SortMultiSelectExtended }

    public enum RowLayoutStyle { None, ColumnLayout, RowLayout, GroupLayout }

    public enum NewColumnLoadStyle { Show, Hide, SortByCreationOrder }

    public enum NewBandLoadStyle { Show, Hide, SortByCreationOrder }

    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }

    public enum AllowAddNew { Default, No, Yes }

    public enum RowSizing { Default, Fixed, AutoFixed, AutoFree }

    public enum ColumnAutoSizeMode { Default, None, VisibleRows, AllRowsInBand }

    public enum RowLayoutSizing { None, Horizontal, Vertical, Both, Width }

    public enum AllowRowSummaries { Default, False, True, No }

    public enum FixedHeaderIndicator { Default, None, Button, InSwapDropDown }

    public enum Scrollbars { Default, Vertical, Both }

    /// <summary>What an emptied cell stores.</summary>
    public enum Nullable { Automatic, Null, EmptyString }

    public enum ButtonDisplayStyle { Default, Always }

    public enum UpdateMode { Default, OnCellChange, OnCellChangeOrLostFocus }

    public enum CardStyle { Default, StandardLabels }

    public enum CellDisplayStyle { Default, PlainText }

    public enum RowSelectorHeaderStyle { Default, None }

    public enum FilterUIType { Default, FilterRow }

    public enum FilterClearButtonLocation { Default, Cell }

    public enum FilterOperatorDefaultValue { Default, Contains }

    public enum FilterOperatorDropDownItems { Default, None }

    public enum FilterOperandStyle { Default, DropDownList, Edit }

    /// <summary>The actions PerformAction and the key mappings run.</summary>
    public enum UltraGridAction { EnterEditMode, CommitRow, AboveCell, BelowCell, Prev, Next, PrevRow, LastRowInBand }
}
