/*
 * Request to move the listed documents into one new folder.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Files.Contracts {
    public class MoveDocumentsDto {
        public List<Guid> DocumentIds { get; set; }
        public Guid NewFolderId { get; set; }
    }
}
