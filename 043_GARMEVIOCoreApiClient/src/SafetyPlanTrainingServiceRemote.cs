/*
 * Proxy for safety-plan training operations, built like the other remote services. Each method
 * appends its arguments to content under string keys and sends it with a route named after the
 * method. Query methods return the result of SendRequest<T> unchanged. Save, delete and update
 * methods use the non-generic send and return nothing. The constructor sets ServiceName before any
 * call can be made.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Jobs.Client;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyPlanTrainingServiceRemote : ApiClientBase, ISafetyPlanTrainingService
    {
        public SafetyPlanTrainingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanTrainingService";
        }

        /// <summary>
        /// The training and its FrequencyDto go in one request. SaveTraining below sends the
        /// training alone under the same "safetyPlanTraining" key.
        /// </summary>
        public void SaveSafetyPlanTraining(Principal p, SafetyPlanTrainingDto safetyPlanTraining, FrequencyDto frequency)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanTraining", safetyPlanTraining);
            AppendContent(content, "frequency", frequency);
            const string route = "SaveSafetyPlanTraining";
            SendRequest(route, content);
        }
        public List<SafetyPlanTrainingDto> GetSafetyPlansTraining(Principal p, Guid safetyPlanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string route = "GetSafetyPlansTraining";
            var result = SendRequest<List<SafetyPlanTrainingDto>>(route, content);
            return result;
        }
        /// <summary>
        /// The ids are sent as one List&lt;Guid&gt; value, where DeleteStakeHolder takes an array.
        /// A null or empty list is passed through untouched.
        /// </summary>
        public void DeleteSafetyPlanTraining(Principal p, List<Guid> safetyplanTrainingIds)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            // The key spells "safetyplan" in lowercase, as the parameter does. The id keys of
            // GetSafetyPlanTrainingById and GetSafetyTrainingById use the same spelling, so
            // matching keys must keep that exact case.
            AppendContent(content, "safetyplanTrainingIds", safetyplanTrainingIds);
            const string route = "DeleteSafetyPlanTraining";
            SendRequest(route, content);
            
        }
        /// <summary>
        /// Both the training id and its plan header id are appended, each under its own key.
        /// </summary>
        public SafetyPlanTrainingDto GetSafetyPlanTrainingById(Principal p, Guid safetyplanTrainingId, Guid safetyPlanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyplanTrainingId", safetyplanTrainingId);
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string route = "GetSafetyPlanTrainingById";
            var result = SendRequest<SafetyPlanTrainingDto>(route, content);
            return result;
        }


        public bool CheckTrainingNameAlreadyExist(Principal principal, SafetyPlanTrainingDto safetyPlanTraining)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "safetyPlanTraining", safetyPlanTraining);
            const string route = "CheckTrainingNameAlreadyExist";
            var result = SendRequest<bool>(route, content);
            return result;
        }

        /// <summary>
        /// This is the only method here that takes an orgId string instead of a Principal, so no
        /// principal is appended to this request.
        /// </summary>
        public SafetyPlanTrainingDto GetSafetyTrainingById(string orgId, Guid safetyplanTrainingId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "safetyplanTrainingId", safetyplanTrainingId);
            const string route = "GetSafetyTrainingById";
            var result = SendRequest<SafetyPlanTrainingDto>(route, content);

            return result;
        }
        public void SaveTraining(Principal p, SafetyPlanTrainingDto safetyPlanTraining)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanTraining", safetyPlanTraining);
            const string route = "SaveTraining";
            SendRequest(route, content);
        }


        /// <summary>
        /// The training and the ScheduledTrainingCronJobData are sent side by side in one request.
        /// The job data type comes from the Jobs client namespace imported above.
        /// </summary>
        public void UpdateNextScheduledTrainingJobData(Principal p, SafetyPlanTrainingDto safetyPlanTraining, ScheduledTrainingCronJobData jobData)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanTraining", safetyPlanTraining);
            AppendContent(content, "jobData", jobData);
            const string route = "UpdateNextScheduledTrainingJobData";
            SendRequest(route, content);
        }

    }
}
