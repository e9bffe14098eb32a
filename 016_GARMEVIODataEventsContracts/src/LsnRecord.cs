/*
 * Pairs a raw byte-array position with its time; the enum picks a lookup rule by direction and
 * bound.
 */
using System;

namespace GARMEVIO.DataEvents.Contracts
{
    public class LsnRecord
    {
        public byte[] Lsn { get; set; }
        public DateTime Time { get; set; }
    }

    /// <summary>
    /// No explicit values are given, so LargestLessThan is 0 and SmallestGreaterThanOrEqual is 3.
    /// </summary>
    public enum TimeToLsnMappingType
    {
        LargestLessThan,
        LargestLessThanOrEqual,
        SmallestGreaterThan,
        SmallestGreaterThanOrEqual
    }
}
