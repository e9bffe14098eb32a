/*
 * Request to move the listed folders under one new parent folder.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Files.Contracts {
    public class MoveDocumentFoldersDto {
        public List<Guid> FolderIds { get; set; }
        public Guid NewParentFolderId { get; set; }
    }
}
