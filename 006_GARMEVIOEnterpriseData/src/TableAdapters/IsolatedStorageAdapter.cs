/*
 * Wraps the isolated storage service so callers can check, delete, save and read stored files,
 * each keyed by a file name and an optional entity id. Every call is scoped to the organization
 * from UserInfo. GetDataSet builds on GetData by parsing the stored bytes as DataSet XML.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class IsolatedStorageAdapter : IIsolatedStorageAdapter
    {
        private readonly IIsolatedStorageService _storage;

        public IsolatedStorageAdapter(IIsolatedStorageService storage)
        {
            _storage = storage;
        }

        public bool Contains(string fileName, Guid? entityId)
        {
            return _storage.Contains(UserInfo.OrgId, fileName, entityId);
        }

        public void Delete(string fileName, Guid? entityId)
        {
            _storage.Delete(UserInfo.OrgId, fileName, entityId);
        }

        public void Save(string orgId, string fileName, Guid? entityId, byte[] data, bool overwrite)
        {
            _storage.Save(UserInfo.OrgId, fileName, entityId, data, overwrite);
        }

        public byte[] GetData(string fileName, Guid? entityId)
        {
            return _storage.GetData(UserInfo.OrgId, fileName, entityId);
        }
      
        /// <summary>
        /// Reads the stored bytes through an XmlReader that rejects any DTD and resolves no
        /// external resources, then lets DataSet.ReadXml build tables from the content. A DTD in
        /// the file raises XmlException.
        /// </summary>
        public DataSet GetDataSet(string fileName, Guid? entityId)
        {
            DataSet ds = new DataSet();
            byte[] data = GetData(fileName, entityId);
            using (var ms = new MemoryStream(data))
            using (var reader = XmlReader.Create(ms, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                ds.ReadXml(reader);
            }
            return ds;
        }
    }
}
