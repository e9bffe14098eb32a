/*
 * One history entry for a folder: who revised it and when, with the revision kind held as a string
 * rather than as the FolderRevisionType enum.
 */
using System;
using GARMEVIO.Files.Contracts.Enums;

namespace GARMEVIO.Files.Contracts {

    public class DocumentFolderRevisionDto
    {

        public Guid DocumentFolderId { get; set; }

        public string OrgId { get; set; }

        public string RevisionType { get; set; }

        public DateTime RevisedOn { get; set; }

        public Guid RevisedById{ get; set; }

        public string RevisedBy { get; set; }
    }
}
