using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Storage
{
    /// <summary>
    /// Adds trace logging around another store. Listing and modification-time calls are passed
    /// through without logging.
    /// </summary>
    public class LoggedStorage : IStorageService
    {
        private readonly IStorageService _storage;
        private readonly ILog _log;

        public LoggedStorage(IStorageService storage, ILog log)
        {
            _storage = storage;
            _log = log;
        }

        public void SaveFile(string path, Stream stream)
        {
            // Length is only read on streams that can seek, so non-seekable streams are saved
            // without a byte count.
            _log.Trace($"Storage save path={path} bytes={(stream.CanSeek ? stream.Length : (long?)null)}");
            _storage.SaveFile(path, stream);
        }

        public Stream GetFile(string path)
        {
            var result = _storage.GetFile(path);
            // Logs after the read so the returned length can be shown; the null check keeps a null
            // result from throwing, and Length is only read on streams that can seek.
            _log.Trace($"Storage got path={path} bytes={(result != null && result.CanSeek ? result.Length : (long?)null)}");
            return result;
        }

        public void CopyFile(string source, string destination)
        {
            _log.Trace("Storage copy " + source + " to " + destination);
            _storage.CopyFile(source,destination);
        }

        public void DeleteFile(string path)
        {
            _log.Trace($"Storage delete path={path}");
            _storage.DeleteFile(path);
        }

        public Uri GetLink(string path, string contentType = null)
        {
            var result = _storage.GetLink(path, contentType);
            // Logged after the call, so a failing lookup throws and is never logged.
            _log.Trace($"Storage got link uri={result}");
            return result;
        }

        public bool FileExists(string path)
        {
            var result = _storage.FileExists(path);
            _log.Trace($"File exists returned ({result})");
            return result;
        }

        public IEnumerable<string> GetFiles(string path)
        {
            return _storage.GetFiles(path);
        }

        public IEnumerable<string> GetFolders(string path)
        {
            return _storage.GetFolders(path);
        }

        public DateTime GetLastModified(string path)
        {
            return _storage.GetLastModified(path);
        }
    }
}
