/*
 * File store keyed by file name and nullable entity Guid: it checks for, deletes and reads files
 * as bytes or as a DataSet, and saves with an org id and an overwrite flag.
 */
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IIsolatedStorageAdapter
    {
        bool Contains(string fileName, Guid? entityId);

        void Delete(string fileName, Guid? entityId);

        void Save(string orgId, string fileName, Guid? entityId, byte[] data, bool overwrite);

        byte[] GetData(string fileName, Guid? entityId);

        DataSet GetDataSet(string fileName, Guid? entityId);
    }
}
