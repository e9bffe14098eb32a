/*
 * Validated paging request: page starts at 1, pageSize ranges from 1 to 10000 inclusive, and at
 * least one order-by column is required; any other input throws before the properties are set.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Library.Database
{
    public class DatabasePageOptions
    {
        public int Page { get; private set; }
        public int PageSize { get; private set; }
        public List<DatabaseOrderBy> PageBy { get; private set; }

        public DatabasePageOptions(int page = 1, int pageSize = 100, List<DatabaseOrderBy> pageBy = null)
        {
            if (page < 1) { throw new ArgumentOutOfRangeException("page", "page must be >= 1"); }
            if (pageSize <= 0) { throw new ArgumentOutOfRangeException("page", "pageSize must be > 0"); }
            if (pageSize > 10000) { throw new ArgumentOutOfRangeException("page", "pageSize must be < 10000"); }
            if (pageBy == null) { throw new ArgumentNullException("pageBy"); }
            if (pageBy.Count == 0) { throw new ArgumentOutOfRangeException("pageBy"); }

            Page = page;
            PageSize = pageSize;
            // The list is kept as passed, so later changes to it by the caller show up here.
            PageBy = pageBy;
        }
    }
}
