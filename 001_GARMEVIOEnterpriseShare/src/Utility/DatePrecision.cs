/*
 * Lists date and time units from coarsest to finest, so the underlying values run from Years = 0
 * to Milliseconds = 6.
 */
namespace GARMEVIO.Enterprise.Share.Utility
{
    public enum DatePrecision
    {
        Years,
        Months,
        Days,
        Hours,
        Minutes,
        Seconds,
        Milliseconds
    }
}
