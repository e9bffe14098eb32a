using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// Centralizes the code used to manage the Express Check In columns, hiding the created columns, etc.
    /// </summary>
    public class UserTransferExpressCheckInColumns
    {
        #region Private Items

        // "all" is the name of the "hidden" column which is added
        // to those tables in the data set which do not already have a check in status column.
        // It is recommended that this column name still be used in any grids which use
        // the All column as their source.
        public const string AllColumnName = "all";

        // This name must be unique because it is referenced in
        // the dsUserTransfers.userTransfers datatable schema.
        public const string OutColumnName = "out";

        // This name must be unique because it is referenced in
        // the dsUserTransfers.userTransfers datatable schema.
        public const string InColumnName = "in";

        private readonly Dictionary<string, Type> _columns;
        private static UserTransferExpressCheckInColumns _instance;

        /// <summary>
        /// "all" is a bool flag, while "out" and "in" hold transfer counts as ints.
        /// </summary>
        private UserTransferExpressCheckInColumns()
        {
            _columns = new Dictionary<string, Type>();
            _columns.Add(AllColumnName, typeof(bool));
            _columns.Add(OutColumnName, typeof(int)); // integer for out transfer count
            _columns.Add(InColumnName, typeof(int)); // integer for in transfer count
        }

        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public static UserTransferExpressCheckInColumns Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UserTransferExpressCheckInColumns();
                }
                return _instance;
            }
        }

        #endregion Private Items

        #region Public Items

        // Adds the needed columns to the datatable
        public void AddColumns(DataTable dataTable)
        {
            // DataTable.Columns.Add throws if a column of that name already exists. Call this once
            // per table, or call RemoveColumns first.
            foreach (string key in _columns.Keys)
            {
                dataTable.Columns.Add(key, _columns[key]);
            }
        }

        // Remove the columns from the datatable
        public void RemoveColumns(DataTable dataTable)
        {
            foreach (string key in _columns.Keys)
            {
                // Columns the table never had are skipped, so this works on any table.
                if (dataTable.Columns.Contains(key))
                {
                    dataTable.Columns.Remove(key);
                }
            }
        }

        // Hides or shows the added columns in the band
        public void SetHiddenProperty(UltraGridBand ultraGridBand, bool hide)
        {
            // A null band is ignored, and any of the columns missing from the band are skipped.
            if (ultraGridBand == null)
            {
                return;
            }
            foreach (string key in _columns.Keys)
            {
                UltraGridColumn col = ultraGridBand.Columns[key];
                if (col == null)
                {
                    continue;
                }
                col.Hidden = hide;
            }
        }

        #endregion Public Items
    }
}
