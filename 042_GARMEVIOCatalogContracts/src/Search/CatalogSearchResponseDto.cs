/*
 * Paged response from ICatalogSearch.SearchCatalog. It carries CatalogModel matches, a separate
 * AmazonModels sequence, manufacturer and category groups with counts, and an optional
 * BraterioUsnModel holding serial and barcode details.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Catalog.Contracts.Search
{
    public class CatalogSearchResponseDto
    {
        public int CurrentPage { get; set; }
        public int TotalPages { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
        public string SearchTermUsed { get; set; }
        /// <summary>
        /// MatchingModels is a List, while the other collections are IEnumerable.
        /// </summary>
        public List<CatalogModel> MatchingModels { get; set; }
        public IEnumerable<CatalogModel> AmazonModels { get; set; }
        public IEnumerable<ManufacturerGroup> MatchingManufacturers { get; set; }
        public IEnumerable<CategoryGroup> MatchingCategories { get; set; }
        public BraterioUsnModel BraterioUsnModel { get; set; }
    }

    /// <summary>
    /// Serial and barcode values together with fields about a duplicate serial within the
    /// organization.
    /// </summary>
    public class BraterioUsnModel
    {
        public string Serial { get; set; }
        public string Barcode { get; set; }
        public bool DuplicateSerialExistsInOrg { get; set; }
        public string DuplicateItemNumber { get; set; }
        public string DuplicateItemModelNumber { get; set; }
    }
}
