/*
 * A saved custom report: its identity, folder, privacy and layout; its chosen columns, filters,
 * sort order and groupings, kept alongside the lists copied from its template; and who created and
 * modified it and when.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class CustomReport
    {
        /// <summary>
        /// Each new report gets a fresh Guid, empty column, filter, sort and grouping lists, and
        /// group options with details, subtotals and grand total all switched on. The three
        /// Template lists are left null, so code that reads them must handle null.
        /// </summary>
        public CustomReport()
        {
            Id = Guid.NewGuid();
            Columns = new List<Column>();
            Filters = new List<Filter>();
            OrderByColumns = new List<OrderByColumn>();
            Groupings = new List<Column>();
            GroupOptions = new GroupOptions { Details = true, Subtotals = true, GrandTotal = true };
        }
        public Guid Id { get; set; }
        public Guid TemplateId { get; set; }
        public string OrgId { get; set; }
        public Guid? FolderId { get; set; }
        public string Folder { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsPrivate { get; set; }
        public string LayoutTemplate { get; set; }
        public List<Column> TemplateColumns { get; set; }
        public List<Filter> TemplateFilters { get; set; }
        public List<OrderByColumn> TemplateOrderByColumns { get; set; }
        public List<Column> Columns { get; set; }
        public List<Filter> Filters { get; set; }
        public List<OrderByColumn> OrderByColumns { get; set; }
        public List<Column> Groupings { get; set; }
        public GroupOptions GroupOptions { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
    }
}
