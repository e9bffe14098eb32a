/*
 * Value-list support for an UltraGrid bound through a BindingSource whose DataSource is a
 * DataTable. It overrides PopulateItemsNotInList to unwrap the grid's BindingSource to its
 * DataTable. It then reuses the row scan in DataTableValueList; everything else is inherited.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.ValueList
{
    internal class BindingSourceDataTableValueList : DataTableValueList
    {
        #region Constructor
        internal BindingSourceDataTableValueList(UltraGrid ultraGrid, UpdateAfterReload updateAfterReloadDelegate)
            : base(ultraGrid, updateAfterReloadDelegate) { }
        #endregion
        #region Overrides
        internal override void PopulateItemsNotInList()
        {
            // With no grid there is nothing to scan, and this returns without any assertion.
            if (_ultrGrid == null)
            {
                return;
            }
            // A grid bound any other way fails the debug assertion and adds nothing to the value
            // lists.
            BindingSource bindingSource = _ultrGrid.DataSource as BindingSource;
            if (bindingSource == null)
            {
                Debug.Fail("Ultra grid's data source is not a binding source.");
                return;
            }
            DataTable dataTable = bindingSource.DataSource as DataTable;
            if (dataTable == null)
            {
                Debug.Fail("Binding source's data source is not a data table.");
                return;
            }

            PopulateItemsNotInList(dataTable);
        }
        #endregion
    }
}
