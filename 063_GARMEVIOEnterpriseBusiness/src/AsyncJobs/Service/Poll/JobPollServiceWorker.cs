/*
 * Runs job polling on a Worker. Run gets a poll service from the overridable JobPollService
 * property and blocks until the job stops. Abort first asks that service to abort the job, then
 * aborts the worker.
 */
using System;
using GARMEVIO.Enterprise.Share.Utility.Threading;

namespace GARMEVIO.Enterprise.Business.AsyncJobs.Service.Poll
{
    public class JobPollServiceWorker : Worker
    {
        private JobPollService _jobPollService;

        protected readonly Guid _jobId;

        public JobPollServiceWorker(Guid jobId)
        {
            _jobId = jobId;
        }

        /// <summary>
        /// Each read builds a new service, so Run keeps its instance in _jobPollService for Abort
        /// to use.
        /// </summary>
        protected virtual JobPollService JobPollService => new JobPollService(_jobId);

        protected override void Run()
        {
            _jobPollService = JobPollService;
            _jobPollService?.PollUntilJobHasStopped();
        }

        public override void Abort()
        {
            _jobPollService?.Abort();
            base.Abort();
        }
    }
}
