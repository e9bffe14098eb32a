/*
 * Declares job/project group operations. The list reads are generic over T with a new()
 * constraint, so the caller chooses the row type, which must have a public parameterless
 * constructor.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.JobProject
{
    public interface IJobProjectGroupService
   {
        /// <summary>
        /// jobIds and userIds are passed as single strings rather than as lists.
        /// </summary>
        void SaveJobProjectGroup(JobProjectGroupDto jobProjectGroup, string jobIds, string userIds);

        List<T> GetJobProjectGroups<T>(int accountId) where T : new();

        List<T> GetJobProjectGroupList<T>(int jobId, int accountId) where T : new();

        List<T> GetJobProjectGroupsGv<T>(int accountId) where T : new();

        void DeleteJobProjectGroup(JobProjectGroupDto jobProjectGroup);

        void JobProjectGroupUpdate(JobProjectGroupDto jobProjectGroup);

        List<T> GetGroupJobsList<T>(int accountId, int groupId, int jobType) where T : new();
   }
}
