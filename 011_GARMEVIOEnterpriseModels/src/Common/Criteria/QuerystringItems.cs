/*
 * Splits a raw query string into three parts: the columns value, the costcenters value, and the
 * remaining segments rejoined as FilterString. BaseCriteria.ParseQueryString creates it, passes
 * ColumnString to CriteriaColumns and passes FilterString to PopulateFilterProperties.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class QuerystringItems
    {
        public string ColumnString { get; set; }
        public string FilterString { get; set; }
        public string CostCentersString { get; set; }

        /// <summary>
        /// A null argument throws at the Length check; an empty string leaves all three parts
        /// empty.
        /// </summary>
        public QuerystringItems(string sourceQuerystring)
        {
            // initialize our key string parts to be empty;
            ColumnString = "";
            FilterString = "";
            CostCentersString = "";
            ParseQuerystringIntoCollectionAndStringParts(sourceQuerystring);
        }

     
        void ParseQuerystringIntoCollectionAndStringParts(string querystring)
        {
            if (querystring.Length > 0)
            {
                // Example: the segments ?Columns=Name, OrgId=ACME and CostCenters=A give
                // ColumnString "name", CostCentersString "a" and FilterString "OrgId=ACME".
                string[] filters = querystring.TrimStart(C.QUESTION_MARK).Split(C.DELIMITERS);
                foreach (string filter in filters)
                {
                    if (filter.Length == 0)
                    {
                        continue;
                    }
                    var parts = filter.Split(C.EQUALS);
                    // The key is lowercased for matching; a later columns or costcenters segment
                    // overwrites an earlier one.
                    var key = parts[0].ToLowerInvariant();
                    var value = parts.Length > 1 ? parts[1].ToLowerInvariant() : "";

                    if (key == "columns")
                    {
                        ColumnString = value;
                    }
                    else if (key == "costcenters")
                    { 
                       
                        CostCentersString = value; 
                    }
                    else
                    {
                        // Filter segments keep their original casing, and PopulateFilterProperties
                        // lowercases them later. Rejoining with ';' needs ';' to be among
                        // C.DELIMITERS for that later split.
                        FilterString += filter + ";";
                    }
                }
                // Removes the separator left after the last segment.
                FilterString = FilterString.TrimEnd(C.DELIMITERS);
            }
        }
    }
}
