/*
 * Holds the filter and paging input for IMobilePurchaseOrderService.Search, using the same
 * IsPaging rule as the line criteria.
 */
namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderSearchCriteria
    {
        public string SearchText { get; set; }
        public byte? StatusId { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
        /// <summary>
        /// For example, Page 1 with PageSize 50 turns paging on; a null Page, Page 0 or a missing
        /// PageSize turns it off.
        /// </summary>
        public bool IsPaging { get { return Page.HasValue && Page.Value >= 1 && PageSize.HasValue; } }
    }
}
