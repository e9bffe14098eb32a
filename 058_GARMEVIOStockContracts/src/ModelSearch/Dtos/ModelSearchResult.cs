/*
 * Wraps one matching model together with its browser view count.
 */
namespace GARMEVIO.Stock.Contracts.ModelSearch.Dtos {
    public class ModelSearchResult {
        public ModelDto Model { get; set; }
        public int BrowserViewCount { get; set; }
    }
}
