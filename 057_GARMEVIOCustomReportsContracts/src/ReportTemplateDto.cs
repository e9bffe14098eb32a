using System;
using System.Collections.Generic;


namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Contains all required information a user customized report will need to
    /// create report lists and edit existing ones
    /// </summary>
    public class ReportTemplateDto {
        /// <summary>
        /// Sent to the client; ReportTemplate holds the server-side join and feature data.
        /// </summary>
        public Guid Id { get; set; }
        public string Group { get; set; }
        public string Name { get; set; }
        public List<ColumnDto> Columns { get; set; }
        public List<FilterDto> Filters { get; set; }
        public List<OrderByColumn> OrderByColumns { get; set; }
        public List<ColumnDto> Groupings { get; set; }
        public ReportPermissionsDto Permissions { get; set; }
    }
}
