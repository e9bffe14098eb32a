using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Tar;

namespace GARMEVIO.Library.Share
{
    /// <summary>
    /// Tar Helper object.  Used to create a Tar file
    /// </summary>
    public class TarHelper
    {
        /// <summary>
        /// Duplicates are kept, so a file added twice is written twice.
        /// </summary>
        readonly List<FileInfo> _files;

        /// <summary>
        /// Initializes a new instance of the <see cref="TarHelper"/> class.
        /// </summary>
        public TarHelper()
        {
            _files = new List<FileInfo>();
        }

        /// <summary>
        /// Gets a value indicating whether this instance has files.
        /// </summary>
        /// <value><c>true</c> if this instance has files; otherwise, <c>false</c>.</value>
        public bool HasFiles
        {
            get { return _files.Count > 0; }
        }

        /// <summary>
        /// Adds the TarFile
        /// </summary>
        /// <param name="f">The FileInfo to add.</param>
        public void AddFile(FileInfo f)
        {
            // A missing file is dropped silently here, while the array overload below adds entries
            // without checking.
            if (f.Exists)
                _files.Add(f);
        }

        /// <summary>
        /// Adds the TarFile
        /// </summary>
        /// <param name="path">The path to add.</param>
        public void AddFile(string path)
        {
            AddFile(new FileInfo(path));
        }

        /// <summary>
        /// Adds the TarFiles from the DirectoryInfo object
        /// </summary>
        /// <param name="di">The df.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        public void AddFile(DirectoryInfo di, bool recursive)
        {
            // When recursive is set, files from subfolders are added depth first, before the
            // folder's own files. Otherwise subfolders are ignored.
            DirectoryInfo[] directories = di.GetDirectories();
            if (recursive && directories.Length > 0)
            {
                foreach (DirectoryInfo info in directories)
                    AddFile(info, true);
            }
            AddFile(di.GetFiles());
        }
        /// <summary>
        /// Adds the file.
        /// </summary>
        /// <param name="fi">The fi.</param>
        public void AddFile(FileInfo[] fi)
        {
            foreach (FileInfo info in fi)
                _files.Add(info);
        }

        /// <summary>
        /// Writes all files added to the helper to a Tar file.
        /// </summary>
        /// <param name="toFile">To file.</param>
        public void WriteAll(FileInfo toFile)
        {
            // FileMode.Create overwrites an existing archive at this path.
            using (var fs = new FileStream(toFile.FullName, FileMode.Create))
            {
                using (var tarWriter = TarArchive.CreateOutputTarArchive(fs))
                {
                    foreach (var file in _files)
                    {
                        // Existence is checked again because a file may have been removed after it
                        // was added.
                        file.Refresh();
                        if (!file.Exists)
                            continue;
                        var entry = TarEntry.CreateEntryFromFile(file.FullName);
                        // Only the file name is stored, so folder paths from recursive adds are
                        // not kept in the archive.
                        entry.Name = file.Name;
                        tarWriter.WriteEntry(entry, false);
                    }
                    tarWriter.Close();

                }
            }
        }


    }
}
