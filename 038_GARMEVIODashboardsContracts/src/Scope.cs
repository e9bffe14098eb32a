/*
 * Selects In, Out or All for the asset-value chart and KPI queries that take a Scope, with fixed
 * integer values 0 to 2.
 */
namespace GARMEVIO.Dashboards.Contracts
{
    public enum Scope
    {
        In = 0,
        Out = 1,
        All = 2
    }
}
