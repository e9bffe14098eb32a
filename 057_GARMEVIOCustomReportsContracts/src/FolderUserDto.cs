/*
 * Links a report folder to one recipient or role in an organization, with UserGroupType as a plain
 * integer code.
 */
using System;

namespace GARMEVIO.CustomReports.Contracts {
    public class FolderUserDto {
        public Guid FolderUsersId { get; set; }
        public Guid FolderId { get; set; }
        public string OrgId { get; set; }
        public int UserGroupType { get; set; }
        public Guid RecipientsId { get; set; }
        public Guid RolesId { get; set; }
    }
}
