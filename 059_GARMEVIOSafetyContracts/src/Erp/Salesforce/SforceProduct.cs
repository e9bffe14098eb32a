namespace GARMEVIO.Erp.Salesforce
{
    /// <summary>
    /// A product read from the Salesforce sales system (ISafetyErpService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class SforceProduct
    {
    }
}
