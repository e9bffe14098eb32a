/*
 * Service request search filters with optional paging.
 */
namespace GARMEVIO.Service.Contracts
{
    public class ServiceRequestSearchCriteria
    {
        public string SearchText { get; set; }
        public byte? StatusId { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }

        public bool? isStandalone { get; set; }

        /// <summary>
        /// True only when Page is 1 or more and PageSize has any value, so a Page of 0 means no
        /// paging.
        /// </summary>
        public bool IsPaging { get { return Page.HasValue && Page.Value >= 1 && PageSize.HasValue; } }
    }
}
