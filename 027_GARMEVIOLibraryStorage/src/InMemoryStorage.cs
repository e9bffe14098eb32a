/*
 * Holds files in a process-local dictionary. Saving copies the stream's bytes in, and reading
 * returns a new MemoryStream over the stored array. Links are data URIs that embed the bytes as
 * base64. CopyFile is composed from GetFile followed by SaveFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GARMEVIO.Library.Storage
{
    /// <summary>
    /// Keeps whole files as byte arrays keyed by the exact path string. Only SaveFile and
    /// DeleteFile take the lock; other members read the dictionary without it.
    /// </summary>
    public class InMemoryStorage : IStorageService
    {
        private Dictionary<string, byte[]> _files;
        public InMemoryStorage()
        {
            _files = new Dictionary<string, byte[]>();
        }

        public void SaveFile(string path, Stream stream)
        {
            lock (_files)
            {
                // The placeholder is overwritten just below, so an existing file is replaced. If
                // CopyTo throws for a new path, the empty placeholder remains.
                if (!_files.ContainsKey(path))
                {
                    _files.Add(path, new byte[0]);
                }
                using (var ms = new MemoryStream())
                {
                    // Copies from the stream's current position, so a stream that was already
                    // partly read stores only the remainder.
                    stream.CopyTo(ms);
                    _files[path] = ms.ToArray();
                }
            }
        }

        public Stream GetFile(string path)
        {
            if (!Contains(path))
            {
                throw new FileNotFoundException();
            }
            // Each call returns a new stream positioned at zero over the stored bytes.
            return new MemoryStream(_files[path]);
        }

        public void CopyFile(string source, string destination)
        {
            if (!Contains(source))
            {
                throw new FileNotFoundException();
            }
            // The stream from GetFile starts at zero, so the destination receives the whole source
            // file and any existing destination entry is overwritten.
            SaveFile(destination, GetFile(source));
        }

        public void DeleteFile(string path)
        {
            if (!Contains(path))
            {
                throw new FileNotFoundException();
            }
            lock (_files)
            {
                _files.Remove(path);
            }
        }

        public Uri GetLink(string path, string contentType = null)
        {
            if (Contains(path))
            {
                var blob = _files[path];
                return new Uri($"data:application/octet-stream;base64,{Convert.ToBase64String(blob)}");
            }
            throw new FileNotFoundException("Entry not found", path);
        }

        private bool Contains(string path)
        {
            return _files.ContainsKey(path);
        }

        public bool FileExists(string path)
        {
            return Contains(path);
        }

        public IEnumerable<string> GetFiles(string path)
        {
            // This is a raw string prefix test, so "a" matches both "a/x" and "ab". Keys come back
            // exactly as stored, not relative to path.
            return _files.Keys.Where(k => k.StartsWith(path));
        }

        public IEnumerable<string> GetFolders(string path)
        {
            // Ignores path and returns every key ending in "/". Such keys exist only if a caller
            // saved a path ending in "/".
            return _files.Keys.Where(k => k.EndsWith("/"));
        }

        public DateTime GetLastModified(string path)
        {
            throw new NotImplementedException();
        }
    }
}
