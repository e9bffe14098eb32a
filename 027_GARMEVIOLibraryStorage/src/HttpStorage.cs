/*
 * Forwards every file operation unchanged to an inner storage. The one exception is GetLink, which
 * builds a public address by joining a base URL with the path.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GARMEVIO.Library.Storage
{
    public class HttpStorage : IStorageService
    {
        private readonly IStorageService _fileStorage;
        /// <summary>
        /// Used as given. GetLink inserts its own "/", so a base ending in a slash yields a doubled
        /// slash.
        /// </summary>
        private readonly string _baseUrl;
        public HttpStorage(string url, IStorageService fileStorage)
        {
            _baseUrl = url;
            _fileStorage = fileStorage;
        }

        public void CopyFile(string source, string destination)
        {
            _fileStorage.CopyFile(source, destination);
        }

        public void DeleteFile(string path)
        {
            _fileStorage.DeleteFile(path);
        }

        public bool FileExists(string path)
        {
            return _fileStorage.FileExists(path);
        }

        public Stream GetFile(string path)
        {
            return _fileStorage.GetFile(path);
        }

        public IEnumerable<string> GetFiles(string path)
        {
            return _fileStorage.GetFiles(path);
        }

        public IEnumerable<string> GetFolders(string path)
        {
            return _fileStorage.GetFolders(path);
        }

        public DateTime GetLastModified(string path)
        {
            return _fileStorage.GetLastModified(path);
        }

        public Uri GetLink(string path, string contentType=null)
        {
            // Existence is checked first, so a link is only built for a file the inner storage
            // reports. The result is the base URL, then "/", then the path exactly as passed.
            // contentType is not used here.
            if (FileExists(path))
                return new Uri(_baseUrl + "/" + path);
            throw new FileNotFoundException();
        }

        public void SaveFile(string path, Stream stream)
        {
            _fileStorage.SaveFile(path, stream);
        }
    }
}
