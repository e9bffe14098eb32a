/*
 * Bundles the filter, paging and sort arguments of the category-and-location GetCountSummaryViews
 * overload into one object.
 */
using System;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Count.Contracts
{
    public class CountSummaryRequestParams
    {
        public string OrgId { get; set; }
        public Guid? CategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public AssetType? AssetType { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
        /// <summary>
        /// A new instance falls back to Category because it is the enum's zero member.
        /// </summary>
        public CountSummariesOrderBy OrderBy { get; set; }
        public string SortOrder { get; set; }
        /// <summary>
        /// A new instance starts with ExcludeProcessed and IncludeClosedTickets false, but those
        /// method parameters default to true.
        /// </summary>
        public bool ExcludeProcessed { get; set; }
        public bool IncludeDeletedTickets { get; set; }
        public bool IncludeClosedTickets { get; set; }
        public bool IncludeLostFound { get; set; }

    }
}
