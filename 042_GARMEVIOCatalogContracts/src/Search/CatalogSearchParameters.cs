/*
 * Search input with free text, single and list filters for manufacturer and category, paging and a
 * retry flag.
 */
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts.Search
{
    public class CatalogSearchParameters
    {
        public string SearchText { get; set; }
        public string Manufacturer { get; set; }
        public int MaxManufacturers { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Defaults to true, unlike every other field here, which starts at zero or null.
        /// </summary>
        public bool RetryWithSuggestion { get; set; } = true;
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public List<string> descriptionCategoriesList { get; set; }
        public List<string> ManufacturerList { get; set; }
    }
}
