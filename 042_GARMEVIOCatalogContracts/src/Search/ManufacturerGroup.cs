/*
 * One manufacturer with its count, as used in search results and manufacturer listings.
 */
namespace GARMEVIO.Catalog.Contracts.Search
{
    public class ManufacturerGroup
    {
        public string Manufacturer { get; set; }
        public int Count { get; set; }
    }
}
