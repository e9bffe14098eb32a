/*
 * Suggestions for one search text, split into recent, on-site and category lists, with a
 * suggestion count and the time taken to build them.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos
{
    public class ModelSuggestionResults
    {
        public string SearchText { get; set; }
        public int NumberOfSuggestions { get; set; }
        public System.TimeSpan SuggestionGenerationTime { get; set; }
		public IEnumerable<RecentModelSuggestion> RecentSuggestions { get; set; }
		public IEnumerable<OnSiteModelSuggestion> OnSiteSuggestions { get; set; }
		public IEnumerable<string> CategorySuggestions { get; set; }
    }
}
