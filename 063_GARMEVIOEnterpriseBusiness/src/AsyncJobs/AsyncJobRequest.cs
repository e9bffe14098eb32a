/*
 * Thin client over ICoreService for a single asynchronous job. It reads the job's status row, asks
 * the service to abort the job on behalf of the current user's entity, and downloads the job's
 * result to a file. Progress and completion callbacks, user state and an optional cancellation
 * token are passed straight through.
 */
using System;
using System.ComponentModel;
using System.Threading;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.AsyncJobs
{
    public class AsyncJobRequest
    {
        private ICoreService _service;
        /// <summary>
        /// Resolved on first use and cached.
        /// </summary>
        public ICoreService Service => _service ?? (_service = Ioc.Resolve<ICoreService>());

        public AsyncJobRow GetAsyncJobRow(Guid jobId)
        {
            var req = Service.GetAsyncJobRow(jobId);
            // Only the four status fields that AsyncJobRow holds are copied from the service's
            // row.
            return new AsyncJobRow
            {
                Status = req.Status,
                AsyncJobStateId = req.AsyncJobStateId,
                HasResult = req.HasResult,
                PercentComplete = req.PercentComplete
            };
        }

        public void AbortAsyncJob(Guid jobId)
        {
            Service.AbortAsyncJob(jobId, TWUser.Instance.EntityId);
        }

        public void DownloadAsyncJobResult(Guid jobId, string fileName, Action<long, long> progress,
            Action<AsyncCompletedEventArgs> complete, object userState = null, CancellationToken? cancelToken = null)
        {
            Service.DownloadAsyncJobResult(jobId, fileName, progress, complete, userState, cancelToken);
        }
    }
}
