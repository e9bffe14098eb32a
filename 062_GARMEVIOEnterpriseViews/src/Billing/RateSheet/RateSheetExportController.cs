/*
 * Exports the rows of one or both rate sheet grids to a CSV file, with the grids chosen in a
 * dialog. The constructor builds the dialog and passes the controller to it. Show opens the
 * dialog, and Export reads which grids were ticked. Each grid becomes a DataTable through
 * DataExport, and the two delegate methods turn calculation method and cost code columns into
 * text. TransformDataTable then tags every row with its sheet type before the tables are merged
 * and written out.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    public class RateSheetExportController
    {
        private readonly RateSheetExport _control;
        private readonly UltraGrid _gridJobCost;
        private readonly UltraGrid _gridBilling;
        private readonly IListSearchProvider _costCodesListSearchProvider;
        private const string RateSheetTypeColumnName = "Type";
        private const string CalculationMethod = "Calculation Method";
        private const string CostCode = "Cost Code";

        public RateSheetExportController(UltraGrid gridJobCost, UltraGrid gridBilling, IListSearchProvider costCodesListSearchProvider = null)
        {
            _control = new RateSheetExport(this);
            _gridJobCost = gridJobCost;
            _gridBilling = gridBilling;
            _costCodesListSearchProvider = costCodesListSearchProvider;
        }

        public void Show()
        {
            _control.ShowDialog("Rate Sheet Export", true);
        }

        public void Export()
        {
            DataTable dataTableToExport = new DataTable();
            if (_control.JobCostSelected)
            {
                // The flag is true only when at least one row is selected; a null Selected
                // collection counts as no selection.
                var exportSelected = _gridJobCost.Selected != null && _gridJobCost.Selected.Rows.Count > 0;
                dataTableToExport.Merge(DataExport.ConvertUltraGridToDataTable(_gridJobCost, exportSelected, null, "JobCost", DelegateModifyGridColumnValuesOnExport, DelegateModifyDataColumnsOnExport));
                // Merging into the empty table copies the job cost columns and rows. The transform
                // runs before billing data arrives, so only these rows get "Job Cost".
                dataTableToExport = TransformDataTable(dataTableToExport, "Job Cost");
            }
            if (_control.BillingSelected)
            {
                var exportSelected = _gridBilling.Selected != null && _gridBilling.Selected.Rows.Count > 0;
                var dataTable = DataExport.ConvertUltraGridToDataTable(_gridBilling, exportSelected, null, "Billing", DelegateModifyGridColumnValuesOnExport, DelegateModifyDataColumnsOnExport);
                // Billing is tagged on its own table before the merge. Merge matches columns by
                // name, so the renamed id columns and the Type column line up with the job cost
                // ones.
                dataTable = TransformDataTable(dataTable, "Billing");
                dataTableToExport.Merge(dataTable);
            }
            DataExport.ExportToCsv(dataTableToExport, false);
        }

        public DataTable TransformDataTable(DataTable dataTableToTransform, string rateSheetType)
        {
            // Adding a column whose name already exists throws, so each table must be transformed
            // only once.
            dataTableToTransform.Columns.Add(RateSheetTypeColumnName);
            foreach (DataColumn dataColumn in dataTableToTransform.Columns)
            {
                if (dataColumn.ColumnName.Equals("billingCalculationMethodsId", StringComparison.CurrentCultureIgnoreCase)
                    || dataColumn.ColumnName.Equals("costCodeId", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Drops the last two characters: "costCodeId" becomes "costCode". The match
                    // ignores case, so "COSTCODEID" becomes "COSTCODE".
                    dataColumn.ColumnName = dataColumn.ColumnName.Remove(dataColumn.ColumnName.Length - 2, 2);
                }
            }
            foreach (DataRow dataRow in dataTableToTransform.Rows)
            {
                dataRow[RateSheetTypeColumnName] = rateSheetType;
            }
            return dataTableToTransform;
        }

        public void DelegateModifyGridColumnValuesOnExport(UltraGridRow gridRow, DataRow dataRow, DataColumn dataColumn)
        {
            if (dataColumn.Caption == CalculationMethod) 
            {
                // Copies the cell's displayed text rather than its value, which the string column
                // type set in DelegateModifyDataColumnsOnExport allows.
                dataRow[dataColumn.ColumnName] = gridRow.Cells[dataColumn.ColumnName].Text;
            } 
            else if (dataColumn.Caption == CostCode && _costCodesListSearchProvider != null) 
            {
                // If the text is not a Guid, or no pair is found, the value already copied is left
                // unchanged.
                if (Guid.TryParse(gridRow.Cells[dataColumn.ColumnName].Text, out var guid))
                {
                    TWKeyValuePair twKeyValuePair = _costCodesListSearchProvider.GetKvpById(guid);
                    if (twKeyValuePair != null)
                    {
                        dataRow[dataColumn.ColumnName] = twKeyValuePair.Key;
                    }
                }
            }
        }

        public void DelegateModifyDataColumnsOnExport(UltraGridColumn gridColumn, DataColumn dataColumn)
        {
            // Columns are matched by header caption. Making them strings lets them hold display
            // text or keys instead of ids.
            if (gridColumn.Header.Caption == CalculationMethod || gridColumn.Header.Caption == CostCode)
            {
                dataColumn.DataType = typeof(string);
            }
        }
    }
}
