/*
 * Carries three time points and a delay in seconds; the class computes nothing from them, so
 * callers must keep them consistent.
 */
using System;
namespace GARMEVIO.DataEvents.Contracts
{
    public class CdcMonitorStatus
    {
        public DateTimeOffset Timestamp { get; set; }
        public DateTimeOffset LastLsnTime { get; set; }
        public DateTimeOffset MaxLsnTime { get; set; }
        public double DelayInSeconds { get; set; }
    }
}
