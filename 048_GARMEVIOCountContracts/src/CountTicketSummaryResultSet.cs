/*
 * Wraps summary rows with a total count; both GetCountSummaryViews overloads return it.
 */
using System.Collections.Generic;

namespace GARMEVIO.Count.Contracts
{
    public class CountTicketSummaryResultSet
    {
        public int TotalSummaries { get; set; }
        public List<CountTicketSummaryViewDto> Results { get; set; }
    }
}
