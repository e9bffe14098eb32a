/*
 * Wraps another storage so that files are gzip-compressed on save and decompressed on read. Each
 * file is stored under the caller's path with ".gz" appended. Every single-file operation adds
 * that suffix before delegating. GetFiles and GetFolders pass the path unchanged, so listed names
 * carry the ".gz" suffix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Library.Share.Utility;

namespace GARMEVIO.Library.Storage
{
    public class GZipStorage : IStorageService
    {
        private readonly IStorageService _baseStorage;

        public GZipStorage(IStorageService baseStorage)
        {
            _baseStorage = baseStorage;
        }

        public void SaveFile(string path, Stream stream)
        {
            var filepath = path + ".gz";
            // The whole input is compressed into memory first. The buffer is disposed once the
            // base storage returns, so the base must finish reading it inside its SaveFile call.
            using (var gziped = stream.GZipTo(new MemoryStream()))
            {
                // Rewinds the compressed buffer so the base storage reads it from the first byte.
                gziped.Position = 0;
                _baseStorage.SaveFile(filepath, gziped);
            }
        }

        public Stream GetFile(string path)
        {
            var filepath = path + ".gz";
            // For example, GetFile("a.txt") reads "a.txt.gz" from the base storage and returns its
            // decompressed content.
            return _baseStorage.GetFile(filepath).GUnZip();
        }

        public void CopyFile(string source, string destination)
        {
            // Copies the compressed bytes as they are. Both names get the suffix so the copy can
            // be read back through this wrapper.
            _baseStorage.CopyFile(source + ".gz", destination + ".gz");
        }

        public void DeleteFile(string path)
        {
            var filepath = path + ".gz";
            _baseStorage.DeleteFile(filepath);
        }

        /// <summary>
        /// The link leads to the stored ".gz" file; listing passes the path unchanged.
        /// </summary>
        public Uri GetLink(string path, string contentType = null)
        {
            var filepath = path + ".gz";
            return _baseStorage.GetLink(filepath, contentType);
        }

        public bool FileExists(string path)
        {
            var filepath = path + ".gz";
            return _baseStorage.FileExists(filepath);
        }

        public IEnumerable<string> GetFiles(string path)
        {
            return _baseStorage.GetFiles(path);
        }

        public IEnumerable<string> GetFolders(string path)
        {
            return _baseStorage.GetFolders(path);
        }

        public DateTime GetLastModified(string path)
        {
            var filepath = path + ".gz";
            return _baseStorage.GetLastModified(filepath);
        }
    }
}
