/*
 * Polls one async job's status once a second until the service reports it completed or aborted.
 * Each reading is handed to the overridable ProgressChanged hook, which subclasses use to forward
 * progress. PollUntilJobHasStopped blocks the calling thread for the whole run. Abort asks the
 * service to stop the job and only logs a failure.
 */
using System;
using System.Diagnostics;
using System.Threading;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Business.AsyncJobs.Service.Poll
{
    public class JobPollService
    {
        private const int PollIntervalSeconds = 1;

        private readonly Guid _jobId;

        public JobPollService(Guid jobId)
        {
            _jobId = jobId;
        }

        public void PollUntilJobHasStopped()
        {
            var req = new AsyncJobRequest();
            while (true)
            {
                try
                {
                    // Each reading is reported before the state is checked, so the final progress
                    // of a finished job is still delivered.
                    AsyncJobRow? row = GetJobRow(req.GetAsyncJobRow(_jobId));
                    if (row != null)
                    {
                        ProgressChanged(row.Value.PercentComplete, row.Value.Status);
                        // Any other state, including ids that match no named state, keeps the loop
                        // going.
                        switch ((AsyncJobState) row.Value.AsyncJobStateId)
                        {
                            case AsyncJobState.Completed:
                            case AsyncJobState.Aborted:
                                return;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Polling errors are logged and rethrown to the caller (Debug.Fail only shows in
                    // debug builds).
                    Debug.Fail("Error occurred in polling for job status - " + e);
                    Ioc.Resolve<ILog>().Error(e);
                    throw;
                }

                // The sleep follows the check, so the first status is read without delay and later
                // reads come about 1 second apart.
                Thread.Sleep(PollIntervalSeconds*1000);
            }
        }

        public void Abort()
        {
            try
            {
                var req = new AsyncJobRequest();
                req.AbortAsyncJob(_jobId);
            }
            catch (Exception e)
            {
                Ioc.Resolve<ILog>().Error(e);
            }
        }

        /// <summary>
        /// Called on the polling thread for every reading; does nothing by default.
        /// </summary>
        protected virtual void ProgressChanged(int percentComplete, string statusDescription)
        {
        }

        private static AsyncJobRow GetJobRow(AsyncJobRow row)
        {
            return new AsyncJobRow
            {
                AsyncJobStateId = row.AsyncJobStateId,
                HasResult = row.HasResult,
                PercentComplete = row.PercentComplete,
                Status = row.Status
            };
        }
    }
}
