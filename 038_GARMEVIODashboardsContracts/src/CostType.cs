namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// Which cost values an asset is valued at in the asset value charts and KPIs.
    /// </summary>
    public enum CostType
    {
        Replacement = 1,
        Avg = 2
    }
}
