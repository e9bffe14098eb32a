/*
 * Moves data between strings, streams, byte arrays and files, and compresses or extracts GZip and
 * tar archives. CopyStream is the shared copy loop and reports progress as a fraction when the
 * input length is known. The file-based GZip, UnGZip, UnTar and UnTarCs methods open the source
 * and destination, copy or extract, and can then delete the source through DeleteArchive, which
 * swallows failures. UnTarCs reads entries one at a time and throws on any entry whose resolved
 * path lies outside the destination folder.
 */
namespace GARMEVIO.Library.Share.Utility;

using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ICSharpCode.SharpZipLib.Tar;


public static class StreamUtility
{
  public static Stream CreateStream(string s, System.Text.Encoding encoding = null)
  {
    var stream = new MemoryStream();
    // Without an encoding, StreamWriter writes UTF-8 with no byte order mark; the writer is not
    // disposed, because that would close the stream.
    var writer = encoding == null ? new StreamWriter(stream) : new StreamWriter(stream, encoding);
    writer.Write(s);
    writer.Flush();
    stream.Position = 0;
    return stream;
  }

  public static byte[] ToBytes(Stream input)
  {
    if (input.CanSeek)
    {
      // A seekable input is read from its start wherever its position was; a non-seekable one is
      // read from where it stands.
      input.Position = 0;
    }

    var buffer = new byte[16 * 1024];
    using (var ms = new MemoryStream())
    {
      int read;
      while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
      {
        ms.Write(buffer, 0, read);
      }

      return ms.ToArray();
    }
  }

  public static void CopyStream(Stream input, Stream output, Action<double> progress = null)
  {
    var buffer = new byte[32768];
    var total = 0L;

    if (input.CanSeek)
    {
      input.Position = 0;
      // An empty seekable input returns before anything is written; for a non-seekable input total
      // stays 0, so no progress is reported.
      total = input.Length;

      if (total == 0)
      {
        return;
      }
    }

    long progressTotal = 0;
    while (true)
    {
      var read = input.Read(buffer, 0, buffer.Length);
      if (read <= 0)
        return;
      output.Write(buffer, 0, read);

      if (progress != null && total != 0)
      {
        progressTotal += read;
        // For a 100,000-byte input the first 32,768-byte read reports about 0.33, and the last
        // read reports 1.0.
        progress((double)progressTotal / (double)total);
      }
    }
  }

  public static Stream GZipTo(this Stream uncompressed, Stream compressed)
  {
    // leaveOpen keeps compressed usable after the GZip stream is disposed, and that disposal
    // writes the GZip trailer; compressed comes back positioned at its end.
    using (GZipStream zipped = new GZipStream(compressed, CompressionMode.Compress, leaveOpen: true))
    {
      uncompressed.CopyTo(zipped);
      return compressed;
    }
  }

  public static Stream GUnZip(this Stream compressed)
  {
    MemoryStream target = new MemoryStream();
    using (GZipStream unzipped = new GZipStream(compressed, CompressionMode.Decompress))
    {
      unzipped.CopyTo(target);
    }
    // The result is left at its end, so callers set Position to 0 before reading it; disposing the
    // GZip stream also closes compressed.
    return target;
  }

  public static void GZip(string srcPath, string dstPath, bool deleteSrc)
  {
    using (FileStream srcFileStream = new FileStream(srcPath, FileMode.Open))
    using (FileStream dstFileStream = new FileStream(dstPath, FileMode.Create))
    using (GZipStream compressionStream = new GZipStream(dstFileStream, CompressionMode.Compress))
    {
      // The usings dispose in reverse order, so the GZip stream writes its trailer before the
      // destination file closes.
      CopyStream(srcFileStream, compressionStream);
    }

    if (deleteSrc)
    {
      DeleteArchive(srcPath);
    }
  }

  public static void UnGZip(string srcPath, string dstPath, bool deleteSrc)
  {
    using (FileStream srcFileStream = new FileStream(srcPath, FileMode.Open))
    using (FileStream dstFileStream = new FileStream(dstPath, FileMode.Create))
    using (GZipStream decompressionStream = new GZipStream(srcFileStream, CompressionMode.Decompress))
    {
      CopyStream(decompressionStream, dstFileStream);
    }

    if (deleteSrc)
    {
      DeleteArchive(srcPath);
    }
  }

  public static void UnTar(string srcPath, string dstPath, bool deleteSrc)
  {
    using (FileStream srcFileStream = new FileStream(srcPath, FileMode.Open))
    using (TarArchive tar = TarArchive.CreateInputTarArchive(srcFileStream))
    {
      // An empty archive file is skipped instead of being passed to ExtractContents.
      if (srcFileStream.Length != 0)
      {
        tar.ExtractContents(dstPath);
      }
    }

    if (deleteSrc)
    {
      DeleteArchive(srcPath);
    }
  }

  public static void UnTarCs(string srcPath, string dstPath, bool deleteSrc)
  {
    using (FileStream srcFileStream = new FileStream(srcPath, FileMode.Open))
    {
      var reader = new tar_cs.TarReader(srcFileStream);
      // The trailing separator makes the prefix check match whole folder names: with destination
      // /out, an entry that resolves to /out2/x is refused.
      var basePath = Path.GetFullPath(dstPath + Path.DirectorySeparatorChar);
      while (reader.MoveNext(false))
      {
        var entryName = reader.FileInfo.FileName;
        var totalPath = Path.GetFullPath(dstPath + Path.DirectorySeparatorChar + entryName);
        if (!totalPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
        {
          throw new InvalidDataException($"Archive entry is outside the destination folder: {entryName}");
        }

        // Entries that end in a slash or are typed as directories only create folders.
        if (entryName.EndsWith("/") || entryName.EndsWith("\\") || reader.FileInfo.EntryType == tar_cs.EntryType.Directory)
        {
          Directory.CreateDirectory(totalPath);
          continue;
        }

        // Parent folders are created first, since a file can come before its folder in the
        // archive.
        Directory.CreateDirectory(Path.GetDirectoryName(totalPath));
        using (var file = File.Create(totalPath))
        {
          reader.Read(file);
        }
      }
    }

    if (deleteSrc)
    {
      DeleteArchive(srcPath);
    }
  }

  private static void DeleteArchive(string archivePath)
  {
    try
    {
      File.Delete(archivePath);
    }
    catch (Exception ex)
    {
      // Debug.Fail acts only in debug builds; in release a failed delete passes silently.
      Debug.Fail("Unable delete archive", ex.ToString());
    }
  }
}
