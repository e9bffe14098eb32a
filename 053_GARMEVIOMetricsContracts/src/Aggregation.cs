/*
 * Enum with two members: Sum is 0 and Average is 1.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public enum Aggregation
    {
        Sum,
        Average
    }
}
