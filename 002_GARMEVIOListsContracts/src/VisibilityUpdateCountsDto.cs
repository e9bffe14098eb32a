/*
 * Holds a total count of visibility updates and a per-list-type breakdown, and TypeUpdates is null
 * until assigned.
 */
using System.Collections.Generic;

namespace GARMEVIO.Lists.Contracts
{
    public class VisibilityUpdateCountsDto
    {
        public int TotalUpdates { get; set; }
        public List<ListTypeUpdateCount> TypeUpdates { get; set; }
    }
}
