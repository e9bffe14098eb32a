/*
 * Downloads the images that changed since the last recorded cache time and stores them in
 * ImageCache. StartDownload asks the blob sync service for a job that packs those changes, then
 * polls the job row every 5 seconds for up to 10 minutes until it has a result. DownloadAndCache
 * saves the gzipped tar to a temp file, unpacks it into a random temp folder, and moves each
 * GUID-named file into the cache. The registry time is updated only when that whole path finishes
 * without an exception, and any exception is swallowed so the caller never sees a failure.
 */
using System;
using System.IO;
using System.Threading;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Share.Utility.IO;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Jobs.Contracts;

namespace GARMEVIO.Enterprise.Business.ImageCache
{
    public class BulkImageDownload
    {
        private readonly IBlobsSyncService _blobSyncService;
        private readonly IRegistryUtil _registryUtil;
        private readonly IJobsService _jobsService;

        public BulkImageDownload(IBlobsSyncService blobSyncService, IRegistryUtil registryUtil, IJobsService jobService)
        {
            _blobSyncService = blobSyncService;
            _registryUtil = registryUtil;
            _jobsService = jobService;
        }

        public void StartDownload(string orgId, Guid userId)
        {
            try
            {
                // Taken before the job starts; this local time, not the time of completion,
                // becomes the next run's starting point.
                var dateTime = DateTime.Now;
                var lastCacheTime = _registryUtil.LastImageCacheDateTime;
                var jobId = _blobSyncService.BeginJobToTarChanges(orgId, userId, lastCacheTime );
                // An empty job id means no job was started, so nothing is polled and the saved
                // cache time stays as it was.
                if (!Guid.Empty.Equals(jobId))
                {
                    // A UTC deadline for the polling loop; at 5 seconds per pass that allows about
                    // 120 polls.
                    var timeout = DateTime.UtcNow.AddMinutes(10); //10 minute timeout
                    var processed = false;
                    do
                    {
                        var jobRow = _jobsService.GetAsyncJobRow(orgId, jobId);
                        if (jobRow.HasResult)
                        {
                            DownloadAndCache(orgId, jobId);
                            processed = true;
                            //Save as last Image Cache time
                            _registryUtil.LastImageCacheDateTime = dateTime;
                        }

                        Thread.Sleep(5000);
                    } while (!processed && DateTime.UtcNow < timeout);
                }
            }
            catch (Exception e)
            {
                //Best effort
                var s = e.ToString();
             }
        }

        private void DownloadAndCache(string orgId, Guid jobId)
        {
            // GetTempFileName creates an empty file, which File.Create then overwrites with the
            // job result.
            var tmpGZip = Path.GetTempFileName();
            using (var resultStream = _jobsService.GetResult(orgId, jobId))
            {
                using (var f = File.Create(tmpGZip))
                {
                    resultStream.CopyTo(f);
                    f.Flush();
                }
            }

            var tmpTar = Path.GetTempFileName();
            var untarFolder = PathUtil.GetRandomTempPath();
            try
            {
                StreamUtility.UnGZip(tmpGZip, tmpTar, true);
                StreamUtility.UnTar(tmpTar, untarFolder, true);

                //Now move files to cache
                var cache = ImageCache.Instance;
                var filenames = Directory.GetFiles(untarFolder);
                foreach (var fileName in filenames)
                {
                    Guid guid;
                    // Only files whose name, minus its extension, parses as a GUID are cached; any
                    // others are left for CleanupFiles to delete.
                    if (Guid.TryParse(Path.GetFileNameWithoutExtension(fileName), out guid))
                    {
                        // MoveToCache clears any '.noimage' marker for that id, saves the file and
                        // then deletes the source file.
                        cache.MoveToCache(fileName, orgId, guid);
                    }
                }
            }
            finally
            {
                // UnGZip and UnTar delete their source once it is unpacked; after a failure the
                // gzip and tar temp files and the unpack folder are removed here.
                File.Delete(tmpGZip);
                CleanupFiles(tmpTar, untarFolder);
            }
        }

        /// <summary>
        /// Only files directly inside the folder are deleted before the non-recursive
        /// Directory.Delete, which needs the folder to be empty.
        /// </summary>
        private void CleanupFiles(string tarFile, string untarFolder)
        {
            if (File.Exists(tarFile))
            {
                File.Delete(tarFile);
            }

            if (Directory.Exists(untarFolder))
            {
                var fileNames = Directory.GetFiles(untarFolder);
                foreach (var fileName in fileNames)
                {
                    File.Delete(fileName);
                }

                Directory.Delete(untarFolder);
            }
        }
    }
}
