using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace GARMEVIO.Enterprise.Share.Utility
{
	public class StreamUtility
	{
		/// <summary>
		/// Copies the contents of one stream to another stream
		/// </summary>
		/// <param name="input">Stream that will provide a read path to the content</param>
		/// <param name="output">Stream that will provide a write path to the file</param>
		/// <param name="progress">Action that will update progress of the stream content</param>
		/// <param name="cancelToken">Token to cancel copying</param>
		public static void CopyStream(Stream input, Stream output, Action<long, long> progress = null, CancellationToken? cancelToken = null)
		{
			long totalLength = 0, progressLength = 0;
			var buffer = new byte[32 * 1024];
			if (progress != null)
			{
				totalLength = input.Length;
				if (totalLength == 0)
					return;
			}

			while (true)
			{
				if (cancelToken?.IsCancellationRequested ?? false)
					break;

				var bytesRead = input.Read(buffer, 0, buffer.Length);
				if (bytesRead <= 0)
					break;
				output.Write(buffer, 0, bytesRead);
				if (progress != null)
				{
					progressLength += bytesRead;
					progress(progressLength, totalLength);
				}
			}
		}

		/// <summary>
		/// Decompresses a .gz file
		/// </summary>
		/// <param name="srcPath">the .gz file parth</param>
		/// <param name="dstPath">the output path</param>
		/// <param name="deleteSrc">Deletes the source file after the decompression</param>
		public static void UnGZip(string srcPath, string dstPath, bool deleteSrc)
		{


			using (FileStream srcFile = new FileStream(srcPath, FileMode.Open))
			{
				using (FileStream dstFile = new FileStream(dstPath, FileMode.Create))
				{
					using (System.IO.Compression.GZipStream gzipstream = new System.IO.Compression.GZipStream(srcFile, System.IO.Compression.CompressionMode.Decompress))
					{
						CopyStream(gzipstream, dstFile);
					}
				}

			}

			if (deleteSrc)
				DeleteArchive(srcPath);
		}

		/// <summary>
		/// Decompresses a .tar file
		/// </summary>
		/// <param name="srcPath">the .tar file parth</param>
		/// <param name="dstPath">the output path</param>
		/// <param name="deleteSrc">Deletes the source file after the decompression</param>
		public static void UnTar(string srcPath, string dstPath, bool deleteSrc)
		{
			using (FileStream fileSteam = new FileStream(srcPath, FileMode.Open))
			{
				if (fileSteam.Length > 0)
				{
					using (ICSharpCode.SharpZipLib.Tar.TarArchive archive = ICSharpCode.SharpZipLib.Tar.TarArchive.CreateInputTarArchive(fileSteam))
					{
						archive.ExtractContents(dstPath);
					}
				}
			}

			if (deleteSrc)
				DeleteArchive(srcPath);
		}

		/// <summary>
		/// Prevents failure with file locks or other issues on file cleanup
		/// </summary>
		/// <param name="archivePath">Path to archive to delete</param>
		static void DeleteArchive(string archivePath)
		{
			try
			{
				File.Delete(archivePath);
			}
			catch (Exception ex)
			{
				Debug.Fail("Unable delete archive", ex.ToString());
			}
		}

	}
}
