/*
 * Pairs a suggested model with the time it was last requested.
 */
using System;

namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos {
    public class RecentModelSuggestion {
        public ModelDto Model { get; set; }
        public DateTimeOffset LastRequestedOn { get; set; }
    }
}
