/*
 * The contract that every storage class here implements. Files are addressed by string paths and
 * can be saved, read, copied, deleted, linked, tested for existence, listed and queried for
 * modification time.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GARMEVIO.Library.Storage
{
    public interface IStorageService
    {
        void SaveFile(string path, Stream stream);
        System.IO.Stream GetFile(string path);
        void CopyFile(string source, string destination);
        void DeleteFile(string path);
        Uri GetLink(string path, string contentType = null);
        bool FileExists(string path);
        IEnumerable<string> GetFiles(string path);
        IEnumerable<string> GetFolders(string path);
        DateTime GetLastModified(string path);

    }

}
