namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// Summary of the user's dashboard messages (IDashboardsService.GetMessageSummary).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class MessageSummaryDto
    {
    }
}
