using System;
namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Contains the Column Name of a column to order by, the sorting order and the Custom Field Definition ID
    /// "Name" applies either to a template column name or a template-derived column name.
    /// </summary>
    public class OrderByColumn {
        /// <summary>
        /// Same name rules as ColumnDto.Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Free text; its values are set by whatever builds the query.
        /// </summary>
        public string SortOrder { get; set; }
        public Guid? CustomFieldDefinitionId { get; set; }
    }
}
