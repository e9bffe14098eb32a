/*
 * Wraps one rate sheet's grid, attaching it to a header row and a typed view dataset that is
 * loaded through an async job and saved through the business-layer rate sheet. The usual order is
 * Load to fill DSRSView, then BindDataSource to hand the new table to the grid, then Setup to set
 * enabled cells, compute derived percentages and totals, wire cell events and move related charges
 * under their masters. Assigning HeaderRow unwires the old cell events, builds new ones for that
 * header and reruns Setup. AddRelatedRow and RemoveRelatedRow work on the grid's active row.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Business.Billing;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.AsyncJob;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsCostCode;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsRateSheets;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    public class RateSheet
    {
        #region Members

        /// <summary>
        /// Source of the rate sheet id, type and the hours-in-month, week and day used for totals.
        /// </summary>
        private GARMEVIO.Enterprise.Models.GenDataSets.Client.dsRateSheets.RateSheetsRow _headerRow;
        private readonly RateSheetEntryType _entryType;
        private readonly UltraGrid _grid;
        /// <summary>
        /// Rebuilt for each new header row and after each successful Load, so handlers always
        /// belong to the current header.
        /// </summary>
        private RateSheetCellEvents _rsCellEvents;

        public GARMEVIO.Enterprise.Models.GenDataSets.Client.dsRateSheets.RateSheetsRow HeaderRow
        {
            get { return _headerRow; }
            // Unwiring runs before the old events object is replaced, so handlers wired by the
            // previous instance are the ones removed.
            set
            {
                _headerRow = value;
                this.UnWireEvents();
                _rsCellEvents = new RateSheetCellEvents(this.HeaderRow);
                this.Setup();
            }
        }

        #endregion

        /// <summary>
        /// Replaced with a new instance by Load, so a binding made earlier still points at the
        /// previous table.
        /// </summary>
        public dsRateSheetView DSRSView { get; set; }

        #region Constructor(s)

        public RateSheet(GARMEVIO.Enterprise.Models.GenDataSets.Client.dsRateSheets.RateSheetsRow rsHeaderRow, 
            UltraGrid grid, RateSheetEntryType entryType, RateSheetType rsType)
        {
            this.DSRSView = new dsRateSheetView();
            // HeaderRow is assigned before _grid, so the setter's unwire and Setup both return
            // early here and do no grid work.
            this.HeaderRow = rsHeaderRow;
            _grid = grid;
            _entryType = entryType;

            var costCodeValueList = this.CreateCostCodeValueList();
            var calcMethodValueList = this.CreateCalculationMethodValueList(rsType);
            // Both columns are looked up by key in band 0, so the grid layout must already contain
            // them.
            grid.DisplayLayout.Bands[0].Columns["billingCalculationMethodsId"].ValueList = calcMethodValueList;
            grid.DisplayLayout.Bands[0].Columns["costCodeId"].ValueList = costCodeValueList;
        }

        #endregion

        #region Private Methods

        private void UnWireEvents()
        {
            if (_grid == null) return;

            // Runs on every row currently in the grid, using the events object from before any
            // replacement.
            foreach (var row in _grid.Rows)
                _rsCellEvents.UnWireEvents(row);
        }

        #endregion

        #region Public Methods

        public void Load()
        {
            var sp = new GARMEVIO.Enterprise.Business.Billing.RateSheet();
            // An Added header has not been stored yet, so null is sent instead of its id; the type
            // id is turned into the enum through its string form.
            var jobId = sp.GetRateSheetView((this.HeaderRow.RowState != System.Data.DataRowState.Added)
                ? this.HeaderRow.rateSheetId : (Guid?)null, _entryType,
                (RateSheetType)Enum.Parse(typeof(RateSheetType),
                this.HeaderRow.rateSheetTypeId.ToString()));

            // With no job id, nothing is loaded and DSRSView stays as it was.
            if (!jobId.HasValue) return;

            var description = _entryType.Equals(RateSheetEntryType.Billing)
                ? "Loading Billing Rate Sheet..." : "Loading Job Cost Rate Sheet...";
            var asyncDialog = new AsyncJobProgressDialog(jobId.Value, description, true, null, null, false);
            if (asyncDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var ds = new System.Data.DataSet();
                // The job writes its result as XML to a file, which is read into an untyped
                // dataset first.
                ds.ReadXml(asyncDialog.ResultPath);

                this.DSRSView = new dsRateSheetView();
                // Merging into a fresh typed dataset with MissingSchemaAction.Ignore drops any
                // table or column that the view schema does not define.
                this.DSRSView.Merge(ds, true, System.Data.MissingSchemaAction.Ignore);
                _rsCellEvents = new RateSheetCellEvents(this.HeaderRow);
            }
            // Reached after both OK and any other dialog result.
            asyncDialog.Dispose();
        }

        public void BindDataSource()
        {
            // Must be called again after Load, because Load swaps DSRSView for a new instance.
            _grid.DataSource = this.DSRSView.RateSheetView;
        }

        public void Setup()
        {
            if (_grid == null) return;

            // Masters are keyed by masterId, and only the first non-related row with each id is
            // kept.
            var masterCharges = new Dictionary<Guid, UltraGridRow>();
            var relatedCharges = new Dictionary<UltraGridRow, Guid>();
            foreach (var row in _grid.Rows)
            {
                var viewRow = RateSheetControllerBase.GetViewRow(row);

                if (viewRow.relatedRow) relatedCharges.Add(row, viewRow.masterId);
                else if (!masterCharges.ContainsKey(viewRow.masterId))
                    masterCharges.Add(viewRow.masterId, row);

                _rsCellEvents.SetEnabledCells(row);

                #region Calculate Percentages And Totals

                // Each derived percentage is computed only when its source value is not null, so
                // empty fields leave their percent cells untouched.
                if (!viewRow.IsinitialChargeNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnAmount(row, "initialChargePercent", "initialCharge");

                if (!viewRow.IsreturnChargeNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnAmount(row, "returnCreditPercent", "returnCharge");

                if (!viewRow.IshourlyRateNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnPerHour(row, "hourlyRate", "hourlyRatePercent");

                if (!viewRow.IsidleRateNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnPerHour(row, "idleRate", "idleRatePercent");

                if (!viewRow.IslossChargeNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnAmount(row, "lossChargePercent", "lossCharge");

                if (!viewRow.IsmaintenanceRateNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnAmount(row, "maintenanceRatePercent", "maintenanceRate");

                if (!viewRow.IsmaintenanceRatePromoteAtNull())
                    RateSheetControllerBase.CalculatePercentageBasedOnAmount(row,
                        "maintenanceRatePromoteAtPercent", "maintenanceRatePromoteAt");

                if (!viewRow.IsmaxChargeNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnAmount(row, "maxChargePercent", "maxCharge");

                if (!viewRow.IsminChargeNull())
                    RateSheetControllerBase
                        .CalculatePercentageBasedOnAmount(row, "minimumChargePercent", "minCharge");

                if (!viewRow.IsmonthlyRateNull())
                {
                    // Period rates get both a total, from the header's hours for that period, and
                    // a percentage.
                    RateSheetControllerBase.CalculateAmountBasedOnPerHour(row,
                        "monthlyRate", "monthlyTotal", this.HeaderRow.hoursInMonth);

                    RateSheetControllerBase.CalculatePercentageBasedOnPerHour(row,
                        "monthlyRate", "monthlyRatePercent");
                }

                if (!viewRow.IsweeklyRateNull())
                {
                    RateSheetControllerBase.CalculateAmountBasedOnPerHour(row,
                        "weeklyRate", "weeklyTotal", this.HeaderRow.hoursInWeek);

                    RateSheetControllerBase.CalculatePercentageBasedOnPerHour(row,
                        "weeklyRate", "weeklyRatePercent");
                }

                if (!viewRow.IsdailyRateNull())
                {
                    RateSheetControllerBase.CalculateAmountBasedOnPerHour(row,
                        "dailyRate", "dailyTotal", HeaderRow.hoursInDay);

                    RateSheetControllerBase.CalculatePercentageBasedOnPerHour(row,
                        "dailyRate", "dailyRatePercent");
                }
                #endregion

                // Events are wired only after this row's values are computed above.
                _rsCellEvents.WireEvents(row);
            }

            foreach (var item in relatedCharges)
            {
                UltraGridRow masterRow;
                masterCharges.TryGetValue(item.Value, out masterRow);
                if (!object.Equals(masterRow, null))
                {
                    // If the related row sits below its master it goes to master+1; if above, it
                    // goes to the master's index, because taking it out shifts the master up one.
                    // Example: master 5 and related 9 puts it at 6; related 2 and master 5 puts it
                    // at 5 with the master at 4.
                    _grid.Rows.Move(item.Key, item.Key.Index > masterRow.Index ? masterRow.Index + 1 : masterRow.Index);
                }
            }
        }

        public void AddRelatedRow()
        {
            // Related charges are not added to Labor rate sheets, and an active row is needed to
            // take the master id, model and category from.
            if (_grid.ActiveRow == null || this.HeaderRow.rateSheetTypeId == (int)RateSheetType.Labor) return; // no active master charge

            var row = this.DSRSView.RateSheetView.NewRateSheetViewRow();

            // masterId is copied only when the active row's cell is non-empty.
            if (!string.IsNullOrEmpty(_grid.ActiveRow.Cells["masterId"].Value.ToString()))
                row.masterId = new Guid(_grid.ActiveRow.Cells["masterId"].Value.ToString());

            row.rateSheetId = this.HeaderRow.rateSheetId;
            // A new related charge always starts with the Assignment calculation method and the
            // active row's model and category.
            row.billingCalculationMethodsId = (int)BillingCalculationMethod.Assignment;
            row.relatedRow = true;
            row.model = _grid.ActiveRow.Cells["model"].Value.ToString();
            row.category = _grid.ActiveRow.Cells["category"].Value.ToString();
            row.entryType = (int)_entryType;

            this.DSRSView.RateSheetView.AddRateSheetViewRow(row);
            // The row just added to the table is taken to be the grid's last row, then set up,
            // wired and moved to just below the active row.
            _rsCellEvents.SetEnabledCells(_grid.Rows[_grid.Rows.Count - 1]);
            _rsCellEvents.WireEvents(_grid.Rows[_grid.Rows.Count - 1]);
            _grid.Rows.Move(_grid.Rows[_grid.Rows.Count - 1], _grid.ActiveRow.Index + 1);
        }

        public void RemoveRelatedRow()
        {
            var result = System.Windows.Forms.MessageBox.Show("You are choosing to delete 1 line.\r\nChoose Yes to delete the row or No to exit.",
                "Delete Rows", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

            // The prompt appears before the active row check, so it shows even when nothing will
            // be removed.
            if (result != System.Windows.Forms.DialogResult.Yes) return;

            if (_grid.ActiveRow == null) return;

            // Only related rows are removed; the value is compared with bool.TrueString as text.
            if (_grid.ActiveRow.Cells["relatedRow"].Value.ToString() == bool.TrueString)
            {
                // A row with a line id exists in storage and is deleted through the business layer
                // by id and description, and the grid row itself is not removed here.
                if (!string.IsNullOrEmpty(_grid.ActiveRow.Cells["rateSheetLineId"].Value.ToString()))
                {
                    var rateSheetLineId = new Guid(_grid.ActiveRow.Cells["rateSheetLineId"].Value.ToString());
                    var description = _grid.ActiveRow.Cells["description"].Value.ToString();

                    var sp = new GARMEVIO.Enterprise.Business.Billing.RateSheet();
                    sp.DeleteRelatedCharge(rateSheetLineId, description);
                }
                else _grid.ActiveRow.Delete(false);
            }
        }

        public bool Save(GARMEVIO.Enterprise.Models.GenDataSets.Client.dsRateSheets dsRateSheet)
        {
            var sp = new GARMEVIO.Enterprise.Business.Billing.RateSheet();
            // Returns the business layer's result for saving the view rows together with the given
            // rate sheet dataset.
            return sp.SaveRateSheetLines(this.DSRSView, dsRateSheet);
        }

        #endregion

        #region Private Methods

        private ValueList CreateCalculationMethodValueList(RateSheetType rsType)
        {
            var calcMethodValueList = new ValueList();

            // Keys are the method codes as strings, listed in display-text order rather than by
            // code; any other sheet type gets an empty list.
            switch (rsType)
            {
                case RateSheetType.ToolsEquipment:
                    calcMethodValueList.ValueListItems.Add("1", "Assignment");
                    calcMethodValueList.ValueListItems.Add("4", "Calendar (Days)");
                    calcMethodValueList.ValueListItems.Add("3", "Calendar (Hours)");
                    calcMethodValueList.ValueListItems.Add("0", "Calendar (Minutes)");
                    calcMethodValueList.ValueListItems.Add("2", "Hourly Usage");
                    break;
                case RateSheetType.MaterialsConsumables:
                    calcMethodValueList.ValueListItems.Add("1", "Assignment");
                    break;
                case RateSheetType.Labor:
                    calcMethodValueList.ValueListItems.Add("2", "Hourly");
                    break;
            }

            return calcMethodValueList;
        }

        private ValueList CreateCostCodeValueList()
        {
            var costCodeList = (CostCodes)ListItemFactory.GetListItem(ListType.CostCodes);
            costCodeList.Fill(null, true, GARMEVIO.Enterprise.Business.Lists.Share.ListOptions.Inactive, true);

            var valueList = new ValueList();
            // A leading null item with empty text lets a row have no cost code.
            valueList.ValueListItems.Add(null, string.Empty);
            foreach (CostCodesRow costCodeRow in costCodeList.DataTable.Rows)
            {
                // Each cost code is keyed by its id and shown by its description.
                valueList.ValueListItems.Add(costCodeRow.costCodeId, costCodeRow.description);
            }

            return valueList;
        }

        #endregion
    }
}
