/*
 * Declares the exported contract for safety plan training records: saving, listing, reading and
 * deleting them, checking names, and updating scheduled job data. Every member takes a Principal
 * except GetSafetyTrainingById, which is keyed by an organization id string.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanTrainingService
    {
        /// <summary>
        /// Takes a FrequencyDto along with the training, whereas SaveTraining below takes only the
        /// training DTO.
        /// </summary>
        [TWExport]
        void SaveSafetyPlanTraining(Principal p, SafetyPlanTrainingDto safetyPlanTraining, FrequencyDto frequency);

        [TWExport]
        List<SafetyPlanTrainingDto> GetSafetyPlansTraining(Principal p, Guid safetyPlanHeaderId);

        [TWExport]
        void DeleteSafetyPlanTraining(Principal p, List<Guid> safetyplanTrainingIds);

        /// <summary>
        /// Needs both the training id and the id of its safety plan header.
        /// </summary>
        [TWExport]
        SafetyPlanTrainingDto GetSafetyPlanTrainingById(Principal p, Guid safetyplanTrainingId, Guid safetyPlanHeaderId);

        [TWExport]
        bool CheckTrainingNameAlreadyExist(Principal principal, SafetyPlanTrainingDto safetyPlanTraining);

        [TWExport]
        SafetyPlanTrainingDto GetSafetyTrainingById(string orgId, Guid safetyplanTrainingId);

        [TWExport]
        void SaveTraining(Principal p, SafetyPlanTrainingDto safetyPlanTraining);

        [TWExport]
        void UpdateNextScheduledTrainingJobData(Principal p, SafetyPlanTrainingDto safetyPlanTraining, ScheduledTrainingCronJobData jobData);
    }
}
