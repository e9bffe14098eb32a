using System;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Contains a Template column values or a Template-Derived Column values:
    /// name applies either to a template column name or a template-derived column name
    /// </summary>
    public class ColumnDto {
        /// <summary>
        /// Matched against a template column name or a template-derived column name; the same rule
        /// applies to OrderByColumn.Name.
        /// </summary>
        public string Name { get; set; }  // column/expression name/id
        public bool Include { get; set; } // should the column be included
        public FilterType FilterType { get; set; }  // area of filter inclusion for this column
        /// <summary>
        /// Nullable, so columns that do not come from a custom field leave this unset.
        /// </summary>
        public Guid? CustomFieldDefinitionId { get; set; }
        public string ObjectName { get; set; }
    }
}
