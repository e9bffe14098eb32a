/*
 * Enum with two members: Dashboard is 0 and Monthly is 1.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public enum OrgMetrics
    {
        Dashboard,
        Monthly
    }
}
