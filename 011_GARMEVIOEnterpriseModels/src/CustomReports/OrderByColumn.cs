/*
 * A sort column with its direction and optional custom field.
 */
using System;

namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class OrderByColumn
    {
        public string Name { get; set; }
        public string SortOrder { get; set; }
        public Guid? CustomFieldDefinitionId { get; set; }
        public override string ToString()
        {
            return Name + ", " + SortOrderDesc;
        }
        /// <summary>
        /// Only the exact string "asc" yields Ascending. Null, "ASC" or anything else yields
        /// Descending, which ToString shows after the name.
        /// </summary>
        public string SortOrderDesc => SortOrder == "asc" ? "Ascending" : "Descending";
    }
}
