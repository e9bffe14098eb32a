namespace GARMEVIO.CustomDashboards.Contracts
{
    /// <summary>
    /// Dashboard as sent to Save and CopyDashboard and returned by GetCustomDashboardDto.
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class CustomDashboardDto
    {
    }
}
