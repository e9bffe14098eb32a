/*
 * Maps each relative path onto a file under a root directory using System.IO calls. SaveFile
 * creates any missing directories. Reads, copies, deletes and links check existence first and
 * throw FileNotFoundException. Listings return absolute paths from the file system.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Storage
{
    public class LocalDiskStorage : IStorageService
    {
        /// <summary>
        /// Every relative path is combined with this root in AbsPath.
        /// </summary>
        private readonly string _root;
        public LocalDiskStorage(string root)
        {
            root.AssertNotNullOrWhitespace();
            _root = root;
        }

        public void SaveFile(string path, Stream stream)
        {
            var absPath = AbsPath(path);
            var file = new FileInfo(absPath);
            // Creates the whole missing directory chain, so nested paths can be saved without
            // preparing folders.
            if(!file.Directory.Exists) file.Directory.Create();
            // File.Create truncates an existing file, so saving overwrites it.
            using (var arch = File.Create(absPath))
            {
                // Seeking requires a seekable stream. The whole stream is written regardless of
                // its current position.
                stream.Seek(0, SeekOrigin.Begin);
                stream.CopyTo(arch);
            }
        }

        public Stream GetFile(string path)
        {
            if (!Contains(path))
            {
                throw new FileNotFoundException();
            }
            return File.OpenRead(AbsPath(path));
        }

        public void CopyFile(string source, string destination)
        {
            if (!Contains(source))
            {
                throw new FileNotFoundException();
            }
            // File.Copy without the overwrite flag throws IOException if the destination already
            // exists.
            File.Copy(AbsPath(source), AbsPath(destination));
        }

        public void DeleteFile(string path)
        {
            if (!Contains(path))
            {
                throw new FileNotFoundException();
            }
            File.Delete(AbsPath(path));
        }

        public Uri GetLink(string path, string contentType = null)
        {
            if (!Contains(path))
            {
                throw new FileNotFoundException();
            }
            return new Uri($"file:///{AbsPath(path)}");
        }
        private string AbsPath(string relPath)
        {
            // Path.Combine drops the root when relPath is itself rooted, such as "/x", and returns
            // relPath alone.
            return Path.Combine(_root, relPath);
        }

        private bool Contains(string path)
        {
            return File.Exists(AbsPath(path));
        }

        public bool FileExists(string path)
        {
            return Contains(path);
        }

        public IEnumerable<string> GetFiles(string path)
        {
            var absPath = AbsPath(path);
            if(Directory.Exists(absPath))
                return Directory.GetFiles(absPath);
            return new List<string>();
        }

        public IEnumerable<string> GetFolders(string path)
        {
            var absPath = AbsPath(path);
            if (Directory.Exists(absPath))
                return Directory.GetDirectories(absPath);
            return new List<string>();
        }

        public DateTime GetLastModified(string path)
        {
            // Does not check existence first. For a missing file File.GetLastWriteTime returns a
            // fixed placeholder time rather than throwing.
            return File.GetLastWriteTime(AbsPath(path));
        }
    }
}
