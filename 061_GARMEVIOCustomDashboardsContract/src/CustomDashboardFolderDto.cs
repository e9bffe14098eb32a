/*
 * Folder record for grouping dashboards. It holds the organisation, the creator and modifier ids
 * and names, and user group data kept as a single string.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardFolderDto
    {
        public Guid FolderId { get; set; }
        public string FolderName { get; set; }
        public string OrgId { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public string UserGroupData { get; set; }
    }
}
