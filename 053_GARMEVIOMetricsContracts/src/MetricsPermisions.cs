/*
 * Holds the name of the permission that grants read access to all metrics.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public static class MetricsPermisions
    {
        public static string ReadAllMetrics = "ReadAllMetrics";
    }
}
