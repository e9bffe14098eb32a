/*
 * Pairs a suggested model with its on-site count.
 */
namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos {
    public class OnSiteModelSuggestion {
        public ModelDto Model { get; set; }
        public int OnSiteCount { get; set; }
    }
}
