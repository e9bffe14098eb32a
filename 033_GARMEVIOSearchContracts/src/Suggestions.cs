/*
 * Pairs a suggestion list with a document count; the list stays null until assigned.
 */
using System.Collections.Generic;

namespace GARMEVIO.Search.Contracts
{
    public class Suggestions
    {
        public List<Suggestion> ItemSuggestions { get; set; }
        public long DocumentCount { get; set; }
    }
}
