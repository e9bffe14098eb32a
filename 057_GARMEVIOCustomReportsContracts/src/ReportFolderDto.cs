using System;

namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// this is the DTO for managing the Folders with CRUD 
    /// </summary>
    public class ReportFolderDto {
        public Guid FolderId { get; set; }
        public string FolderName { get; set; }
        /// <summary>
        /// Returns the name, so a folder shows as its name when it is bound or formatted.
        /// </summary>
        public override string ToString() {
            return FolderName;
        }
        public string OrgId { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        /// <summary>
        /// Only used when creating a folder; carries the user and group permissions to save with
        /// it.
        /// </summary>
        public string UserGroupData { get; set; } // this is for when creating a folder, to save the user and group permissions
    }
}
