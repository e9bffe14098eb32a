/*
 * An immutable record pairing a grid cell with its column key, list type and ListSearchComboBox;
 * the constructor only stores the four values.
 */
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public class ListSearchGridCellBinding
    {
        public ListSearchGridCellBinding(string columnKey, ListType listType, UltraGridCell cell, ListSearchComboBox comboBox)
        {
            Cell = cell;
            ColumnKey = columnKey;
            ListType = listType;
            ComboBox = comboBox;
        }

        public string ColumnKey { get; }

        public ListType ListType { get; }

        public UltraGridCell Cell { get; }

        public ListSearchComboBox ComboBox { get; }
    }
}
