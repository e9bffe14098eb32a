/*
 * Collects files and writes them into one tar archive, which is created or overwritten at the
 * target path.
 */
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Tar;
namespace GARMEVIO.Enterprise.Share
{
	public class TarHelper
	{
		private readonly List<FileInfo> _files;

		public TarHelper()
		{
			_files = new List<FileInfo>();
		}

		public void AddFile(FileInfo f)
		{
			if (f.Exists)
			{
				_files.Add(f);
			}
		}

		public void WriteAll(FileInfo toFile)
		{
			using (TarArchive archive = TarArchive.CreateOutputTarArchive(new FileStream(toFile.FullName, FileMode.Create)))
			{
				foreach (var source in _files)
				{
					// Existence is checked again because a file added earlier may have been
					// removed before WriteAll runs.
					if (!source.Exists)
						continue;
					TarEntry entry = TarEntry.CreateEntryFromFile(source.FullName);
					// Only the file name is kept, so folder paths are dropped and same-named files
					// from different folders get the same entry name.
					entry.Name = source.Name;
					archive.WriteEntry(entry, false);
				}
			}
		}
	}
}
