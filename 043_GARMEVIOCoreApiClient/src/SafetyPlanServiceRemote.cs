/*
 * Proxy for safety-plan operations. Each method gets content from GetContents and adds every
 * argument with AppendContent under a fixed string key. It then calls SendRequest with a route
 * string that matches the method name. Methods with a result call SendRequest<T> and return its
 * value as is. Void methods call the non-generic overload. No per-call state lives in this class
 * beyond ServiceName, which the constructor sets, so calls can come in any order. The string
 * literals, not the parameter names, decide what is sent.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Jobs.Client;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyPlanServiceRemote : ApiClientBase, ISafetyPlanService
    {
        /// <summary>
        /// The URL and token go to the base class unchanged. ServiceName is set here, so it is in
        /// place before any method below reaches SendRequest.
        /// </summary>
        public SafetyPlanServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanService";
        }

        public void SaveSafetyPlan(Principal p, SafetyPlanHeaderDto safetyPlanHeader)
        {
            // Every method takes the same three steps: get content, append each argument under a
            // key, then send. The send comes last so that every appended value is part of the
            // request.
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanHeader", safetyPlanHeader);
            // The route is a local constant equal to the method name. With the keys, it is all
            // that tells this call apart from the others in the class.
            const string route = "SaveSafetyPlan";
            SendRequest(route, content);
        }
        public List<SafetyPlanHeaderDto> GetSafetyPlans(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetSafetyPlans";
            // The list from the reply is returned without any null or empty handling on this side.
            var result = SendRequest<List<SafetyPlanHeaderDto>>(route, content);
            return result;
        }
        public void DeleteSafetyPlan(Principal p, Guid safetyPlanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            // "safetyPlanHeaderId" is also the key used for the header id by GetSafetyPlan,
            // GetStakeHolders, GetIncidentRequirements, GetObservationByPlanId and
            // CheckPlanNameExist.
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string route = "DeleteSafetyPlan";
            SendRequest(route, content);
        }
        public SafetyPlanHeaderDto GetSafetyPlan(Principal p, Guid safetyPlanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string route = "GetSafetyPlan";
            var result = SendRequest<SafetyPlanHeaderDto>(route, content);
            return result;
        }

        /// <summary>
        /// GetInspectionUsers, GetTrainingUsers, GetFormUsers and GetSafetyScanUsers build
        /// identical content, only the principal under "p". The route constant alone decides which
        /// user list the reply holds.
        /// </summary>
        public List<SafetyUserDto> GetInspectionUsers(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetInspectionUsers";
            var result = SendRequest<List<SafetyUserDto>>(route, content);
            return result;
        }

        public List<SafetyUserDto> GetTrainingUsers(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetTrainingUsers";
            var result = SendRequest<List<SafetyUserDto>>(route, content);
            return result;
        }
        public List<SafetyUserDto> GetFormUsers(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetFormUsers";
            var result = SendRequest<List<SafetyUserDto>>(route, content);
            return result;
        }

        public void SaveStakeHolder(Principal principal, StakeHolderDto stakeHolder)
        {
            var content = GetContents();
            // The principal goes under "principal" here, not "p" as in most methods of this class.
            // Because keys are literal strings, aligning it with the others would change the
            // request.
            AppendContent(content, "principal", principal);
            AppendContent(content, "stakeHolder", stakeHolder);
            const string route = "SaveStakeHolder";
            SendRequest(route, content);
        }

        public List<StakeHolderDto> GetStakeHolders(Principal principal, Guid safetyPlanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string route = "GetStakeHolders";
            var result = SendRequest<List<StakeHolderDto>>(route, content);
            return result;
        }

        public void DeleteStakeHolder(Principal p, Guid[] safetyPlanStakeHolderIds)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            // The whole Guid array is appended as one value, so all ids travel in a single
            // request. A null, empty or repeated-id array is passed on unchecked.
            AppendContent(content, "safetyPlanStakeHolderIds", safetyPlanStakeHolderIds);
            const string route = "DeleteStakeHolder";
            SendRequest(route, content);
        }

        public StakeHolderDto GetStakeHolder(Principal p, Guid safetyPlanStakeHolderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanStakeHolderId", safetyPlanStakeHolderId);
            const string route = "GetStakeHolder";
            var result = SendRequest<StakeHolderDto>(route, content); 
            return result;
        }

        public IncidentRequirementsDto GetIncidentRequirements(Principal p, Guid safetyPlanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string route = "GetIncidentRequirements";
            var result = SendRequest<IncidentRequirementsDto>(route, content);
            return result;
        }

        /// <summary>
        /// [Obsolete] flags each use of this method as deprecated. The body still builds and sends
        /// its request like the others.
        /// </summary>
        [Obsolete]
        public void SaveSafetyPlanIncidentRequirements(Principal p, IncidentRequirementsDto incidentRequirements)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "incidentRequirements", incidentRequirements);

            const string route = "SaveSafetyPlanIncidentRequirements";
            SendRequest(route, content);
        }

        public SafetyPlanObservationDto GetObservationByPlanId(Principal p, Guid safetyPlanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string route = "GetObservationByPlanId";
            var result = SendRequest<SafetyPlanObservationDto>(route, content);
            return result;
        }

        [Obsolete]
        public void SaveObservation(Principal p, SafetyPlanObservationDto safetyPlanObservation)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyPlanObservation", safetyPlanObservation);
            const string route = "SaveObservation";
            SendRequest(route, content);
        }

        public List<SafetyUserDto> GetSafetyScanUsers(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetSafetyScanUsers";
            var result = SendRequest<List<SafetyUserDto>>(route, content);
            return result;
        }

        /// <summary>
        /// The plan id is sent alongside the name. The bool is taken from SendRequest&lt;bool&gt;
        /// unchanged, and no name comparison happens on this side.
        /// </summary>
        public bool CheckPlanNameExist(Principal principal, Guid safetyPlanHeaderId, string safetyPlanName)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "safetyPlanHeaderId", safetyPlanHeaderId);
            AppendContent(content, "safetyPlanName", safetyPlanName);
            const string route = "CheckPlanNameExist";
            var result = SendRequest<bool>(route, content);
            return result;
        }
    }
}
