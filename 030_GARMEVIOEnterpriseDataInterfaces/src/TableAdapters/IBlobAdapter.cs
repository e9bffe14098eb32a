/*
 * Blob store keyed by Guid: images are saved and read as Image, raw bytes and presence are checked
 * per BlobType, and URIs are returned for one id or for all images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IBlobAdapter
    {
        /// <summary>
        /// trackChange defaults to true here and in Delete whenever callers omit it.
        /// </summary>
        void Save(Guid id, Image img, bool trackChange = true);

        byte[] GetBytes(Guid id, BlobType type);

        Image GetImage(Guid id);

        bool Contains(Guid id, BlobType type);

        void Delete(Guid id, BlobType type, bool trackChange = true);

        Uri GetUri(Guid id);

        Dictionary<Guid, Uri> GetImageUrls();
    }
}
