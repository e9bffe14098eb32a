/*
 * Summary of one custom report for listing: id, folder, name, description, creator, creation time
 * and privacy.
 */
using System;

namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class CustomReportListItem
    {
        public Guid Id { get; set; }
        public string Folder { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public bool IsPrivate { get; set; }
    }
}
