/*
 * Contract for loading dashboard data points for an org, metric and scope point into a dataset. It
 * can load either all points or a top slice of at most maxRows, sorted by a named column.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public interface IDataPointsFill
    {
        dsDashboardDataPointsView Data { get; }

        dsDashboardDataPointsView.dashboardDataPointsViewDataTable DataTable { get; }

        void GetDataPoints(string orgId, Metric metricId, Guid scopePointId);

        void GetTopDataPoints(string orgId, Metric metricId, Guid scopePointId, int maxRows, string sortBy,
            bool sortDesc);
    }
}
