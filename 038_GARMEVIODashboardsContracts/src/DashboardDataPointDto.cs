namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// One data point of a dashboard metric (IDashboardsService.FindData).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class DashboardDataPointDto
    {
    }
}
