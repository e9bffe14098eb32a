// Stand-in for the Infragistics library (Infragistics.Win.UltraWinGrid): event arguments and handlers of the grid.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        /// <summary>True when the row was initialized before and is raised again because its data changed.</summary>
        public bool ReInitialize { get; }
    }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        /// <summary>The kind of object whose selection changed (UltraGridRow).</summary>
        public Type Type { get; }
    }

    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(Type type, Selected newSelections) { Type = type; NewSelections = newSelections; }
        public Type Type { get; }
        /// <summary>The selection about to be made.</summary>
        public Selected NewSelections { get; }
    }

    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; }
        /// <summary>When true (as it starts), the grid asks the user to confirm the deletion.</summary>
        public bool DisplayPromptMsg { get; set; }
    }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class BeforeSortChangeEventArgs : CancelEventArgs
    {
        public BeforeSortChangeEventArgs(UltraGridBand band, SortedColumnsCollection sortedColumns) { Band = band; SortedColumns = sortedColumns; }
        public UltraGridBand Band { get; }
        /// <summary>The sort about to be applied; handlers may change it.</summary>
        public SortedColumnsCollection SortedColumns { get; }
    }

    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
    }

    public delegate void BandEventHandler(object sender, BandEventArgs e);
}
