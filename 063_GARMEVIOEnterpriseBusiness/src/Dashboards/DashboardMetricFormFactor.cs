/*
 * How a dashboard metric is displayed, with explicit values starting at 1.
 */
namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public enum DashboardMetricFormFactor
    {
        // ReSharper disable once InconsistentNaming
        KPI = 1,
        Chart = 2,
        StateIndicator = 3
    }
}
