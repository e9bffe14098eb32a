// Stand-in for the tar-cs library's TarReader (not served here): reads a tar archive entry by entry,
// handing the work on to SharpZipLib's TarInputStream.
using System.IO;
using ICSharpCode.SharpZipLib.Tar;

namespace tar_cs
{
    public enum EntryType
    {
        File,
        Directory
    }

    public class TarHeader
    {
        public string FileName { get; internal set; }
        public EntryType EntryType { get; internal set; }
        public long SizeInBytes { get; internal set; }
    }

    public class TarReader
    {
        private readonly TarInputStream _input;

        public TarReader(Stream tarredData)
        {
            _input = new TarInputStream(tarredData, null) { IsStreamOwner = false };
        }

        public TarHeader FileInfo { get; private set; }

        /// <summary>
        /// Moves to the next entry; its data, not read, is skipped. False at the end of the archive.
        /// </summary>
        public bool MoveNext(bool skipData)
        {
            var entry = _input.GetNextEntry();
            if (entry == null)
            {
                FileInfo = null;
                return false;
            }
            FileInfo = new TarHeader
            {
                FileName = entry.Name,
                EntryType = entry.IsDirectory ? EntryType.Directory : EntryType.File,
                SizeInBytes = entry.Size
            };
            return true;
        }

        /// <summary>
        /// Copies the current entry's data to the stream.
        /// </summary>
        public void Read(Stream dataDestination)
        {
            _input.CopyEntryContents(dataDestination);
        }
    }
}
