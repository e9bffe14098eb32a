/*
 * Convenience helpers for any storage: save a disk file or a string, and read a stored file back
 * as text. They are built only on SaveFile and GetFile.
 */
using System.IO;

namespace GARMEVIO.Library.Storage
{
    public static class StorageServiceExtensions
    {
        public static void SaveFile(this IStorageService storage, string name, string filepath)
        {
            // The disk file stays open until the storage's SaveFile returns, then it is closed.
            using (var file = File.OpenRead(filepath))
            {
                storage.SaveFile(name, file);
            }
        }

        public static void SaveText(this IStorageService storage, string filename, string text)
        {
            // StreamWriter writes UTF-8 without a byte order mark by default. Flushing and then
            // rewinding lets the storage read the full text from the start.
            using (var ms = new MemoryStream())
            using (var sw = new StreamWriter(ms))
            {
                sw.Write(text);
                sw.Flush();
                ms.Position = 0;
                storage.SaveFile(filename, ms);
            }
        }

        public static string ReadText(this IStorageService storage, string filename)
        {
            using (var stream = storage.GetFile(filename))
            {
                // Seekable streams are rewound so the text is read from the beginning.
                // Non-seekable streams are read from wherever they are.
                if (stream.CanSeek)
                {
                    stream.Position = 0;
                }
                using (var streamReader = new StreamReader(stream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }
    }
}
