/*
 * Stores and reads named blobs through the isolated storage adapter, optionally scoped by an
 * entity id. Strings are encoded as ASCII bytes, booleans are saved as their text, and DataSets as
 * XML that includes the schema. Every Save overload ends in the byte-array one, which is the only
 * place the current user's org id is passed. The shorter overloads pass a null entity id.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;

namespace GARMEVIO.Enterprise.Business
{
    public static class IsolatedStorage
    {
        public const string RebuildImageCache = "ValvoTo.RebuildImageCache";
        
        public static bool Contains(string fileName)
        {
            return Contains(fileName, null);
        }

        public static bool Contains(string fileName, Guid? entityId)
        {
            IIsolatedStorageAdapter iso = Ioc.Resolve<IIsolatedStorageAdapter>();
            return iso.Contains(fileName, entityId);
        }

        public static void Delete(string fileName)
        {
            Delete(fileName, null);
        }

        public static void Delete(string fileName, Guid? entityId)
        {
            IIsolatedStorageAdapter iso = Ioc.Resolve<IIsolatedStorageAdapter>();
            iso.Delete(fileName, entityId);
        }

        public static bool GetBool(string fileName)
        {
            return GetBool(fileName, null);
        }

        public static bool GetBool(string fileName, Guid? entityId)
        {
            // Round-trips with Save(bool): bool.ToString writes "True" or "False", which
            // bool.Parse accepts. Any other stored text makes Parse throw FormatException.
            return bool.Parse(GetText(fileName, entityId));
        }

        public static DataSet GetDataSet(string fileName)
        {
            return GetDataSet(fileName, null);
        }

        static DataSet GetDataSet(string fileName, Guid? entityId)
        {
            IIsolatedStorageAdapter iso = Ioc.Resolve<IIsolatedStorageAdapter>();
            return iso.GetDataSet(fileName, entityId);
        }

        public static string GetText(string fileName)
        {
            return GetText(fileName, null);
        }

        static string GetText(string fileName, Guid? entityId)
        {
            IIsolatedStorageAdapter iso = Ioc.Resolve<IIsolatedStorageAdapter>();
            // Decoding as ASCII matches how Save encodes text. Any characters outside ASCII were
            // already replaced with '?' when saved.
            return Encoding.ASCII.GetString(iso.GetData(fileName, entityId));
        }

        public static void Save(string fileName, string data, bool overwrite)
        {
            Save(fileName, data, overwrite, null);
        }

        static void Save(string fileName, string data, bool overwrite, Guid? entityId)
        {
            Save(fileName, Encoding.ASCII.GetBytes(data), overwrite, entityId);
        }

        public static void Save(string fileName, bool data, bool overwrite, Guid? entityId)
        {
            Save(fileName, data.ToString(), overwrite, entityId);
        }

        public static void Save(string fileName, DataSet data, bool overwrite)
        {
            Save(fileName, data, overwrite, null);
        }

        static void Save(string fileName, DataSet data, bool overwrite, Guid? entityId)
        {
            MemoryStream iostream = new MemoryStream();
            // Writing the schema along with the data lets the XML be read back with its tables and
            // column types.
            data.WriteXml(iostream, XmlWriteMode.WriteSchema);
            Save(fileName, iostream.ToArray(), overwrite, entityId);
        }

        static void Save(string fileName, byte[] data, bool overwrite, Guid? entityId)
        {
            IIsolatedStorageAdapter iso = Ioc.Resolve<IIsolatedStorageAdapter>();
            iso.Save(TWUser.Instance.OrgId, fileName, entityId, data, overwrite);
        }
    }
}
