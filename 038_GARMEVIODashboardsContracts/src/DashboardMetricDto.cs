namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// A dashboard metric (IDashboardsService.GetMetrics).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class DashboardMetricDto
    {
    }
}
