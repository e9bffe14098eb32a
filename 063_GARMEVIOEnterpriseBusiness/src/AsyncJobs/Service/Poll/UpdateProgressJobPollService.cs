/*
 * Job poll service that forwards each progress reading, the percentage and the status text, to an
 * UpdateProgressStatus delegate given at construction; a null delegate drops the readings.
 */
using System;
using static GARMEVIO.Enterprise.Share.D;

namespace GARMEVIO.Enterprise.Business.AsyncJobs.Service.Poll
{
    public class UpdateProgressJobPollService : JobPollService
    {
        private readonly UpdateProgressStatus _updateProgress;

        public UpdateProgressJobPollService(Guid jobId, UpdateProgressStatus updateProgress) : base(jobId)
        {
            _updateProgress = updateProgress;
        }

        protected override void ProgressChanged(int percentComplete, string statusDescription)
        {
            _updateProgress?.Invoke(percentComplete, statusDescription);
        }
    }
}
