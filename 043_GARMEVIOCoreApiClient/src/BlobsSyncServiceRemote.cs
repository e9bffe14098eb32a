/*
 * Client-side proxy for the blob sync service. Its three methods, each marked Obsolete, append
 * orgId first and then their own values under string keys before calling the inherited
 * SendRequest. The two apply methods send a byte array and read nothing back, while
 * BeginJobToTarChanges reads a Guid from the reply.
 */
using System;
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.CoreApi.Client
{
    public class BlobsSyncServiceRemote : ApiClientBase, GARMEVIO.Files.Contracts.IBlobsSyncService
    {
        public BlobsSyncServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "BlobsSyncService";
        }

        /// <summary>
        /// The archive bytes are appended as one value under "blobArchiveTarData", so the full
        /// archive goes in a single request.
        /// </summary>
        [Obsolete]
        public void ApplyClientChanges(string orgId, byte[] blobArchiveTarData)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobArchiveTarData", blobArchiveTarData);
            string methodName = "ApplyClientChanges";
            SendRequest(methodName, contents, true);
        }
        [Obsolete]
        public void ApplyMobileUpdates(string orgId, byte[] tarredBlobs)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "tarredBlobs", tarredBlobs);
            string methodName = "ApplyMobileUpdates";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// after is a DateTime rather than a DateTimeOffset, so its Kind is whatever the caller
        /// set. The Guid returned is read from the reply.
        /// </summary>
        [Obsolete]
        public Guid BeginJobToTarChanges(string orgId, Guid requestedById, DateTime after)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requestedById", requestedById);
            AppendContent(contents, "after", after);
            string methodName = "BeginJobToTarChanges";
            var response = SendRequest<Guid>(methodName, contents, true);
            return response;
        }

    }
}
