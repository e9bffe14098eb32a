/*
 * Copies one value at a time between data-table cells and WinForms or Infragistics controls, in
 * either direction. The row-based Map overloads wrap a row, or a table's first row, and a column
 * into a RowAndColumn. The general Map then reads the source value according to its runtime type,
 * and Set picks a writer according to the destination's type. Nulls are carried through the whole
 * path. DBNull read from a cell becomes null, and null is written as DBNull in a cell, empty text
 * in a TextBox, or no selection in a list.
 */
using System.Windows.Forms;
using System.Data;
using System;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinEditors;

namespace GARMEVIO.Enterprise.Views
{
    /// <summary>
    /// Addresses a single cell so that a row and column can be passed as either the source or the
    /// destination of Map.
    /// </summary>
    public class RowAndColumn
    {
        public DataRow Row;
        public DataColumn Column;

        public RowAndColumn(DataRow row, DataColumn column)
        {
            Row = row;
            Column = column;
        }
    }

    public class Binder
    {
        #region Maps

        /// <summary>
        /// Reads only from Rows[0], so a table with no rows fails at the index before any mapping
        /// happens.
        /// </summary>
        public static void Map(DataTable data, DataColumn from, object to)
        {
            Map(data.Rows[0], from, to);
        }

        public static void Map(DataRow row, DataColumn from, object to)
        {
            Map(new RowAndColumn(row, from), to);
        }

        /// <summary>
        /// Writes only into the first row, so the same empty-table rule applies here.
        /// </summary>
        public static void Map(object from, DataTable toTable, DataColumn toColumn)
        {
            Map(from, new RowAndColumn(toTable.Rows[0], toColumn));
        }

        public static void Map(object from, DataRow toRow, DataColumn toColumn)
        {
            Map(from, new RowAndColumn(toRow, toColumn));
        }

        /// <summary>
        /// Reads from presenters, combos and calendar combos through their own selected value or
        /// value. Reads from a RowAndColumn through its cell. Any other object is treated as the
        /// value itself.
        /// </summary>
        public static void Map(Object from, Object to)
        {
            object data;

            if (from is ComboBoxPresenter) // ComboBoxPresenter needs to be before ComboBox b/c presenter is type of combobox
                data = ((ComboBoxPresenter)from).SelectedValue;
            else if (from is ComboListPresenter) // ComboBoxListPresenter needs to be before ComboBox b/c presenter is type of combobox
                data = ((ComboListPresenter)from).SelectedValue;
            else if (from is ListSearchComboBox)
                data = ((ListSearchComboBox)from).SelectedValue;
            else if (from is RowAndColumn)
            {
                RowAndColumn i = (RowAndColumn)from;
                // A DBNull cell becomes null here, so every destination sees the same null and
                // applies its own empty rule.
                data = i.Row.IsNull(i.Column.ColumnName) ? null : i.Row[i.Column.ColumnName];
            }
            else if (from is UltraCalendarCombo)
                data = ((UltraCalendarCombo)from).Value;
            // Else assigned to an object from a form (generally a DateTime value)
            else
                data = from;

            Set(data, to);
        }

        private static void Set(Object data, Object to)
        {
            // An unrecognized destination throws ArgumentException. ComboListPresenter and
            // ListSearchComboBox are tested ahead of ListControl so that their own writers receive
            // the value.
            if (to is RowAndColumn)
                Set(data, to as RowAndColumn);
            else if (to is TextBox)
                Set(data, to as TextBox);
            else if (to is ComboListPresenter)
                Set(data, to as ComboListPresenter);
            else if (to is ListSearchComboBox)
                Set(data, to as ListSearchComboBox);
            else if (to is ListControl)
                Set(data, to as ListControl);
            else if (to is ComboBoxPresenter)
                Set(data, to as ComboBoxPresenter);
            else if (to is UltraCalendarCombo)
                Set(data, to as UltraCalendarCombo);
            else if (to is UltraDateTimeEditor)
                Set(data, to as UltraDateTimeEditor);
            else
                throw new ArgumentException("Unknown desitnation object type");
        }

        private static void Set(Object data, RowAndColumn c)
        {
            // Null is written as DBNull, which mirrors the read side in Map. Reading a cell and
            // writing it back therefore round-trips an empty cell.
            c.Row[c.Column.ColumnName] = data ?? Convert.DBNull;
        }

        private static void Set(object data, TextBox c)
        {
            c.Text = data == null ? "" : data.ToString();
        }

        private static void Set(object data, ListControl c)
        {
            // Null clears the selection through index -1 rather than assigning a null
            // SelectedValue.
            if (data == null)
                c.SelectedIndex = -1;
            else
                c.SelectedValue = data;
           
        }

        private static void Set(object data, ComboBoxPresenter c)
        {
            // Only a boxed Guid survives the 'as' cast. A string or any other value becomes null,
            // which means no selection.
            c.SelectedValue = data as Guid?;
        }

        private static void Set(object data, ComboListPresenter c)
        {
            c.SelectedValue = data as Guid?;
        }

        private static void Set(object data, ListSearchComboBox c)
        {
            c.SelectedValue = data as Guid?;
        }

        private static void Set(object data, UltraCalendarCombo c)
        {
            // The value is passed through unconverted, so null or a DateTime both go straight to
            // the editor.
            c.Value = data;
        }

        private static void Set(object data, UltraDateTimeEditor c)
        {
            c.Value = data;
        }

        #endregion
    }
}
