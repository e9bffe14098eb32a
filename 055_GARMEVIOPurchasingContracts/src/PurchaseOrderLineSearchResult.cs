/*
 * Returns one page of line models from SearchPOLineModels, with a total record count and the page
 * settings used.
 */
using System.Collections.Generic;

namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderLineSearchResult
    {
        public IEnumerable<PurchaseOrderLineModelDto> Summaries { get; set; }
        public int TotalRecordCount { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
    }
}
