using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;
using GARMEVIO.SafetyPlan.Contracts.EHSReports;

namespace GARMEVIO.SafetyPlan.Contracts
{
    /// <summary>
    /// Repository methods take a numeric account id, whereas the service methods take a Principal.
    /// </summary>
    public interface ISafetyReportsTrainingRepo
    {

        /// <summary>
        /// Gets training Course Types
        /// </summary>
        /// <param name="accountId">Organization Account Id</param>
        /// <returns>List of Course Types</returns>
        List<TrainingCourseTypeDto> GetTrainingCourseTypes(Principal p, int accountId);

        /// <summary>
        /// Gets training Sources
        /// </summary>
        /// <param name="accountId">Organization Account Id</param>
        /// <returns>List of Sources</returns>
        List<TrainingIndustryDto> GetSources(int accountId);

        /// <summary>
        /// Gets training categories
        /// </summary>
        /// <param name="industryId"> industry Id</param>
        /// <param name="accountId">Organization Account Id</param>
        /// <returns>List of categories</returns>
        List<TrainingCategoryDto> GetCategories(string industryId, int accountId, string courseType);

        /// <summary>
        /// Gets training ToolBoxTalks
        /// </summary>
        /// <param name="accountId">Organization Account Id</param>
        /// <returns>List of ToolBoxTalks</returns>
        List<TrainingToolBoxTalkDto> GetToolBoxTalks(string trainerUserId, string categoryId, string industryId, int accountId, string courseType);

        /// <summary>
        /// Gets training Trainers
        /// </summary> 
        /// <param name="p">User</param>
        /// <returns>List of TrainingTrainerUserDto</returns>
        List<TrainingTrainerUserDto> GetTrainers(Principal p, int accountId);


        /// <summary>
        /// Gets training Confirmations
        /// </summary> 
        /// <returns>List of TrainingConfirmationDto</returns>
        List<TrainingConfirmationDto> GetTrainingConfirmation(Principal p, int accountId);

        /// <summary>
        /// Save training
        /// </summary> 
        /// <param name="accountId">Organization Account Id</param>
        /// <param name="inspection">TrainingDto</param>
        void SaveTraining(int accountId, TrainingDto inspection);

        /// <summary>
        /// The training ids come as a single string, not a list. The header id may be null, and the
        /// flag decides whether referenced events are deleted as well.
        /// </summary>
        void DeleteTraining(Guid? safetyPlanHeaderId, string safetyPlanTrainingIds, bool isDeleteAllReferencedEvent);


        /// <summary>
        /// Copies the plan name and the assigned job location onto the related training records.
        /// </summary>
        void UpdateSafetyPlanTraining(Guid safetyPlanHeaderId, string planName, string assignedJobLocation);

        /// <summary>
        /// Returns the training event id for a safety-plan training, as a string.
        /// </summary>
        string GetTrainingEventIdBySafetyplanTrainingId(Guid safetyplanTrainingId);
        /// <summary>
        /// Events are looked up by the reference id of the SSP training.
        /// </summary>
        List<TrainingEventDto> GetTrainingEventsById(Guid sspTrainingReferenceId);
    }

    /// <summary>
    /// Most members take a Principal. DeleteTraining, UpdateSafetyPlanTraining and the event
    /// lookups do not.
    /// </summary>
    [TWExport]
    public interface ISafetyReportsTrainingService
    {

        /// <summary>
        /// Gets training Course Types
        /// </summary>
        /// <param name="p">User</param>
        /// <returns>List of Course Types</returns>
        [TWExport]
        List<TrainingCourseTypeDto> GetTrainingCourseTypes(Principal p);

        /// <summary>
        /// Gets training Sources
        /// </summary>
        /// <param name="p">User</param>
        /// <returns>List of Sources</returns>
        [TWExport]
        List<TrainingIndustryDto> GetSources(Principal p);

        /// <summary>
        /// Gets training categories
        /// </summary>
        /// <param name="p">User</param>
        /// <param name="industryId"> industry Id</param>
        /// <returns>List of categories</returns>
        [TWExport]
        List<TrainingCategoryDto> GetCategories(Principal p, string industryId, string courseType);

        /// <summary>
        /// Gets training ToolBoxTalks
        /// </summary> 
        /// <param name="p">User</param>
        /// <returns>List of ToolBoxTalks</returns>
        [TWExport]
        List<TrainingToolBoxTalkDto> GetToolBoxTalks(Principal p, string trainerUserId, string categoryId, string industryId, string courseType);

        /// <summary>
        /// Gets training Trainers
        /// </summary> 
        /// <param name="p">User</param>
        /// <returns>List of TrainingTrainerUserDto</returns>
        [TWExport]
        List<TrainingTrainerUserDto> GetTrainers(Principal p);

        /// <summary>
        /// Gets training Confirmations
        /// </summary> 
        /// <param name="p">User</param>
        /// <returns>List of TrainingConfirmationDto</returns>
        [TWExport]
        List<TrainingConfirmationDto> GetTrainingConfirmation(Principal p);

        /// <summary>
        /// Save training
        /// </summary> 
        /// <param name="p">User</param>
        /// <param name="siteSafetyTraining">TrainingDto</param>
        [TWExport]
        void SaveTraining(Principal p, TrainingDto siteSafetyTraining);

        /// <summary>
        /// Delete Training
        /// </summary>
        [TWExport]
        void DeleteTraining(Guid? safetyPlanHeaderId, string safetyPlanTrainingIds, bool isDeleteAllReferencedEvent = false);


        /// <summary>
        /// Takes no Principal, so the header id alone chooses which trainings get updated.
        /// </summary>
        [TWExport]
        void UpdateSafetyPlanTraining(Guid safetyPlanHeaderId, string planName, string assignedJobLocation);

        [TWExport]
        string GetTrainingEventIdBySafetyplanTrainingId(Guid safetyplanTrainingId);
        [TWExport]
        List<TrainingEventDto> GetTrainingEventsById(Guid sspTrainingReferenceId);
        /// <summary>
        /// Dates are strings here, the same as in the inspection reports.
        /// </summary>
        [TWExport]
        List<TrainingEventsReportDto> GetTrainingEventsReport(Principal p, string reportType, string startDate, string endDate);
    }
}
