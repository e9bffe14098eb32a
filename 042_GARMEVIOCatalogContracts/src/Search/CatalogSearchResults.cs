/*
 * Paged search results holding ModelView matches, plus manufacturer and category groups with
 * counts.
 */
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts.Search
{
    public class CatalogSearchResults
    {
        public int CurrentPage { get; set; }
        public int TotalPages { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
        /// <summary>
        /// This property is named SearchTermsUsed here but SearchTermUsed in
        /// CatalogSearchResponseDto.
        /// </summary>
        public string SearchTermsUsed { get; set; }
        public IEnumerable<ModelView> MatchingModels { get; set; }
        public IEnumerable<ManufacturerGroup> MatchingManufacturers { get; set; }
        public IEnumerable<CategoryGroup> MatchingCategories { get; set; }
    }
}
