/*
 * One category with its match count, as used in search results.
 */
namespace GARMEVIO.Catalog.Contracts.Search
{
    public class CategoryGroup
    {
        public string Category { get; set; }
        public int Count { get; set; }
    }
}
