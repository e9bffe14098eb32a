/*
 * Folder as returned per user, with camel-case property names. User group data is split into a
 * numeric type and a string value, and an isCreatedByMe flag is added.
 */
using System;

namespace GARMEVIO.CustomDashboards.Contracts
{
    public class CustomDashboardFolderViewDto
    {
        public Guid folderId { get; set; }
        public string folderName { get; set; }
        public string orgId { get; set; }
        public Guid createdById { get; set; }
        public string createdBy { get; set; }
        public DateTimeOffset createdOn { get; set; }
        public Guid modifiedById { get; set; }
        public string modifiedBy { get; set; }
        public DateTimeOffset modifiedOn { get; set; }
        public int userGroupType { get; set; }
        public string userGroupValue { get; set; }
        public bool isCreatedByMe { get; set; }
    }
}
