/*
 * Shows an IListItem's rows in a WinForms ListView. The constructor stores the source and column
 * settings, then rejects any ID column that is not a Guid column. Each public DisplayData call
 * runs the same steps in order: it rebuilds the headers from DisplayColumns (header text to data
 * column name), refills the source with ListOptions flags, then adds one item per row. It hides
 * rows whose primary user column does not contain the filter text. ListDisplaySettingsSorter
 * orders settings objects by DisplayName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class ListDisplaySettings
    {
        public string TableName { get; set; }
        public IListItem DataSource { get; set; }
        public string IDColumn { get; set; }
        public Dictionary<string, string> DisplayColumns { get; set; }
        public string DisplayName { get; set; }
        public string PrimaryUserColumn { get; set; }

        /// <summary>
        /// Reads DataSource.DataTable, so DataSource and its table must be set before this runs;
        /// that is why the constructor assigns every property before calling it.
        /// </summary>
        private bool IsValidIdColumn()
        {
            bool isValid = false;

            DataTable dt = DataSource.DataTable;

            if (dt.Columns.Contains(IDColumn))
            {
                if (dt.Columns[IDColumn].DataType == typeof(Guid))
                {
                    isValid = true;
                }
            }

            return isValid;
        }


        /// <summary>
        /// Passes displayColumnName on as the primary user column, so the one shown column is also
        /// the one the filter tests. The header entry is added after the ID check has passed.
        /// </summary>
        public ListDisplaySettings(IListItem source, string tableName, string idColumnName, string displayColumnName, string displayColumnText)
            : this(source, tableName, idColumnName, new Dictionary<string, string>(), displayColumnName)
        {
            DisplayColumns.Add(displayColumnText, displayColumnName);
        }

        /// <summary>
        /// This constructor is used when you need to show just one column of 
        /// information and you need to be able to search for that particular 
        /// text element yet use the ID when looking at the object.
        /// </summary>
        public ListDisplaySettings(IListItem source, string tableName, string idColumnName, string primaryUserColumn)
            : this(source, tableName, idColumnName, new Dictionary<string, string>(), primaryUserColumn)
        {
        }

        public ListDisplaySettings(IListItem source, string tableName, string idColumnName, Dictionary<string, string> displayColumns, string primaryUserColumn)
        {
            DataSource = source;
            TableName = tableName;
            IDColumn = idColumnName;
            DisplayColumns = displayColumns;
            PrimaryUserColumn = primaryUserColumn;

            // Throws ArgumentException with idColumnName as the parameter name when the column is
            // missing or is not typed Guid.
            if (!IsValidIdColumn())
            {
                throw new ArgumentException("The 'ID' column must be of datatype Guid.", idColumnName);
            }
        }

        public void DisplayData(bool listVisibility, ListView lv, string filter)
        {
            InitializeDataColumns(lv);

            // True adds RespectVisibility, which makes ListItemBase.Fill restrict the rows to the
            // current user's stockpoint. Both branches clear the table first.
            if (listVisibility)
            {
                DataSource.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility);
            }
            else
            {
                DataSource.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);
            }

            DisplayData(lv, filter);
        }

        public enum ListViewType
        {
            Active,
            Inactive,
            All
        }

        /// <summary>
        /// Active and Inactive each pair their flag with NonDeleted. All passes only NonDeleted, so
        /// the active filter stays unset. An empty filter then keeps every row.
        /// </summary>
        public void DisplayData(ListViewType type, ListView lv)
        {
            InitializeDataColumns(lv);

            switch (type)
            {
                case ListViewType.Active:
                    DataSource.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted);
                    break;
                case ListViewType.Inactive:
                    DataSource.Fill(null, true, ListOptions.Inactive | ListOptions.NonDeleted);
                    break;
                case ListViewType.All:
                    DataSource.Fill(null, true, ListOptions.NonDeleted);
                    break;
                default:
                    // Reached only for an undefined enum value. No Fill happens, so the rows
                    // already in the table are shown.
                    Debug.Fail("No case to handle list view type.");
                    break;
            }

            DisplayData(lv, String.Empty);
        }


        /// <summary>
        /// ListView.Clear removes both items and columns. Each header keeps its data column name in
        /// Tag, and header texts must be unique because they are the dictionary keys.
        /// </summary>
        private void InitializeDataColumns(ListView lv)
        {
            lv.Clear();

            foreach (var kvp in DisplayColumns)
            {
                ColumnHeader ch = new ColumnHeader();
                ch.Text = kvp.Key;
                ch.Tag = kvp.Value;

                lv.Columns.Add(ch);
            }
        }

        private void DisplayData(ListView lv, string filter)
        {            
            foreach (DataRow dr in DataSource.DataTable.Rows)
            {
                ListViewItem item = new ListViewItem();
                // The DataRow goes into Tag so a caller can map a selected item back to its row.
                item.Tag = dr;

                bool first = true;
                bool filterMatch = true;

                foreach (var kvp in DisplayColumns)
                {
                    if (first)
                    {
                        // Case-insensitive substring test, done by upper-casing both sides. For
                        // example, filter "ab" keeps the value "Cabin" because "CABIN" contains
                        // "AB".
                        if ((PrimaryUserColumn == kvp.Value) && !dr[kvp.Value].ToString().ToUpper().Contains(filter.ToUpper()))
                        {
                            filterMatch = false;
                        }
                        // The first display column becomes the item text, and later columns become
                        // subitems in header order.
                        item.Text = dr[kvp.Value].ToString().Trim();
                    }
                    else
                    {
                        if ((PrimaryUserColumn == kvp.Value) && !dr[kvp.Value].ToString().ToUpper().Contains(filter.ToUpper()))
                        {
                            filterMatch = false;
                        }
                        item.SubItems.Add(dr[kvp.Value].ToString().Trim());
                    }
                    first = false;
                }

                // A row is dropped only when it failed the match and the filter is non-empty.
                bool condition = !filterMatch && filter != null && filter != String.Empty;
                if (!condition)
                {
                    lv.Items.Add(item);
                }
            }

            // Runs after all items are added, so each column is sized to its header text.
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        public class ListDisplaySettingsSorter : IComparer<ListDisplaySettings>
        {
            public int Compare(ListDisplaySettings x, ListDisplaySettings y)
            {
                // Uses string.CompareTo, which compares by the current culture.
                return x.DisplayName.CompareTo(y.DisplayName);
            }
        }
    }
}
