/*
 * Pairs a list type with the total number of updates made to it.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class ListTypeUpdateCount
    {
        public ListTypes Type { get; set; }
        public int TotalUpdates { get; set; }
    }
}
