/*
 * Returns one page of order summaries from Search, with a total record count and the Page and
 * PageSize used.
 */
using System.Collections.Generic;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderSearchResult
    {
        public IEnumerable<PurchaseOrderSummaryDto> Summaries { get; set; }
        public int TotalRecordCount { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
    }
}
