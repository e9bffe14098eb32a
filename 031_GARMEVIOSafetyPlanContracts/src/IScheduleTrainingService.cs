/*
 * Declares scheduling and email calls for training and carries no TWExport marking.
 */
using System;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public interface IScheduleTrainingService
    {
        /// <summary>
        /// The next meeting date is passed in explicitly, while ScheduleEmailsForTraining allows a
        /// null meeting date.
        /// </summary>
        void CreateScheduledTraining(Principal p, UiSelectedScheduleTrainingDto uiSchedule, Guid safetyplanTrainingId, DateTime nextMeetingDate);


        void ScheduleEmailsForTraining(Principal p, DateTime? meetingDate, Guid safetyplanTrainingId, Guid safetyPlanEventTrainingId);


        void DeleteScheduleEmailsCronForTraining(Principal p, Guid crontabEntryId);

        /// <summary>
        /// Overloaded by argument type: one takes a SafetyPlanTrainingDto, the other a
        /// TrainingEventScheduleDto.
        /// </summary>
        void SendTrainingEmails(Principal p, SafetyPlanTrainingDto trainingData);

        void SendTrainingEmails(Principal p, TrainingEventScheduleDto canceledTraining);
    }
}
