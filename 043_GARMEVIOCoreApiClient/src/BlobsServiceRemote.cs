/*
 * Client-side proxy for the blob storage service, built on the same pattern: arguments go under
 * string keys into a contents object from GetContents, and a literal names the remote operation.
 * Three send paths are used. GetImage goes through SendRequestReturnImage and GetStream through
 * SendRequestReturnStream. The rest use SendRequest, generic where a reply is read and non-generic
 * for void operations. Byte arrays such as images are appended as a single value, so the whole
 * payload travels in one request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Most members are marked Obsolete and take a string orgId. SaveModelImage and MapIdToBlobName
    /// also have Principal overloads that send the same operation name under key "p".
    /// </summary>
    public class BlobsServiceRemote : ApiClientBase, IBlobsService
    {
        /// <summary>
        /// ServiceName is set after the base constructor has run, so it is in place for every later
        /// call.
        /// </summary>
        public BlobsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "BlobsService";
        }

        /// <summary>
        /// Uses SendRequestReturnImage rather than SendRequest&lt;Image&gt;, and returns a
        /// System.Drawing.Image. That type implements IDisposable, so the receiver decides when to
        /// dispose it.
        /// </summary>
        [Obsolete]
        public Image GetImage(string orgId, Guid blobId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobId", blobId);
            string methodName = "GetImage";
            var response = SendRequestReturnImage(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Reads the blob content as SendRequest&lt;byte[]&gt; rather than as an Image or a Stream.
        /// </summary>
        public byte[] GetBytes(string orgId, Guid blobId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobId", blobId);
            string methodName = "GetBytes";
            var response = SendRequest<byte[]>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The nullable return type lets the reply be null, so callers need to handle a null
        /// result.
        /// </summary>
        [Obsolete]
        public DateTime? GetImageLastModified(string orgId, Guid blobId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobId", blobId);
            string methodName = "GetImageLastModified";
            var response = SendRequest<DateTime?>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Sends orgId, the transfer Guid and the image bytes. SaveReceiptSignature below differs
        /// only in its id key "receiptHeaderId" and its operation name.
        /// </summary>
        [Obsolete]
        public void SaveTransferSignature(string orgId, Guid transferId, byte[] image)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            AppendContent(contents, "image", image);
            string methodName = "SaveTransferSignature";
            SendRequest(methodName, contents, true);
        }
        [Obsolete]
        public void SaveReceiptSignature(string orgId, Guid receiptHeaderId, byte[] image)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "receiptHeaderId", receiptHeaderId);
            AppendContent(contents, "image", image);
            string methodName = "SaveReceiptSignature";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// This overload and the Obsolete string overload both send "SaveModelImage" with keys
        /// "masterId" and "image". They differ only in "p" versus "orgId".
        /// </summary>
        public void SaveModelImage(Principal p, Guid masterId, byte[] image)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "image", image);
            string methodName = "SaveModelImage";
            SendRequest(methodName, contents, true);
        }
        [Obsolete]
        public void SaveModelImage(string orgId, Guid masterId, byte[] image)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "image", image);
            string methodName = "SaveModelImage";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// Sends the whole id list under "ids" and reads the reply as a Guid-to-string dictionary.
        /// It shares its operation name with the Obsolete orgId overload below.
        /// </summary>
        public Dictionary<Guid, string> MapIdToBlobName(Principal p, List<Guid> ids)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "ids", ids);
            string methodName = "MapIdToBlobName";
            var response = SendRequest<Dictionary<Guid, string>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public Dictionary<Guid, string> MapIdToBlobName(string orgId, List<Guid> ids)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "ids", ids);
            string methodName = "MapIdToBlobName";
            var response = SendRequest<Dictionary<Guid, string>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public bool ImageExists(string orgId, Guid blobId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobId", blobId);
            string methodName = "ImageExists";
            var response = SendRequest<bool>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The reply is read directly as a Uri through SendRequest&lt;Uri&gt;.
        /// </summary>
        [Obsolete]
        public Uri GetLink(string orgId, Guid blobId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobId", blobId);
            string methodName = "GetLink";
            var response = SendRequest<Uri>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Uses SendRequestReturnStream instead of the generic SendRequest. The returned Stream
        /// implements IDisposable, so the receiver decides when to dispose it.
        /// </summary>
        [Obsolete]
        public Stream GetStream(string orgId, Guid blobId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobId", blobId);
            string methodName = "GetStream";
            var response = SendRequestReturnStream(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public void DeleteBlob(string orgId, Guid blobId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobId", blobId);
            string methodName = "DeleteBlob";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// The BlobType enum value is appended between orgId and the id list, and the reply is read
        /// as a Guid-to-Uri dictionary.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, Uri> GetIdToBlobUrlMappings(string orgId, BlobType blobType, List<Guid> ids)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobType", blobType);
            AppendContent(contents, "ids", ids);
            string methodName = "GetIdToBlobUrlMappings";
            var response = SendRequest<Dictionary<Guid, Uri>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Same request shape as GetIdToBlobUrlMappings but without an id list.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, Uri> GetAllBlobUrls(string orgId, BlobType blobType)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "blobType", blobType);
            string methodName = "GetAllBlobUrls";
            var response = SendRequest<Dictionary<Guid, Uri>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Sends the same three keys as the orgId overload of SaveModelImage, but under the
        /// operation name "SaveImage", so the two reach different remote operations.
        /// </summary>
        [Obsolete]
        public void SaveImage(string orgId, Guid masterId, byte[] image)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "image", image);
            string methodName = "SaveImage";
            SendRequest(methodName, contents, true);
        }
    }
}
