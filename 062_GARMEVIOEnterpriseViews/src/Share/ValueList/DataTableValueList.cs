/*
 * Adds to each mapped column's TWValueList the ids that the rows of a grid's DataTable reference
 * but the list lacks. The parameterless override takes the table straight from the grid's
 * DataSource. The protected overload does the work, so a subclass can supply the table another
 * way. For every row and every registered column, each non-empty Guid is handed to that column's
 * TWValueList.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.ValueList
{
    internal class DataTableValueList : UltraGridValueList
    {
        #region Constructor
        internal DataTableValueList(UltraGrid ultraGrid, UpdateAfterReload updateAfterReloadDelegate)
            : base(ultraGrid, updateAfterReloadDelegate) { }
        #endregion
        #region Overrides
        internal override void PopulateItemsNotInList()
        {
            // An unbound grid is a normal state here and returns quietly; only a DataSource of the
            // wrong type trips the assertion.
            if (_ultrGrid == null || _ultrGrid.DataSource == null)
            {
                return;
            }
            DataTable dataTable = _ultrGrid.DataSource as DataTable;
            if (dataTable == null)
            {
                Debug.Fail("Ultra grid's data source is not a data table has not been set to a table.");
                return;
            }
            PopulateItemsNotInList(dataTable);
        }
        #endregion

        protected void PopulateItemsNotInList(DataTable dataTable)
        {
            if (dataTable == null)
                return;
            foreach (DataRow row in dataTable.Rows)
            {
                foreach (string columnName in ColumnNamesListTypeDictionary.Keys)
                {
                    // DBNull cells are skipped before the cast, because unboxing DBNull to Guid
                    // would throw.
                    if (row[columnName] == DBNull.Value)
                        continue;

                    Guid? value = (Guid)row[columnName];
                    // Guid.Empty stands for no selection. A row holding Guid.Empty in a mapped
                    // column adds nothing to that column's list.
                    if (value == null || value == Guid.Empty)
                        continue;
                    
                    #region Check if column exists.
                    // Only band 0 is checked, so mapped columns in child bands are not handled.
                    if (!_ultrGrid.DisplayLayout.Bands[0].Columns.Exists(columnName))
                    {
                        Debug.Fail("Column does not exist.");
                        continue;
                    }
                    #endregion
                    #region Get TWValueList
                    TWValueList twValueList = _ultrGrid.DisplayLayout.Bands[0].Columns[columnName].ValueList as TWValueList;
                    if (twValueList == null)
                    {
                        Debug.Fail("TWValueList is null.");
                        continue;
                    }
                    #endregion

                    // TWValueList ignores ids it already holds, so an id repeated across many rows
                    // adds one item.
                    twValueList.PopulateItemsNotInBaseList(value.Value);
                }
            }
        }
    }
}
