/*
 * Searches logs and lists the available indexes. Results come back as SearchResult rows.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Metrics.Contracts
{
    public interface ILogSearchService
    {
        List<string> ListIndexes();
        /// <summary>
        /// Accepts a raw query string. The overload below builds its search from separate fields
        /// instead.
        /// </summary>
        List<SearchResult> Search(string esSearchQuery);
        /// <summary>
        /// Every filter except the level bounds can be left null. The index parameter selects one
        /// of the values that ListIndexes returns.
        /// </summary>
        List<SearchResult> Search(DateTime? from, DateTime? to, string name, string message, string host, int minLevel, int maxLevel, string index);
    }
}
