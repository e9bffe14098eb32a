/*
 * One search hit: the matched item's id, its kind as text, and a description.
 */
namespace GARMEVIO.Enterprise.Models.Search
{
    using System;

    public class SearchResult
    {
        public Guid Id { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }
}
