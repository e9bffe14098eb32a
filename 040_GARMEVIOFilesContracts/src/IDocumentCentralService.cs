/*
 * Declares the document-management contract: adding, reading, updating, copying, replacing,
 * moving, recycling and restoring documents and folders, plus searching and listing an
 * organization's folders and its recycle bin. Every member takes the caller's Principal. Where the
 * export attribute names permissions, adding, updating and copying list AddDocumentCentral;
 * single-item recycling, restoring and replacing list DeleteDocumentCentral; and moves list
 * EditDocumentCentral. SyncExistingSafetyDocs is the only member without the attribute.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Files.Contracts
{
    [TWExport]
    public interface IDocumentCentralService
    {
        /// <summary>
        /// skipSafetyDocsSync defaults to false, so callers that omit it get the default behaviour;
        /// AddFolder takes the same optional flag.
        /// </summary>
        [TWExport(orPermissions: new[] { "AddDocumentCentral", "AddDocumentCentral" })]
        void AddDocument(Principal p, DocumentDto document, Stream fileStream, bool skipSafetyDocsSync = false);

        [TWExport]
        DocumentDto GetDocumentDetails(Principal p, Guid documentId);

        [TWExport]
        DocumentFolderDto GetFolderDetails(Principal p, Guid folderId);

        [TWExport]
        List<DocumentDto> GetDocumentsDetailsByFolderId(Principal p, Guid folderId);

        [TWExport(orPermissions: new[] { "AddDocumentCentral", "AddDocumentCentral" })]
        void UpdateDocument(Principal p, DocumentDto document);

        [TWExport]
        void RecycleDocuments(Principal p, List<Guid> documentIds);

        /// <summary>
        /// Requires the delete privilege, unlike RecycleDocuments, which has no privilege setting.
        /// </summary>
        [TWExport(permissions: new[] { "DeleteDocumentCentral" })]
        void RecycleDocument(Principal p, Guid documentId);

        /// <summary>
        /// Returns the document content as a Stream, whereas GetDocumentDetails returns a
        /// DocumentDto, which has no content field.
        /// </summary>
        [TWExport]
        Stream GetDocument(Principal p, Guid documentId);

        [TWExport(orPermissions: new[] { "AddDocumentCentral", "AddDocumentCentral" })]
        void CopyDocument(Principal p, Guid fromDocumentId, DocumentDto toDocument);

        [TWExport(orPermissions: new[] { "AddDocumentCentral", "AddDocumentCentral" })]
        void AddFolder(Principal p, DocumentFolderDto folder, bool skipSafetyDocsSync = false);

        [TWExport(orPermissions: new[] { "AddDocumentCentral", "AddDocumentCentral" })]
        void UpdateFolder(Principal p, DocumentFolderDto folder);

        [TWExport]
        Guid GetOrgRootFolderId(Principal p);

        [TWExport]
        List<DocumentFolderDto> GetOrgFolders(Principal p);

        [TWExport]
        List<DocumentFolderDto> SearchOrgFolders(Principal p, DocumentSearchParamsDto searchParams);

        [TWExport]
        List<DocumentDto> SearchOrgDocuments(Principal p, DocumentSearchParamsDto searchParams);

        // Sets fields on the folder, no actual delete (File Manager does actual deletes).
        [TWExport(permissions: new[] { "DeleteDocumentCentral" })]
        void RecycleFolder(Principal p, Guid folderId);

        [TWExport]
        bool CheckFolderForChildren(Principal p, Guid folderId);

        /// <summary>
        /// Restores one folder given a full DTO, while RestoreFolders takes only ids.
        /// </summary>
        [TWExport(permissions: new[] { "DeleteDocumentCentral" })]
        void RestoreFolder(Principal p, DocumentFolderDto folder);

        [TWExport(permissions: new[] { "DeleteDocumentCentral" })]
        void RestoreFolders(Principal p, List<Guid> guids);

        [TWExport(permissions: new[] { "DeleteDocumentCentral" })]
        void RestoreDocument(Principal p, DocumentDto document);

        [TWExport(permissions: new[] { "DeleteDocumentCentral" })]
        void RestoreDocuments(Principal p, List<Guid> guids);
		
        /// <summary>
        /// Replacing content is gated by the delete permission rather than the add permission.
        /// </summary>
        [TWExport(permissions: new[] { "DeleteDocumentCentral" })]
        void ReplaceDocument(Principal p, DocumentDto document, Stream fileStream);

        /// <summary>
        /// Each entry carries IsFolder, which tells folders apart from documents.
        /// </summary>
        [TWExport]
        List<RecycledDocumentDto> GetRecycleBin(Principal p);

        /// <summary>
        /// The DTO pairs a list of folder ids with a single new parent folder id.
        /// </summary>
        [TWExport(permissions: new[] { "EditDocumentCentral" })]
        void MoveFolders(Principal p, MoveDocumentFoldersDto moveFolders);

        [TWExport(permissions: new[] { "EditDocumentCentral" })]
        void MoveDocuments(Principal p, MoveDocumentsDto moveDocuments);

        void SyncExistingSafetyDocs(Principal p);
    }
}
