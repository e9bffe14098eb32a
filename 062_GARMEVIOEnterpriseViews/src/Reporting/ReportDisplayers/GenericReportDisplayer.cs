/*
 * Fetches report data, renders it and builds an export copy of it, all from one shared report
 * specification. InitializeSpec must run first because every other method reads _spec, and
 * LoadReportData must run before DisplayReport or GetCleanExportData because both read _data
 * through TableView. LoadReportData merges the option criteria with the caller's data-view
 * parameters. It then goes either through the server-side job path or the direct job path. Each
 * path waits on a modal progress dialog and reads the job's XML result into a DataSet.
 */
using C1.C1Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.AsyncJob;
using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;
using GARMEVIO.Enterprise.Business.ImageCache;
using System.Windows.Forms;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportDisplayers
{
    class GenericReportDisplayer : IReportDisplayer
    {
        /// <summary>
        /// Set only by InitializeSpec; holds the options control, the selected layout, the view
        /// and, when requested, the criteria list and report dates.
        /// </summary>
        protected ReportSpecification _spec;
        /// <summary>
        /// Filled by LoadReportData; only its first table is ever read, through TableView.
        /// </summary>
        protected DataSet _data;
        /// <summary>
        /// Checked only by DisplayReport, which renders nothing when it is true.
        /// </summary>
        public bool Cancel { get; set; }

        #region Protected Methods

        /// <summary>
        /// Each read builds a new DataView over a new table named after the view enum. When _data
        /// has no tables, that table stays empty but still carries the name.
        /// </summary>
        private DataView TableView
        {
            get
            {
                DataView retVal = new DataView(new DataTable(_spec.View.ToString()));

                if (_data.Tables.Count > 0)
                {
                    // Merge copies the first table's columns and rows into the named table; any
                    // further tables in _data are ignored.
                    retVal.Table.Merge(_data.Tables[0]);
                }

                return retVal;
            }
        }

        public virtual void DisplayReport(ProgressUpdates progressUpdates)
        {
            if (Cancel)
            {
                return;
            }
            var displayer = new ReportRenderer();
            
            displayer.DisplayReport(_spec, TableView, progressUpdates);
        }
        /// <summary>
        /// The parameter list is the criteria values from the options control followed by each
        /// data-view parameter in its original order.
        /// </summary>
        public void LoadReportData(ReportParametersInfo reportParamsInfo, bool online)
        {
            List<object> paramValues = _spec.Options.GetValues(ReportParameterType.Criteria);

            foreach (object param in reportParamsInfo.DataViewParameters)
            {
                StockCoreDataSet stockCoreDataSet = param as StockCoreDataSet;

                if (stockCoreDataSet != null)
                {
                    // A StockCoreDataSet is passed on as its inner DsStockCore rather than as the
                    // wrapper itself.
                    paramValues.Add(stockCoreDataSet.DsStockCore);
                }
                else
                {
                    paramValues.Add(param);
                }
            }

            _data = FinalizeReportData(_spec, paramValues, reportParamsInfo, online);
        }

        /// <summary>
        /// The options control becomes the spec's Options, and the layout and view are both read
        /// back from it. The criteria list and report dates are set only when buildCriteriaList is
        /// true; otherwise they keep whatever the new ReportSpecification starts with.
        /// </summary>
        public void InitializeSpec(ctrReportOptionsBase ctrl, bool buildCriteriaList)
        {
            _spec = new ReportSpecification() { Options = ctrl };
            _spec.ReportLayout = _spec.Options.GetSelectedReport();
            _spec.View = _spec.Options.ReportInfo.ViewEnum;
            
            if (buildCriteriaList)
            {
                CriteriaBuidler.CriteriaBuilderResult result = new CriteriaBuidler().BuildCriteria(_spec.View, ctrl);

                _spec.CriteriaList = result.CriteriaList;
                _spec.ReportDates = result.ReportDates;
            }
        }

        /// <summary>
        /// Builds one table holding only the columns that the layout's fields refer to, added in
        /// field order and never twice, then copies every row of TableView into it. A field can
        /// match in three ways: its text is a column name, its text joins names with "&amp; vbCrLf
        /// +", or its text contains trim(. A field that matches none of these adds no column.
        /// </summary>
        public virtual DataSet GetCleanExportData()
        {
            C1Report report = this._spec.ReportLayout;
            DataTable dt = TableView.Table;
            // Option-driven visibility is applied to the layout before its fields are read.
            C1ReportUtility.SetReportItemVisibility(report, _spec.Options);

            DataSet ds = new DataSet();
            // The output table is named after the report, and the row copy below looks it up by
            // that same name.
            ds.Tables.Add(report.ReportName);

            foreach (C1.C1Report.Field f in (System.Collections.IEnumerable)report.Fields)
            {
                // disregard if f.Text is null
                if (null == f.Text)
                {
                    continue;
                }

                // in the normal scenario
                if (dt.Columns.Contains(f.Text) && !ds.Tables[0].Columns.Contains(f.Text))
                {
                    // The Contains check on the output table keeps a second field naming the same
                    // column from adding a duplicate column name, which DataColumnCollection.Add
                    // rejects.
                    ds.Tables[0].Columns.Add(new DataColumn(dt.Columns[f.Text].ColumnName, dt.Columns[f.Text].DataType));
                }
                else
                {
                    // scenario of consolidated activity report
                    // only Activity Report has this condition -- & vbCrLf +
#region CONSOLIDATED ACTIVITY REPORT
                    if (f.Text.Contains("& vbCrLf +"))
                    {
                        // split by the delimiter
                        string[] oDelimiter = { "& vbCrLf +" };
                        // Example: "Name & vbCrLf + Code" splits into "Name " and " Code", which
                        // are trimmed to Name and Code below.
                        string[] oSplitValues = f.Text.Split(oDelimiter, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string oName in oSplitValues)
                        {
                            // has no spaces in front and trailing
                            string trimmedValue = oName.Trim();

                            if (trimmedValue != string.Empty)
                            {
                                if (dt.Columns.Contains(trimmedValue) && !ds.Tables[0].Columns.Contains(trimmedValue))
                                {
                                    ds.Tables[0].Columns.Add(new DataColumn(dt.Columns[trimmedValue].ColumnName, dt.Columns[trimmedValue].DataType));
                                }
                            }
                        }
                    #endregion
                    }
                    else
                    {
                        // scenario of standard formula field with TRIM value
                        if (f.Text.IndexOf("trim(", StringComparison.CurrentCultureIgnoreCase) >= 0)
                        {
                            // standardize to upercase
                            f.Text = f.Text.Replace("trim(", "TRIM(");

                            // standardize to uppercase
                            f.Text = f.Text.Replace("Trim(", "TRIM(");

                            // keep only letters and parentheses
                            Regex rgx = new Regex("[^a-zA-Z()]");

                            // This writes back into the layout's own field text. Example:
                            // "Trim(PartNo) + trim(Desc)" becomes "TRIM(PartNo) + TRIM(Desc)", the
                            // regex removes the spaces and the plus sign to give
                            // "TRIM(PartNo)TRIM(Desc)", and the split yields PartNo and Desc.
                            // Digits, underscores and spaces are removed from names before the
                            // lookup.
                            string cleanedFormula = rgx.Replace(f.Text, "");

                            // split the value
                            string[] prevFormulaFields = cleanedFormula.Split(new string[] { "TRIM(", ")" }, StringSplitOptions.RemoveEmptyEntries);

                            foreach (string previousFormulaField in prevFormulaFields)
                            {
                                if (dt.Columns.Contains(previousFormulaField) && !ds.Tables[0].Columns.Contains(previousFormulaField))
                                {
                                    ds.Tables[0].Columns.Add(new DataColumn(dt.Columns[previousFormulaField].ColumnName, dt.Columns[previousFormulaField].DataType));
                                }
                            }
                        }
                    }
                }
            }

            // Rows are added even when no columns matched, giving rows with no values.
            foreach (DataRow dr in dt.Rows)
            {
                DataRow row = ds.Tables[report.ReportName].NewRow();

                foreach (DataColumn col in row.Table.Columns)
                {
                    row[col.ColumnName] = dr[col.ColumnName];
                }

                ds.Tables[report.ReportName].Rows.Add(row);
            }

            return ds;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The view alone decides the path: server-side views use the nullable job id path, and all
        /// others use the direct path.
        /// </summary>
        private static DataSet FinalizeReportData(ReportSpecification spec, List<object> parameters, ReportParametersInfo reportParamsInfo, bool online)
        {
            if (ReportingEngine.IsServerSideReport(spec.View))
            {
                // Server-side views go through the async job path.
                return GetAsyncJobReportData(spec, parameters, reportParamsInfo);
            }

            return GetReportData(spec, parameters, reportParamsInfo);
        }

        /// <summary>
        /// For ToolBrowserDetailReport, pre-processing changes the parameters before the job id is
        /// requested, and post-processing runs only on a result that was read. The sort option
        /// values are passed only on this path. A dialog that does not return OK leaves the DataSet
        /// empty.
        /// </summary>
        private static DataSet GetReportData(ReportSpecification spec, List<object> parameters, ReportParametersInfo reportParamsInfo)
        {
            if (spec.View == E.View.ToolBrowserDetailReport)
            {
                ReportingEngine.PreProcessToolBrowserDetailReport(spec.View, parameters, reportParamsInfo.KeyValuePairParameters);
            }

            Guid reportJobId = ReportingEngine.GetReportJobId(spec.View, parameters, spec.Options.GetValues(ReportParameterType.SortOption), reportParamsInfo.KeyValuePairParameters);

            DataSet result = new DataSet();

            AsyncJobProgressDialog dialog = CreateReportJobProgressDialog(reportJobId, spec.Options.ReportInfo.Title, reportParamsInfo.ProgressUpdates.UpdateStatus);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                result.ReadXml(dialog.ResultPath);

                if (spec.View == E.View.ToolBrowserDetailReport)
                {
                    ReportingEngine.PostProcessToolBrowserDetailReport(result, spec.View, reportParamsInfo.KeyValuePairParameters);
                }
            }
            // ResultPath is read before the dialog is disposed.
            dialog.Dispose();

            return result;
        }

        /// <summary>
        /// When no job id comes back, an empty DataSet is returned and no dialog is shown. When the
        /// dialog returns OK, the read set is replaced by whatever PostProcess returns.
        /// </summary>
        private static DataSet GetAsyncJobReportData(ReportSpecification spec, List<object> parameters, ReportParametersInfo reportParamsInfo)
        {
            Guid? reportJobId = ReportingEngine.GetReportJobId(spec.View, parameters);

            DataSet result = new DataSet();

            if (!reportJobId.HasValue)
            {
                return result;
            }

            AsyncJobProgressDialog dialog = CreateReportJobProgressDialog(reportJobId.Value, spec.Options.ReportInfo.Title, reportParamsInfo.ProgressUpdates.UpdateStatus);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                result.ReadXml(dialog.ResultPath);
                result = ReportingEngine.PostProcess(result, spec.View);
            }
            dialog.Dispose();

            return result;
        }

        /// <summary>
        /// The lambda checks updateStatus on every call, so a null status callback is allowed.
        /// </summary>
        private static AsyncJobProgressDialog CreateReportJobProgressDialog(Guid reportJobId, string title, D.UpdateProgressStatus updateStatus)
        {
            Action<int, string> callbackAction = (percent, status) => { if (updateStatus != null) updateStatus(percent, status); };
            return new AsyncJobProgressDialog(reportJobId, title, true, callbackAction, null, false);
        }

        #endregion
    }
}
