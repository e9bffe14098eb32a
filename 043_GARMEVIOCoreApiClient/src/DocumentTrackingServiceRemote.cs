/*
 * Calls the remote DocumentTrackingService to read and record the revision history of documents
 * and folders. Each method packs its arguments into a name-to-text dictionary with the base
 * class's AppendContent and posts it with the session token to the service method of the same
 * name. The read calls return the deserialized list, and the save calls return nothing.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Users.Client; // for Principal
using GARMEVIO.Files.Contracts;
using GARMEVIO.Library.Http;
using GARMEVIO.Tracking.Contracts;
using Enums = GARMEVIO.Files.Contracts.Enums;

namespace GARMEVIO.CoreApi.Client
{
    public class DocumentTrackingServiceRemote : ApiClientBase, IDocumentCentralHistoryService
    {
        public DocumentTrackingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // ServiceName forms the middle of every URL; for example, GetDocumentHistory posts to
            // "<base>/DocumentTrackingService/GetDocumentHistory".
            ServiceName = "DocumentTrackingService";
        }

        public List<DocumentRevisionDto> GetDocumentHistory(Principal p, Guid documentId)
        {
            var contents = GetContents();
            // The principal is serialized like any other argument, under the key "p". Each key may
            // appear only once, since Dictionary.Add throws on a duplicate.
            AppendContent(contents, "p", p);

            AppendContent(contents, "documentId", documentId);

            var method = "GetDocumentHistory";
            var response = SendRequest<List<DocumentRevisionDto>>(method, contents, includeAuthToken: true);
            return response;
        }

        public List<DocumentFolderRevisionDto> GetFolderHistory(Principal p, Guid folderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            AppendContent(contents, "folderId", folderId);

            var method = "GetFolderHistory";
            var response = SendRequest<List<DocumentFolderRevisionDto>>(method, contents, includeAuthToken: true);
            return response;
        }

        public void SaveDocumentRevision(Principal p, Guid documentId, Enums.DocumentRevisionType revisionType)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            AppendContent(contents, "documentId", documentId);
            AppendContent(contents, "revisionType", revisionType);

            var method = "SaveDocumentRevision";
            // The integer overload discards the reply body and is called without retry, so a
            // failure surfaces as an exception.
            SendRequest(method, contents, includeAuthToken: true);
        }

        public void SaveFolderRevision(Principal p, Guid folderId, Enums.FolderRevisionType revisionType)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            AppendContent(contents, "folderId", folderId);
            AppendContent(contents, "revisionType", revisionType);

            var method = "SaveFolderRevision";
            SendRequest(method, contents, includeAuthToken: true);
        }
    }
}
