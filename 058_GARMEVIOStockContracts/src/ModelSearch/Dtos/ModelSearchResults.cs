/*
 * Page of model search results with paging totals and grouped counts by manufacturer, category and
 * template.
 */
using System.Collections.Generic;

namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos {
    public class ModelSearchResults {
        public int CurrentPage { get; set; }
        public int TotalPages { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
        /// <summary>
        /// None of these collections has an initializer, so each stays null until the producer
        /// assigns it.
        /// </summary>
        public IEnumerable<ModelSearchResult> MatchingModels { get; set; }
        public IEnumerable<ManufacturerGroup> MatchingManufacturers { get; set; }
        public IEnumerable<CategoryGroup> MatchingCategories { get; set; }
        public IEnumerable<TemplateGroup> MatchingTemplates { get; set; }
    }
}
