namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// A dashboard message as shown to the user (IDashboardsService.GetMessages).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class MessageViewDto
    {
    }
}
