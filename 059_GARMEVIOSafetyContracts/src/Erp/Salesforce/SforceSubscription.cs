namespace GARMEVIO.Erp.Salesforce
{
    /// <summary>
    /// A subscription read from the Salesforce sales system (ISafetyErpService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class SforceSubscription
    {
    }
}
