/*
 * One log search hit, returned by ILogSearchService.Search. Beyond the level, host, name and
 * message, any extra fields go into the Data dictionary.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Metrics.Contracts
{
    public class SearchResult
    {
        public DateTime Time { get; set; }

        public LogLevel Level { get; set; }

        public string Hostname { get; set; }

        public string Name { get; set; }

        public string Msg { get; set; }

        public Dictionary<string, object> Data { get; set; }
    }
}
