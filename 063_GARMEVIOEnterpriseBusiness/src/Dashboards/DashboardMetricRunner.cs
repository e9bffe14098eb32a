/*
 * Runs one dashboard metric and turns whatever its Execute returns into a
 * dsDashboardDataPointsView. GetDataPoints calls the metric through _Run and replaces null or
 * DBNull with zero. It then dispatches on the runtime type: a DataSet becomes one data point per
 * row of its single table, and an int, decimal, double or long becomes a single data point holding
 * that number. Each row gets a new Guid, the organization id from TWUser.Instance, the integer
 * value of the metric's Metric and an empty scopePointName.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public class DashboardMetricRunner
    {
        /// <summary>
        /// Takes row limit and sort arguments for callers such as DataPointsFill.GetTopDataPoints,
        /// but builds its result through the single-argument overload.
        /// </summary>
        public dsDashboardDataPointsView GetDataPoints(DashboardMetric metric, int maxRows, string sortBy, bool sortDesc)
        {
            return GetDataPoints(metric);
        }

        public dsDashboardDataPointsView GetDataPoints(DashboardMetric metric)
        {
            object res = _Run(metric);
            // A null or DBNull result becomes a boxed int 0, so it goes down the int branch and
            // yields one point with measure 0.
            if (res == null || res == DBNull.Value || res == System.Convert.DBNull)
                res = 0;

            // The int branch converts through decimal.Parse of the string form; for example, 42
            // becomes "42" and then 42m.
            if (res is DataSet)
                return _ToDataPointsView(metric, res as DataSet);
            else if (res is int)
                return _ToDataPointsView(metric, decimal.Parse(res.ToString()));
            else if (res is decimal)
                return _ToDataPointsView(metric, (decimal)res);
            else if (res is double)
                return _ToDataPointsView(metric, (double)res);
            else if (res is long)
                return _ToDataPointsView(metric, (long)res);
            // Any other type, such as a string or a float, yields a single point with measure 0;
            // the literal 0 selects the int overload.
            return _ToDataPointsView(metric, 0);
        }

        private object _Run(DashboardMetric metric)
        {
            return metric.Execute();
        }

        private dsDashboardDataPointsView _ToDataPointsView(DashboardMetric metric, DataSet data)
        {
            dsDashboardDataPointsView res = new dsDashboardDataPointsView();

            if (data == null)
                return res;
            // A null DataSet, or one with no tables or several tables, gives an empty view rather
            // than an exception.
            if (data.Tables.Count != 1)
                return res;

            foreach (DataRow dr in data.Tables[0].Rows)
            {
                dsDashboardDataPointsView.dashboardDataPointsViewRow row = _ToDataPointsRow(metric, dr);
                // Each row is built in a separate temporary dataset, so its values are carried
                // over through ItemArray; LoadOption.Upsert writes them as current values.
                res.dashboardDataPointsView.LoadDataRow(row.ItemArray, LoadOption.Upsert);
            }

            return res;
        }

        private dsDashboardDataPointsView _ToDataPointsView(DashboardMetric metric, int data)
        {
            return _ToDataPointsView(metric, (decimal)data);
        }

        /// <summary>
        /// Casting a double to decimal throws OverflowException for NaN, infinity or a value
        /// outside decimal's range, so such a result ends the call here.
        /// </summary>
        private dsDashboardDataPointsView _ToDataPointsView(DashboardMetric metric, double data)
        {
            return _ToDataPointsView(metric, (decimal)data);
        }

        private dsDashboardDataPointsView _ToDataPointsView(DashboardMetric metric, long data)
        {
            return _ToDataPointsView(metric, (decimal)data);
        }

        private dsDashboardDataPointsView _ToDataPointsView(DashboardMetric metric, decimal data)
        {
            dsDashboardDataPointsView.dashboardDataPointsViewRow row = _ToDataPointsRow(metric, data);
            dsDashboardDataPointsView res = new dsDashboardDataPointsView();
            res.dashboardDataPointsView.LoadDataRow(row.ItemArray, LoadOption.Upsert);
            return res;
        }

        private dsDashboardDataPointsView.dashboardDataPointsViewRow _ToDataPointsRow(DashboardMetric metric, DataRow measureObj)
        {
            dsDashboardDataPointsView.dashboardDataPointsViewRow res = new dsDashboardDataPointsView().dashboardDataPointsView.NewdashboardDataPointsViewRow();

            // RowMapper.Map runs first, and the fields assigned after it take the values set in
            // this method, whatever the mapping put there.
            RowMapper.Map(measureObj, res);

            res.dashboardDataPointId = Guid.NewGuid();
            // A null Measure from the source row becomes 0, so the point never carries a null
            // measure.
            if (res.IsNull("Measure"))
            {
                res["Measure"] = 0;
            }
            res.orgID = TWUser.Instance.OrgId;
            res.metricId = (int)metric.Metric;
            res.scopePointName = "";

            return res;
        }

        private dsDashboardDataPointsView.dashboardDataPointsViewRow _ToDataPointsRow(DashboardMetric metric, decimal measureObj)
        {
            dsDashboardDataPointsView.dashboardDataPointsViewRow res = new dsDashboardDataPointsView().dashboardDataPointsView.NewdashboardDataPointsViewRow();

            decimal measure;
            // The measure is parsed back from the decimal's string form, which returns the same
            // value; for example, 12.50m stays 12.50m.
            decimal.TryParse(measureObj.ToString(), out measure);
        
            res.dashboardDataPointId = Guid.NewGuid();
            res.orgID = TWUser.Instance.OrgId;
            res.metricId = (int)metric.Metric;
            res.measure = measure;
            res.scopePointName = "";

            return res;
        }

    }
}
