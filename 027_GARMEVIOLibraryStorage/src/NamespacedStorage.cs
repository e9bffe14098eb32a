/*
 * Confines another storage to a folder-like prefix. Each path has its leading slashes trimmed and
 * the prefix added before the call is delegated. The prefix is canonicalized once, to "name/" form
 * or to empty for "/". A leading doubled prefix is collapsed. Listings return whatever the inner
 * storage gives, prefix included.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GARMEVIO.Library.Storage
{
    /// <summary>
    /// Filesystem-like interface for storing files
    /// </summary>
    public class NamespacedStorage : IStorageService
    {
        private readonly IStorageService _storage;
        /// <summary>
        /// Either empty or ending in exactly one "/" with no leading "/". This lets PrefixedPath
        /// join it to a path by plain concatenation.
        /// </summary>
        private readonly string _prefix;

        public NamespacedStorage(IStorageService storage, string prefix)
        {
            if (storage == null)
                throw new ArgumentNullException(nameof(storage));
            if (string.IsNullOrWhiteSpace(prefix))
                throw new ArgumentOutOfRangeException();

            _storage = storage;
            _prefix = CanonicalizePrefix(prefix);
        }

        public void SaveFile(string path, Stream stream)
        {
            _storage.SaveFile(PrefixedPath(path), stream);
        }

        public Stream GetFile(string path)
        {
            return _storage.GetFile(PrefixedPath(path));
        }

        public void CopyFile(string source, string destination)
        {
            _storage.CopyFile(PrefixedPath(source), PrefixedPath(destination));
        }

        public void DeleteFile(string path)
        {
            _storage.DeleteFile(PrefixedPath(path));
        }

        public Uri GetLink(string path, string contentType = null)
        {
            return _storage.GetLink(PrefixedPath(path), contentType);
        }

        public bool FileExists(string path)
        {
            return _storage.FileExists(PrefixedPath(path));
        }

        public IEnumerable<string> GetFiles(string path)
        {
            return _storage.GetFiles(PrefixedPath(path));
        }

        public IEnumerable<string> GetFolders(string path)
        {
            return _storage.GetFolders(PrefixedPath(path));
        }

        private string PrefixedPath(string path)
        {
            // For example, prefix "docs/" and path "/a.txt" give "docs/a.txt". A null path gives
            // just "docs/", because concatenating null adds nothing.
            var p = _prefix + path?.TrimStart('/');
            return DedupePrefix(p);
        }

        private string DedupePrefix(string path)
        {
            // Collapses a doubled prefix, e.g. "a/a/x" becomes "a/x", so a path already carrying
            // the prefix is not nested twice. Only the leading occurrence is collapsed.
            if (string.IsNullOrEmpty(_prefix) || path == null) return path;
            return path.StartsWith(_prefix + _prefix, StringComparison.Ordinal) ? path.Substring(_prefix.Length) : path;
        }

        private string CanonicalizePrefix(string prefix)
        {
            // The root prefix maps to empty so paths pass through unprefixed. Other inputs such as
            // "/a/b/" become "a/b/".
            if (prefix == "/") return "";
            prefix = prefix.TrimStart('/');
            prefix = prefix.TrimEnd('/');
            return prefix + "/";
        }

        public DateTime GetLastModified(string path)
        {
            return _storage.GetLastModified(PrefixedPath(path));
        }
    }
}
