/*
 * Reads a whole file into memory, and gets a file's name without its extension.
 */
namespace GARMEVIO.Library.Share.Utility.IO;
using System.IO;

public static class FileUtil
{
  public static byte[] GetBytes(FileInfo fileInfo)
  {
    return GetMemoryStream(fileInfo).ToArray();
  }

  public static MemoryStream GetMemoryStream(FileInfo fileInfo)
  {
    var ms = new MemoryStream();

    // A missing file yields an empty stream instead of an exception.
    if (fileInfo.Exists)
    {
      using (var inStream = fileInfo.OpenRead())
      {
        ms.SetLength(inStream.Length);
        // The file is read straight into the stream's buffer, sized to the file's length, and the
        // position stays at zero.
        inStream.Read(ms.GetBuffer(), 0, (int)inStream.Length);
        ms.Flush();
      }
    }

    return ms;
  }

  public static string BaseName(FileInfo file)
  {
    // For report.tar.gz this returns report.tar, because Extension holds only the last part.
    return file.Name.Substring(0, file.Name.Length - file.Extension.Length);
  }
}
