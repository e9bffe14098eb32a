/*
 * Request for ICatalogSearch.SearchCatalog: query text, paging, manufacturer and category lists,
 * an integer Catalog, an optional stock point, an asset kind and a flag for model-id searches.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Catalog.Contracts.Search
{
    public class CatalogSearchRequestDto
    {
        public string Query { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public List<string> Manufacturer { get; set; }
        public List<string> Category { get; set; }
        public int Catalog { get; set; }
        /// <summary>
        /// Nullable, so a request may name no stock point.
        /// </summary>
        public Guid? CurrentStockpointId { get; set; }
        public string AssetKind { get; set; }
        public bool IsModelIdSearch { get; set; }
    }
}
