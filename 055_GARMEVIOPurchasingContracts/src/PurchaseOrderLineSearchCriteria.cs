/*
 * Holds the filter and paging input for SearchPOLineModels.
 */
namespace GARMEVIO.Purchasing.Contracts
{
    public class PurchaseOrderLineSearchCriteria
    {
        public string SearchText { get; set; }
        public byte? StatusId { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
        /// <summary>
        /// For example, Page 2 with PageSize 25 turns paging on; Page 0, or any Page without a
        /// PageSize, turns it off.
        /// </summary>
        public bool IsPaging { get { return Page.HasValue && Page.Value >= 1 && PageSize.HasValue; } }
    }
}
