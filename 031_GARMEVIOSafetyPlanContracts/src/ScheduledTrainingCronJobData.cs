/*
 * Ties a safety plan training and a crontab entry Guid to a meeting date.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    using System;

    public class ScheduledTrainingCronJobData
    {
        public Guid SafetyplanTrainingId { get; set; }
        public Guid CrontabEntryId { get; set; }
        public DateTime MeetingDate { get; set; }
    }
}
