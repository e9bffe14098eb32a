namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// Pick ticket and transfer status counts of a stockpoint (IChartsCloudService.PickTicketTransferDashboardStatus).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class PickTicketTransferDashboardStatusDto
    {
    }
}
