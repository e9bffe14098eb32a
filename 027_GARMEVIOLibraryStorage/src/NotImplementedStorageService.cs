/*
 * Every member throws NotImplementedException, so any storage call made through this type fails at
 * once without doing or returning anything.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GARMEVIO.Library.Storage
{
    /// <summary>
    /// Has no fields. Each call raises the same exception type without a message, whatever
    /// arguments are passed.
    /// </summary>
    public class NotImplementedStorageService : IStorageService
    {
        public void SaveFile(string path, Stream stream)
        {
            // Nothing is read from the stream, so it stays at its position and is not disposed.
            throw new NotImplementedException();
        }

        public Stream GetFile(string path)
        {
            throw new NotImplementedException();
        }

        public void CopyFile(string source, string destination)
        {
            throw new NotImplementedException();
        }

        public void DeleteFile(string path)
        {
            throw new NotImplementedException();
        }

        public Uri GetLink(string path, string contentType = null)
        {
            throw new NotImplementedException();
        }

        public bool FileExists(string path)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<string> GetFiles(string path)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<string> GetFolders(string path)
        {
            throw new NotImplementedException();
        }

        public DateTime GetLastModified(string path)
        {
            throw new NotImplementedException();
        }
    }
}
