/*
 * Poll worker whose Run uses an UpdateProgressJobPollService, so progress from the polled job
 * reaches the delegate passed to this worker's constructor.
 */
using System;
using static GARMEVIO.Enterprise.Share.D;

namespace GARMEVIO.Enterprise.Business.AsyncJobs.Service.Poll
{
    public class UpdateProgressJobPollServiceWorker : JobPollServiceWorker
    {
        private readonly UpdateProgressStatus _updateProgressStatus;

        public UpdateProgressJobPollServiceWorker(Guid jobId, UpdateProgressStatus updateProgressStatus) : base(jobId)
        {
            _updateProgressStatus = updateProgressStatus;
        }

        protected override JobPollService JobPollService => new UpdateProgressJobPollService(_jobId, _updateProgressStatus);
    }
}
