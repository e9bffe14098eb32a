/*
 * A named, grouped report template with its columns, filters, sort columns and permissions.
 * ToString shows only its name, and its lists stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class ReportTemplate
    {
        public Guid Id { get; set; }
        public string Group { get; set; }
        public string Name { get; set; }
        public List<Column> Columns { get; set; }
        public List<Filter> Filters { get; set; }
        public List<OrderByColumn> OrderByColumns { get; set; }
        public ReportPermissions Permissions { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }
}
