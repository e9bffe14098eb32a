/*
 * Ties an UltraGrid's band 0 columns to TWValueLists by ListType and keeps them in step with
 * reloads. Callers register column names with AddColumnNameListType, then call PopulateBaseLists
 * to create or refill each column's TWValueList and assign it. Each instance registers itself with
 * UltraGridValueListObserver in its constructor. The observer later calls ReloadLists,
 * PopulateItemsNotInList and the optional UpdateAfterReload delegate. ResetToBaseLists and
 * GetValueList work on lists already assigned; PopulateItemsNotInList is empty here and is
 * overridden by subclasses.
 */
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Diagnostics;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.ValueList
{
    internal class UltraGridValueList
    {
        #region Private Variables
        /// <summary>
        /// Maps column name to ListType and is created on first access. Its keys are unique because
        /// AddColumnNameListType refuses duplicates.
        /// </summary>
        private Dictionary<string, ListType> _columnNamesListTypeDictionary;
        /// <summary>
        /// May be null. Methods that read the grid check it first and return.
        /// </summary>
        protected readonly UltraGrid _ultrGrid;
        /// <summary>
        /// Optional callback that the observer invokes after each reload; null means none.
        /// </summary>
        private readonly UpdateAfterReload _updateAfterReloadDelegate;
        #endregion
        #region Properties
        protected Dictionary<string, ListType> ColumnNamesListTypeDictionary
        { 
            get
            {
                if (_columnNamesListTypeDictionary == null)
                {
                    _columnNamesListTypeDictionary = new Dictionary<string, ListType>();
                }
                return _columnNamesListTypeDictionary;
            }
        }
        internal UpdateAfterReload UpdateAfterReloadDelegate
        {
            get
            {
                return _updateAfterReloadDelegate;
            }
        }
        #endregion
        internal UltraGridValueList(UltraGrid ultraGrid, UpdateAfterReload updateAfterReloadDelegate)
        {
            _ultrGrid = ultraGrid;
            _updateAfterReloadDelegate = updateAfterReloadDelegate;
            // Registering here means every instance, subclasses included, takes part in observer
            // reloads while it stays alive. The observer holds it only weakly.
            UltraGridValueListObserver.Instance.Register(this);
        }
        internal virtual void PopulateItemsNotInList() { }
        internal void AddColumnNameListType(string columnName, ListType listType)
        {
            // A second registration of the same column keeps the first ListType and fails the
            // debug assertion.
            if (!ColumnNamesListTypeDictionary.ContainsKey(columnName))
            {
                ColumnNamesListTypeDictionary.Add(columnName, listType);
            }
            else
            {
                Debug.Fail("Column name passed in already exists.");
            }
        }
        internal void PopulateBaseLists()
        {
            if (_ultrGrid == null)
            {
                Debug.Fail("Ultra grid is null.");
                return;
            }
            foreach (string columnName in ColumnNamesListTypeDictionary.Keys)
            {
                #region Check if column exists.
                if (!_ultrGrid.DisplayLayout.Bands[0].Columns.Exists(columnName))
                {
                    Debug.Fail("Column does not exist.");
                    continue;
                }
                #endregion
                #region Get or Create TWValueList
                // An existing TWValueList is reused with the ListType it was built with; a new one
                // takes its type from the map.
                TWValueList twValueList = _ultrGrid.DisplayLayout.Bands[0].Columns[columnName].ValueList as TWValueList;
                if (twValueList == null)
                {
                    twValueList = new TWValueList(ColumnNamesListTypeDictionary[columnName]);
                }
                #endregion
                // The list is refilled before it is assigned, so the column receives a complete
                // base list.
                twValueList.PopulateBaseList();
                #region Add To Column
                _ultrGrid.DisplayLayout.Bands[0].Columns[columnName].ValueList = twValueList;
                #endregion
            }
        }
        internal void ReloadLists(List<ListType> listTypes)
        {
            if (_ultrGrid == null)
            {
                Debug.Fail("Ultra grid is null.");
                return;
            }
            foreach (string columnName in ColumnNamesListTypeDictionary.Keys)
            {
                #region Check if column exists.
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
                #region Check if we are supposed to reset
                // A null or empty listTypes resets every column; otherwise only columns whose type
                // is in it are reset. For example, {A} with columns of types A and B resets only
                // the A column.
                if (listTypes != null && listTypes.Count != 0 && !twValueList.IsListType(listTypes))
                    continue;
                #endregion
                // ResetList drops the added extras and refetches the base items. The extras return
                // only if PopulateItemsNotInList runs afterwards, as the observer does.
                twValueList.ResetList();
            }
        }
        internal void ResetToBaseLists()
        {
            if (_ultrGrid == null)
            {
                Debug.Fail("Ultra grid is null.");
                return;
            }
            foreach (string columnName in ColumnNamesListTypeDictionary.Keys)
            {
                #region Check if column exists.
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
                // Removes the added extras without refetching the base list.
                twValueList.SetToBaseList();
            }
        }
        /// <summary>
        /// Returns null when the grid is null, the column is missing, or its value list is not a
        /// TWValueList.
        /// </summary>
        internal TWValueList GetValueList(string columnName)
        {
            if (_ultrGrid == null)
            {
                Debug.Fail("Ultra grid is null.");
                return null;
            }
            #region Check if column exists.
            if (!_ultrGrid.DisplayLayout.Bands[0].Columns.Exists(columnName))
            {
                Debug.Fail("Column does not exist.");
                return null;
            }
            #endregion
            #region Get TWValueList
            return _ultrGrid.DisplayLayout.Bands[0].Columns[columnName].ValueList as TWValueList;
            #endregion
        }
        #region Delegates
        internal delegate void UpdateAfterReload();
        #endregion
    }
}
