using System;
using System.Collections.Generic;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    ///  This Complies the information required to show a report details(including templates and users default) on the UI, updating existing reports or creating
    ///  a new one
    ///  besides Title and Filters, all other fields are readonly when updating an existing report
    /// </summary>
    public class CustomReportViewDto {
        // template info 
        // used to display the list of available columns/filters/groupings/orders
        public Guid Id { get; set; }
        /// <summary>
        /// The Template lists give everything available, while Columns, Filters, OrderByColumns and
        /// Groupings hold what this report uses.
        /// </summary>
        public Guid TemplateId { get; set; }
        public string OrgId { get; set; }
        public Guid? FolderId { get; set; }
        public string Folder { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsPrivate { get; set; }
        // the layout
        // format for how the report will be rendered as HTML
        // Translation: what fields go on the top left
        // or where are they placed
        public string LayoutTemplate { get; set; }
        // customized data
        public List<ColumnDto> TemplateColumns { get; set; } 
        /// <summary>
        /// Template filters are the pool the report's own Filters are picked from.
        /// </summary>
        public List<FilterDto> TemplateFilters {  get; set; }
        // Column Ordering of default templates
        public List<OrderByColumn> TemplateOrderByColumns { get; set; }
        //  customized report data
        public List<ColumnDto> Columns { get; set; }
        /// <summary>
        /// Besides the title, only Filters may change when an existing report is updated; the other
        /// lists stay read-only.
        /// </summary>
        public List<FilterDto> Filters { get; set; }
        public List<OrderByColumn> OrderByColumns { get; set; }
        public List<ColumnDto> Groupings { get; set; }
        public GroupOptions GroupOptions { get; set; }
        // audit fields
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
    }
}
