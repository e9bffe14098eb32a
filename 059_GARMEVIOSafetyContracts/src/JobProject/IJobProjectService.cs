/*
 * Declares job and project operations: filtered listing and counts, lookups by id, save and
 * delete, cloning, importing, converting to perpetual, updates to due dates, file names and plan
 * names, and mapping site safety inspection Guids to job ids.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Safety.Contracts.JobProjectModel;

namespace GARMEVIO.Safety.Contracts.JobProject
{
    public interface IJobProjectService
    {
        /// <summary>
        /// Has the same signature as ICategoryTypeRepo.GetCategoryTypes.
        /// </summary>
        List<CategoryTypeDto> GetCategoryTypes(int accountId);

        /// <summary>
        /// GetJobsByAccount and GetExceedingCount take the same JobProjectFilterDto; one returns
        /// the rows and the other an ExceedingCountDto.
        /// </summary>
        List<JobProjectDto> GetJobsByAccount(JobProjectFilterDto jobFilter);

        ExceedingCountDto GetExceedingCount(JobProjectFilterDto jobFilter);

        JobProjectDto GetJobByJobId(int userId, int jobId);

        void Delete(int jobId, int userId, int administartorId);

        int Save(JobProjectDto jobProject);

        void SaveSiteSafetyJob(JobProjectDto jobProject);

        /// <summary>
        /// GetJobIdBySSInpectioId and DeleteJobIdBySSInpectioId are keyed on the same site safety
        /// inspection Guid.
        /// </summary>
        int GetJobIdBySSInpectioId(Guid siteSafetyInspectionId);

        void DeleteJobIdBySSInpectioId(Guid siteSafetyInspectionId);

        void Clone(int jobId);

        void Import(int jobId, int jobBankGroupId);

        void ConvertToPerpetual(int fullUserId, int masterJobId);

        void ResetLastEmailDate(int userId, int jobId);

        void UpdateDueDate(int userId, int jobId, DateTime newDueDate);

        /// <summary>
        /// UpdateFilename and UpdateFileNameOnly share one signature, so only the method name
        /// selects between them.
        /// </summary>
        void UpdateFilename(int userId, int jobId, string jobFileName);

        void UpdateFileNameOnly(int userId, int jobId, string jobFileName);

        /// <summary>
        /// totalCount defaults to 150 here, while GetCompanyByUserId and GetSubContractorByUserId
        /// default theirs to 600.
        /// </summary>
        List<JobProjectDto> GetByAccountIdJobId(int accountId, int jobId, int jobBankGroupId, int jobType, int totalCount = 150);

        JobUserDto GetUserIdUUId(int jobId);

        int GetUserIdByJob(int jobId);

        JobProjectDto GetFilePathById(int jobId, string id);

        List<JobProjectDto> GetCompanyByUserId(int userId, int jobType, string reportType, int totalCount = 600);

        List<JobProjectDto> GetSubContractorByUserId(int userId, int jobType, int assignedJob, string reportType, int totalCount = 600);

        void UpdatePlanName(Guid safetyPlanHeaderId, string planName, string assignedJobLocation);
    }
}
