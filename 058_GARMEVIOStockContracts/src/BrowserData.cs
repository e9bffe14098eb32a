namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Browser rows turned into browser data (IBrowserService / IExtendedBrowserService.ToBrowserData).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class BrowserData
    {
    }
}
