/*
 * Contract for fetching search suggestions, filtered by organization, stockpoint and tree-node
 * range.
 */
using System;

namespace GARMEVIO.Search.Contracts
{

    public interface ISuggestService
    {
        /// <summary>
        /// Callers pick the suggestion kinds by combining SuggestionTypes flags; the defaults are a
        /// timeout of 5, page size applied, and descriptions included in values.
        /// </summary>
        Suggestions GetSuggestions(string searchString, string orgId, Guid stockpointId, int pageSize, int leftTreeNode, int rightTreeNode, SuggestionTypes returnTypes, bool? isNoTransfer = null, int timeout = 5, bool usePageSize = true, bool includeDescriptionInValue=true);
    }
}
