/*
 * Declares model search: suggestions with optional search text and at most ten per type by
 * default, full results from ModelSearchParameters, and string suggestions built from the same
 * parameters.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Stock.Contracts.ModelSearch.Dtos;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts.ModelSearch
{
    [TWExport]
    public interface IModelSearchService
    {
        ModelSuggestionResults GetModelSuggestionResults(Principal principal, string searchText = "", int maxSuggestionsPerType = 10);

        ModelSearchResults GetModelSearchResults(Principal principal, ModelSearchParameters searchParams);

        [TWExport]
        List<string> GetSearchSuggestions(Principal principal, ModelSearchParameters searchParams);
    }
}
