/*
 * Implements IModelSearchService as a remote client named ModelSearchService. Each of its three
 * methods sends the calling Principal plus the search input under their parameter names, then
 * reads back a typed result through SendRequest<T>. GetSearchSuggestions takes the same
 * ModelSearchParameters as GetModelSearchResults but returns only a list of strings. The other two
 * methods are marked Obsolete.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Stock.Contracts.ModelSearch;
using GARMEVIO.Stock.Contracts.ModelSearch.Dtos;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ModelSearchServiceRemote : ApiClientBase,IModelSearchService
    {
        public ModelSearchServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ModelSearchService";
        }

        [Obsolete]
        public ModelSuggestionResults GetModelSuggestionResults(Principal principal, string searchText, int maxSuggestionsPerType)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(searchText), searchText);
            // The suggestion limit is not checked here, so zero or negative values reach the
            // remote call as given.
            AppendContent(content, nameof(maxSuggestionsPerType), maxSuggestionsPerType);
            var method = nameof(GetModelSuggestionResults);
            var res = SendRequest<ModelSuggestionResults>(method, content, true);
            return res;
        }

        [Obsolete]
        public ModelSearchResults GetModelSearchResults(Principal principal, ModelSearchParameters searchParams)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(searchParams), searchParams);
            var method = nameof(GetModelSearchResults);
            var res = SendRequest<ModelSearchResults>(method, content, true);
            return res;

        }

        public List<string> GetSearchSuggestions(Principal principal, ModelSearchParameters searchParams)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            // These entries match GetModelSearchResults exactly, so only the method name and the
            // result type tell the two requests apart.
            AppendContent(content, nameof(searchParams), searchParams);
            var method = nameof(GetSearchSuggestions);
            var res = SendRequest<List<string>>(method, content, true);
            return res;
        }
    }
}
