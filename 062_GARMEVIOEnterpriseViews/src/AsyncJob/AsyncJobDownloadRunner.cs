/*
 * Watches a server-side async job by polling its row once a second, then fetches its result to a
 * temporary file and passes that file's path to the caller. RunAsync drives the flow:
 * PollUntilJobHasStopped reports progress until the job is Completed or Aborted, and only a
 * completed job that has a result goes on to BeginDownload. The download's completion handler can
 * gunzip the file before reporting it. Cancel and the download share one CancellationTokenSource,
 * so one cancel stops both polling and the transfer. Cancel asks the server to abort only while
 * _jobCompleted is still false.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.AsyncJobs;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.AsyncJob
{
    internal class AsyncJobDownloadRunner : IDisposable
    {
        /// <summary>
        /// Seconds to wait between polls; Task.Delay receives it times 1000 as milliseconds.
        /// </summary>
        private const int PollIntervalSeconds = 1;

        private readonly bool _zipped;
        private readonly Guid _jobId;
        private readonly Action<string, int?> _onProgress;
        private readonly Action<string> _onCompleted;
        private readonly Action<string> _onNotCompleted;

        /// <summary>
        /// Set by the polling loop once the server reports Completed; Cancel reads it so it does
        /// not ask the server to abort a job that has already finished.
        /// </summary>
        private bool _jobCompleted;

        private CancellationTokenSource _cancelTokenSource;

        public AsyncJobDownloadRunner(Guid jobId, bool zipped = true, Action<string, int?> onProgress = null, Action<string> onCompleted = null, Action<string> onNotCompleted = null)
        {
            _jobId = jobId;
            _zipped = zipped;
            _jobCompleted = false;

            // Missing callbacks become no-ops, so the rest of the class calls them without null
            // checks.
            _onProgress = onProgress ?? ((a, b) => { });
            _onCompleted = onCompleted ?? (a => { });
            _onNotCompleted = onNotCompleted ?? (a => { });

            _cancelTokenSource = new CancellationTokenSource();
        }

        public void Cancel()
        {
            // Cancelling the token first makes the polling loop return null at its next check and
            // stops the download through the token given to DownloadAsyncJobResult.
            _cancelTokenSource.Cancel();

            if (!_jobCompleted)
            {
                try
                {
                    var asyncRequest = new AsyncJobRequest();
                    asyncRequest.AbortAsyncJob(_jobId);
                }
                catch (Exception ex)
                {
                    // A failed abort request is only logged, so Cancel does not throw to its
                    // caller.
                    Ioc.Resolve<ILog>().Error(ex);
                }
            }
        }

        public void Dispose()
        {
            _cancelTokenSource?.Dispose();
            _cancelTokenSource = null;
        }

        public async Task RunAsync()
        {
            var job = await PollUntilJobHasStopped();

            if (job.HasValue
                 && job.Value.AsyncJobStateId == (int)AsyncJobState.Completed
                 && job.Value.HasResult)
            {
                BeginDownload();
            }
            else
            {
                // A null row means polling was cancelled; no callback is raised then.
                if (!job.HasValue)
                {
                    return;
                }

                // A completed job without a result reaches _onCompleted with its status text
                // rather than a file path; an Aborted job goes to _onNotCompleted.
                if (job.Value.AsyncJobStateId == (int)AsyncJobState.Completed)
                {
                    _onCompleted(job.Value.Status);
                }
                else
                {
                    _onNotCompleted(job.Value.Status);
                }
            }
        }

        private async Task<AsyncJobRow?> PollUntilJobHasStopped()
        {
            // Yielding first makes the rest of the method run as a continuation, so the
            // synchronous GetAsyncJobRow calls do not run on the caller's stack before RunAsync
            // returns its task.
            await Task.Yield();

            var asyncRequest = new AsyncJobRequest();

            while (true)
            {
                if (_cancelTokenSource.IsCancellationRequested)
                {
                    return null;
                }

                try
                {
                    var jobRow = asyncRequest.GetAsyncJobRow(_jobId);
                    var job = new AsyncJobRow
                    {
                        AsyncJobStateId = jobRow.AsyncJobStateId,
                        HasResult = jobRow.HasResult,
                        PercentComplete = jobRow.PercentComplete,
                        Status = jobRow.Status
                    };

                    // Only Completed and Aborted end the loop; every other state reports status
                    // and percent, then polls again after the delay.
                    switch ((AsyncJobState)job.AsyncJobStateId)
                    {
                        case AsyncJobState.Completed:
                            _jobCompleted = true;
                            return job;
                        case AsyncJobState.Aborted:
                            return job;
                        default:
                            _onProgress(job.Status, job.PercentComplete);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failing poll is logged and retried on the next interval instead of ending
                    // the loop.
                    Ioc.Resolve<ILog>().Error(ex);
                }

                await Task.Delay(PollIntervalSeconds * 1000);
            }
        }

        private void BeginDownload()
        {
            // The temporary file is deleted when the download is cancelled or fails, and kept on
            // success for the caller.
            var file = Path.GetTempFileName();

            Action<long, long> progressChanged = (bytes, totalBytes) =>
            {
                var status = $"Transferred {ProgressUtility.GetPrettyFileSize(bytes)} / {ProgressUtility.GetPrettyFileSize(totalBytes)}";
                _onProgress(status, ProgressUtility.ProgressPercentage(bytes, totalBytes));
            };

            Action<AsyncCompletedEventArgs> downloadCompleted = e =>
            {
                if (e.Cancelled)
                {
                    _onProgress("Download Cancelled", 100);
                    _onNotCompleted("Download Cancelled");
                    File.Delete(file);
                }
                else if (e.Error != null)
                {
                    _onProgress("Download Error", 100);
                    _onNotCompleted(e.Error.Message);
                    File.Delete(file);
                }
                else
                {
                    // Success reports 90 percent, and 95 while unzipping, so the bar does not
                    // reach 100 on this path.
                    _onProgress("Download Complete", 90);

                    if (_zipped)
                    {
                        _onProgress("Unzipping", 95);
                        var unzipJsonFile = Path.GetTempFileName();
                        StreamUtility.UnGZip(file, unzipJsonFile, true);
                        // file now names the unzipped copy, so _onCompleted receives that path
                        // rather than the downloaded one.
                        file = unzipJsonFile;
                    }

                    _onCompleted(file);
                }
            };

            var requests = new AsyncJobRequest();
            requests.DownloadAsyncJobResult(_jobId, file, progressChanged, downloadCompleted, null, _cancelTokenSource.Token);
        }
    }
}
