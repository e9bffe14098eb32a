/*
 * Exposes document and folder revision history as remote calls. Each method makes fresh content
 * with GetContents, appends the Principal under p followed by the document or folder id, and sends
 * a fixed action name. The two Get methods read back typed lists of revision records. The two
 * Obsolete Save methods also append a revision type enum and call the non-generic SendRequest,
 * returning nothing.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Files.Contracts.Enums;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class DocumentCentralHistoryServiceRemote : ApiClientBase, IDocumentCentralHistoryService
    {
        public DocumentCentralHistoryServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set once after the base constructor runs and left unchanged by every method here.
            ServiceName = "DocumentCentralHistoryService";
        }

        public List<DocumentRevisionDto> GetDocumentHistory(GARMEVIO.Users.Client.Principal p, Guid documentId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(documentId), documentId);

            var actionName = "GetDocumentHistory";
            // The list from SendRequest is returned unchanged; no sorting or filtering of
            // revisions happens here.
            return this.SendRequest<List<DocumentRevisionDto>>(actionName, content);
        }

        public List<DocumentFolderRevisionDto> GetFolderHistory(GARMEVIO.Users.Client.Principal p, Guid folderId)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(folderId), folderId);

            var actionName = "GetFolderHistory";
            return this.SendRequest<List<DocumentFolderRevisionDto>>(actionName, content);
        }

        [Obsolete]
        public void SaveDocumentRevision(GARMEVIO.Users.Client.Principal p, Guid documentId, DocumentRevisionType revisionType)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(documentId), documentId);
            // The type here is DocumentRevisionType, and SaveFolderRevision uses
            // FolderRevisionType. Both are sent under the same key, revisionType.
            this.AppendContent(content, nameof(revisionType), revisionType);

            var actionName = "SaveDocumentRevision";
            this.SendRequest(actionName, content);
        }

        [Obsolete]
        public void SaveFolderRevision(GARMEVIO.Users.Client.Principal p, Guid folderId, FolderRevisionType revisionType)
        {
            var content = this.GetContents();
            this.AppendContent(content, nameof(p), p);
            this.AppendContent(content, nameof(folderId), folderId);
            this.AppendContent(content, nameof(revisionType), revisionType);

            var actionName = "SaveFolderRevision";
            this.SendRequest(actionName, content);
        }
    }
}
