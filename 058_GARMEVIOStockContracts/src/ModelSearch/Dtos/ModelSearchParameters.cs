/*
 * Inputs for a model search: free text, manufacturer, category and template filters, paging and
 * limit values, and an optional model id lookup.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Dto;

namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos
{
    public class ModelSearchParameters
    {
        public string SearchText { get; set; }
        public string Manufacturer { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Null leaves the asset kind unset; the AssetKind enum itself also offers All, Tool and
        /// Materials.
        /// </summary>
        public AssetKind? AssetKind { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public int Limit { get; set; }
        public bool ExactMatchOnCategory { get; set; }
        /// <summary>
        /// ExcludeKitModelsWithOnlyDeletedItems and IsModelIdSearch both start as false, so callers
        /// must opt in to either.
        /// </summary>
        public bool ExcludeKitModelsWithOnlyDeletedItems { get; set; } = false;
        public List<KeyValue> VisibleCategories { get; set; }
        public Guid? ModelId { get; set; }
        public List<string> CategoriesList { get; set; }
        public List<string> ManufacturerList { get; set; }
        public string MasterSubType { get; set; }
        public string Template { get; set; }
        public bool IsModelIdSearch { get; set; } = false;
    }
}
