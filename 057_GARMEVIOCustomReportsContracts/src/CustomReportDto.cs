using System;
using System.Collections.Generic;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// This contains all the information required to run a Custom Report
    /// Only TemplateId, Columns, Folder and Name will be set when creating a report
    /// The rest of the data (Description, IsPrivate, Filters, Groupings and Orderings)
    /// are only used by administrators
    /// </summary>
    public class CustomReportDto  {
        public Guid Id { get; set; }
        public Guid TemplateId { get; set; }
        public string OrgId { get; set; }
        public Guid? FolderId { get; set; }
        public string Folder { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsPrivate { get; set; }
        public string LayoutTemplate { get; set; }
        /// <summary>
        /// Only TemplateId, Columns, Folder and Name are expected to be set when a report is
        /// created; the other lists may arrive null.
        /// </summary>
        public List<ColumnDto> Columns { get; set; }
        public List<FilterDto> Filters { get; set; }
        public List<OrderByColumn> OrderByColumns { get; set; }
        public List<ColumnDto> Groupings { get; set; }
        /// <summary>
        /// Only meaningful together with Groupings; the three flags choose details, subtotals and
        /// grand total in grouped output.
        /// </summary>
        public GroupOptions GroupOptions { get; set; }
        /// <summary>
        /// Null when the report has no schedule attached.
        /// </summary>
        public Guid? ScheduledReportId { get; set; }
    }
}
