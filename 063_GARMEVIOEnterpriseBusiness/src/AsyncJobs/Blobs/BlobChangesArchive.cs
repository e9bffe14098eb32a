/*
 * Packs a list of BlobChange records plus blob files into a tar archive and unpacks such an
 * archive back into memory. FromTar extracts into a working folder, reads changes.json as the
 * change list, and treats every other file as a blob keyed by the Guid in its base name. ToTar
 * reverses this: ToFiles writes the changes to a new changes.json in a random temp folder, and the
 * blobs plus that file go through TarHelper into one tar. The temp folder holding changes.json is
 * then removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Share.Utility.IO;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Business.AsyncJobs.Blobs
{
    public class BlobChangesArchive
    {
        private static readonly ILog logger = Ioc.Resolve<ILog>();

        public List<BlobChange> Changes { get; set; }

        public Dictionary<Guid, FileInfo> Blobs { get; set; }

        public string WorkingFolder { get; set; }

        public BlobChangesArchive()
        {
            Changes = new List<BlobChange>();
            Blobs = new Dictionary<Guid, FileInfo>();
        }

        public static BlobChangesArchive FromTar(FileInfo tar, string untarPath = null)
        {
            // With no path given, a random temp folder is used; it is kept as WorkingFolder and is
            // not removed here.
            if (untarPath == null)
                untarPath = PathUtil.GetRandomTempPath();

            StreamUtility.UnTar(tar.FullName, untarPath, true);

            var archive = new BlobChangesArchive {WorkingFolder = untarPath};

            // Only top-level files are read. Each name other than changes.json must give a valid
            // Guid string from FileUtil.BaseName, or the Guid constructor throws. A repeated Guid
            // makes Dictionary.Add throw.
            foreach (var file in Directory.GetFiles(untarPath))
            {
                var info = new FileInfo(file);
                if (info.Name == "changes.json")
                {
                    var text = File.ReadAllText(info.FullName);
                    // If changes.json is absent, Changes keeps the empty list set by the
                    // constructor.
                    archive.Changes = new List<BlobChange>();
                    archive.Changes.AddRange(JsonConvert.DeserializeObject<BlobChange[]>(text));
                }
                else
                {
                    var guid = new Guid(FileUtil.BaseName(info));
                    archive.Blobs.Add(guid, info);
                }
            }

            return archive;
        }

        public static FileInfo ToTar(BlobChangesArchive archive)
        {
            // GetTempFileName creates an empty placeholder file. The tar is written to that name
            // plus ".tar" (e.g. "tmp1.tmp" becomes "tmp1.tmp.tar"), and the placeholder is deleted
            // once the tar exists.
            var tmpPath = Path.GetTempFileName();
            var tarPath = tmpPath + ".tar";
            logger.Trace("Archive " + tarPath);
            var fiTarout = new FileInfo(tarPath);
            FileInfo fiChanges = null;
            try
            {
                logger.Trace("ToTar");
                // Build tar file
                var tarHelper = new TarHelper();
                logger.Trace("Add files to archive");
                foreach (var file in ToFiles(archive))
                {
                    try
                    {
                        logger.Trace(file.FullName);
                        // A file that fails to add is logged and aborts the whole archive, so no
                        // tar is written with missing entries.
                        tarHelper.AddFile(file);
                        // changes.json is remembered so its folder can be removed afterwards; blob
                        // files are never deleted by this method.
                        if (file.Name.Equals("changes.json"))
                            fiChanges = file;
                    }
                    catch (Exception e)
                    {
                        logger.Error("Failed to add " + file.FullName + " to archive\r\n" + e.StackTrace);
                        throw;
                    }
                }
                logger.Trace("FI FullName : " + fiTarout.FullName);
                tarHelper.WriteAll(fiTarout);
                // Clean up after creating tar file
                if (fiChanges != null && fiChanges.DirectoryName != null)
                {
                    try
                    {
                        // Removes, recursively, the random folder ToFiles created; a failure here
                        // is only logged.
                        Directory.Delete(fiChanges.DirectoryName, true);
                    }
                    catch (Exception e)
                    {
                        Ioc.Resolve<ILog>().Error(e);
                    }
                }
                try
                {
                    File.Delete(tmpPath);
                }
                catch (Exception e)
                {
                    Ioc.Resolve<ILog>().Error(e);
                }
            }
            catch (Exception e)
            {
                // Any failure is logged, a partly written tar is removed, and the FileInfo is still
                // returned, so callers must check the file exists.
                logger.Error(e.Message + "\r\n" + e.StackTrace);
                try
                {
                    // Refresh makes the returned FileInfo report that the file no longer exists.
                    File.Delete(tarPath);
                    fiTarout.Refresh();
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                }
            }

            return fiTarout;
        }

        private static List<FileInfo> ToFiles(BlobChangesArchive archive)
        {
            // Collects every file for the archive: all blob files first, then the generated
            // changes.json last.
            var toDelete = new List<FileInfo>();
            // add Blobs
            foreach (var blob in archive.Blobs.Values)
            {
                toDelete.Add(blob);
            }

            // Add Changes file
            var path = Path.Combine(PathUtil.GetRandomTempPath(), "changes.json");
            // Written as an indented JSON array, the BlobChange[] shape that FromTar reads back.
            var sJson = JsonConvert.SerializeObject(archive.Changes.ToArray(), Formatting.Indented);
            File.WriteAllText(path, sJson);
            toDelete.Add(new FileInfo(path));

            return toDelete;
        }
    }
}
