using System;
using System.Collections.Generic;
using GARMEVIO.Files.Contracts.Enums;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Files.Contracts {
    /// <summary>
    /// Records and reads the revision history of library documents and folders.
    /// </summary>
    [TWExport]
    public interface IDocumentCentralHistoryService {

        [TWExport]
        List<DocumentRevisionDto> GetDocumentHistory(Principal p, Guid documentId);

        [TWExport]
        List<DocumentFolderRevisionDto> GetFolderHistory(Principal p, Guid folderId);

        /// <summary>
        /// Not exported; other services call this whenever a document changes.
        /// </summary>
        void SaveDocumentRevision(Principal p, Guid documentId, DocumentRevisionType revisionType);

        void SaveFolderRevision(Principal p, Guid folderId, FolderRevisionType revisionType);
    }
}
