namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    /// <summary>
    /// The choice added in front of the purchase order statuses of a report parameter. Real
    /// statuses start at 1, so 0 stands for every status, as Guid.Empty does in the list providers.
    /// </summary>
    enum PurchaseOrderStatii : byte
    {
        All = 0
    }
}
