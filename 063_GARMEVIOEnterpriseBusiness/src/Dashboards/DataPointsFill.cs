/*
 * Collects dashboard data points into one dsDashboardDataPointsView owned by the instance. Each
 * GetDataPoints or GetTopDataPoints call looks the metric up in DashboardMetrics.Instance and runs
 * it through a new DashboardMetricRunner. The resulting rows are merged into Data, so points from
 * successive calls accumulate in the same table.
 */
using System;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public class DataPointsFill : IDataPointsFill
    {
        private readonly dsDashboardDataPointsView _data;

        public dsDashboardDataPointsView Data { get { return this._data; } }
        public dsDashboardDataPointsView.dashboardDataPointsViewDataTable DataTable
        {
            get
            {
                return Data.dashboardDataPointsView;
            }
        }

        public DataPointsFill()
        {
            this._data = new dsDashboardDataPointsView();
        }

        public void GetDataPoints(string orgId, Metric metricId, Guid scopePointId)
        {
            dsDashboardDataPointsView dashboardViewData = new dsDashboardDataPointsView();
            // GetByMetricId throws KeyNotFoundException for a metric that is not registered, so
            // such a call stops before anything is merged.
            dashboardViewData = new DashboardMetricRunner().GetDataPoints(DashboardMetrics.Instance.GetByMetricId(metricId));
            this._data.dashboardDataPointsView.Merge(dashboardViewData.dashboardDataPointsView);
        }


        public void GetTopDataPoints(string orgId, Metric metricId, Guid scopePointId, int maxRows, string sortBy, bool sortDesc)
        {
            dsDashboardDataPointsView dashboardViewData = new dsDashboardDataPointsView();
            // Same flow as GetDataPoints, except that it uses the runner's four-argument overload,
            // which receives the row limit and sort options.
            dashboardViewData = new DashboardMetricRunner().GetDataPoints(DashboardMetrics.Instance.GetByMetricId(metricId), maxRows, sortBy, sortDesc);
            this._data.dashboardDataPointsView.Merge(dashboardViewData.dashboardDataPointsView);
        }


    }
}
