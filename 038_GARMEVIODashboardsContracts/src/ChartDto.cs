namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// One point of a dashboard chart (IChartsCloudService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class ChartDto
    {
    }
}
