/*
 * Wraps IBlobsService so that callers can store, read, check, delete and link blobs by id without
 * passing an org, because every BlobAdapter call adds UserInfo.OrgId itself. BlobAdapterFactory
 * hands out the single BlobAdapter instance it was given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Files.Contracts;
using BlobType = GARMEVIO.Enterprise.Models.Common.E.BlobType;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class BlobAdapterFactory : IBlobAdapterFactory
    {
        private readonly IBlobAdapter _adapter;

        public BlobAdapterFactory(IBlobAdapter adapter)
        {
            _adapter = adapter;
        }

        /// <summary>
        /// Returns the same injected adapter on every call; no new instance is created.
        /// </summary>
        public IBlobAdapter Create()
        {
            return _adapter;
        }
    }

    public class BlobAdapter : IBlobAdapter
    {
        private readonly IBlobsService _service;

        public BlobAdapter(IBlobsService service)
        {
            // would rather construct this than pass it in, but clarity > patterns
            // by passing in the blob service we can see all this class can do
            _service = service;
        }

        /// <summary>
        /// The image is turned into a byte array with ImageConverter, and SaveModelImage then
        /// stores it under the given id.
        /// </summary>
        public void Save(Guid id, Image img, bool trackChange = true)
        {
            var converter = new ImageConverter();
            _service.SaveModelImage(UserInfo.OrgId, id, (byte[])converter.ConvertTo(img, typeof(byte[])) );
        }

        public byte[] GetBytes(Guid id, BlobType type)
        {
            return _service.GetBytes(UserInfo.OrgId, id);
        }

        public Image GetImage(Guid id)
        {
            var img = _service.GetImage(UserInfo.OrgId, id);
            return img;
        }

        /// <summary>
        /// Asks the service to map just this one id to a blob name, and returns true when the
        /// returned map has an entry for it.
        /// </summary>
        public bool Contains(Guid id,  BlobType type)
        {
            var retval = false;
            var nameMap = _service.MapIdToBlobName(UserInfo.OrgId, new List<Guid>() { id });
            if(nameMap.ContainsKey(id))
            {
                retval = true;
            }
            return retval;
        }

        public void Delete(Guid id, BlobType type, bool trackChange = true)
        {
            _service.DeleteBlob(UserInfo.OrgId, id);
        }

        public Uri GetUri(Guid id)
        {
            return _service.GetLink(UserInfo.OrgId, id);
        }

        /// <summary>
        /// Returns the URL of every image blob for the current org, keyed by blob id.
        /// </summary>
        public Dictionary<Guid, Uri> GetImageUrls()
        {
            return _service.GetAllBlobUrls(UserInfo.OrgId, Files.Contracts.BlobType.Image);
        }
    }
}
