namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// One KPI of a KPI list (IKpiCloudService.GetKpis).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class KpiDto
    {
    }
}
