/*
 * Declares the contract for stored blobs, looked up by organization id and blob id. Callers can
 * read a blob as an Image, a byte array, a stream or a Uri, check whether it exists and when it
 * was last modified, save signature and model images, delete it, and map lists of ids to blob
 * names or URLs. Several operations come in pairs: one takes a Principal and carries the export
 * attribute, the other takes an organization id string. A second interface accepts archived blob
 * data for an organization and starts a job that returns a Guid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Files.Contracts
{
    /// <summary>
    /// This interface contains manipulation of images and the uri for the images.
    /// </summary>
    [TWExport]
    public interface IBlobsService
    {
        Image GetImage(string orgId, Guid blobId);

        [TWExport]
        byte[] GetBytes(string orgId, Guid blobId);

        /// <summary>
        /// The result is nullable, so callers must handle a missing time.
        /// </summary>
        DateTime? GetImageLastModified(string orgId, Guid blobId);

        void SaveTransferSignature(string orgId, Guid transferId, byte[] image);

        void SaveReceiptSignature(string orgId, Guid receiptHeaderId, byte[] image);

        [TWExport]
        void SaveModelImage(Principal p, Guid masterId, byte[] image);
        void SaveModelImage(string orgId, Guid masterId, byte[] image);

        [TWExport]
        Dictionary<Guid, string> MapIdToBlobName(Principal p, List<Guid> ids);
        Dictionary<Guid, string> MapIdToBlobName(string orgId, List<Guid> ids);

        bool ImageExists(string orgId, Guid blobId);

        Uri GetLink(string orgId, Guid blobId);

        Stream GetStream(string orgId, Guid blobId);

        void DeleteBlob(string orgId, Guid blobId);

        Dictionary<Guid, Uri> GetIdToBlobUrlMappings(string orgId, BlobType blobType, List<Guid> ids);

        /// <summary>
        /// Assumes only one image per object.
        /// </summary>
        Dictionary<Guid, Uri> GetAllBlobUrls(string orgId, BlobType blobType);

        void SaveImage(string orgId, Guid masterId, byte[] image);
    }

    public interface IBlobsSyncService {
        void ApplyClientChanges(string orgId, Byte[] blobArchiveTarData);

        void ApplyMobileUpdates(string orgId, byte[] tarredBlobs);

        Guid BeginJobToTarChanges(string orgId, Guid requestedById, DateTime after);
    }
}
