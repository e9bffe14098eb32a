/*
 * Helpers for reading a whole file into memory, getting a file name without its extension, and
 * best-effort cleanup of the user temp folder.
 */
using System.IO;

namespace GARMEVIO.Enterprise.Share.Utility.IO
{
    public static class FileUtil
    {
        public static byte[] GetBytes(FileInfo fileInfo)
        {
            return GetMemoryStream(fileInfo).ToArray();
        }



        public static MemoryStream GetMemoryStream(FileInfo fileInfo)
        {
            // A missing file gives an empty stream rather than an exception.
            MemoryStream ms = new MemoryStream();
            if (fileInfo.Exists)
            {
                using (FileStream fs = fileInfo.OpenRead())
                {
                    // SetLength sizes the stream, then the file is read straight into its backing
                    // buffer. The position stays at 0, so the stream is ready to read from the
                    // start.
                    ms.SetLength(fs.Length);
                    fs.Read(ms.GetBuffer(), 0, (int)fs.Length);
                    ms.Flush();
                }
            }
            return ms;
        }

        public static string BaseName(FileInfo file)
        {
            // Removes only the last extension: "a.tar.gz" gives "a.tar", and a name with no
            // extension comes back whole.
            return file.Name.Substring(0, file.Name.Length- file.Extension.Length);
        }

        public static void CleanTempFolder(string searchPattern)
        {
            var tempPath = Path.GetTempPath();
            var tempFiles = Directory.GetFiles(tempPath, searchPattern);

            foreach (var tempFile in tempFiles)
            {
                try
                {
                    // Failures such as files still in use are ignored, so one locked file does not
                    // stop the rest. Only the top level of the temp folder is searched.
                    File.Delete(tempFile);
                }
                catch
                {
                }
            }

        }
    }
}
