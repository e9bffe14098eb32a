/*
 * Describes one document folder: its parent, author, organization, creation time, and delete and
 * recycle state, plus integer FolderCount and DocumentCount fields. ParentFolderId is nullable, so
 * a folder may have no parent value.
 */
using System;

namespace GARMEVIO.Files.Contracts
{
    public class DocumentFolderDto
    {
        #region Public Properties

        public Guid DocumentFolderId { get; set; }
        public string Name { get; set; }

        public string Description { get; set; }

        public string OrgId { get; set; }

        public Guid? ParentFolderId { get; set; }

        public Guid AuthorId { get; set; }

        public DateTimeOffset CreatedOn { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsRecycled { get; set; }

        public string AuthorName { get; set; }

        public int FolderCount { get; set; }

        public int DocumentCount { get; set; }

        public DateTimeOffset? RecycledOn { get; set; }

        #endregion
    }
}
