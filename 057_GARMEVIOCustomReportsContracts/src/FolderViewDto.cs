/*
 * Folder row for display, with audit names, the user or group it is shared with, and an
 * isCreatedByMe mark. Its properties are camelCase, unlike ReportFolderDto, so name-based mapping
 * sees these exact names.
 */
using System;

namespace GARMEVIO.CustomReports.Contracts {
    public class FolderViewDto {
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
