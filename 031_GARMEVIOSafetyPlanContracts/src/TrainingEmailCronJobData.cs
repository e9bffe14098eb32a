/*
 * Links a training, its event and a crontab entry by Guid, with an integer year.
 */
using System;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class TrainingEmailCronJobData
    {
        public Guid SafetyplanTrainingId { get; set; }
        public Guid SafetyPlanEventTrainingId { get; set; }
        public Guid CrontabEntryId { get; set; }
        public int Year { get; set; }
    }
}
