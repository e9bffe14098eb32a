namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos
{
    /// <summary>
    /// Filters for a model search; MaxResultsPerType caps each searchable type separately, not the
    /// whole result set.
    /// </summary>
    public class ModelSearchParameters
    {
        public string SearchText { get; set; }
        public string[] SearchableTypes { get; set; }
        public int MaxResultsPerType { get; set; }

        // options for what kind of matching to search on; additive, but will ALL be applied regardless of hinted search text
        public bool InStockOnly { get; set; }
        /// <summary>
        /// These flags are additive with InStockOnly and are all applied regardless of what the
        /// search text hints at.
        /// </summary>
        public bool LeasedOnly { get; set; }
        public bool DeletedOnly { get; set; }
        public bool IncludesInstances { get; set; }
        public bool IncludesCategories { get; set; }
    }

    /// <summary>
    /// No members yet, so a caller gets nothing from an instance beyond whether it is null.
    /// </summary>
    public class ModelSearchResults
    {
        
    }

    /// <summary>
    /// Also has no members, like ModelSearchResults.
    /// </summary>
    public class ModelSuggestionResults
    {
    }
}
