/*
 * Forwards contractor operations for a safety plan to a remote service. Each method collects the
 * principal and its arguments as keyed entries in a fresh contents collection from the base class.
 * It names the remote operation with a constant and sends the pair through the base class's
 * SendRequest. Reads are typed to the DTO or list they expect. Delete and save return nothing. The
 * constructor's service name is shared by all calls.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.CoreApi.Client;
    using GARMEVIO.SafetyPlan.Contracts;
    using GARMEVIO.Users.Client;

    public class SafetyPlanContractorsServiceRemote : ApiClientBase, ISafetyPlanContractorsService
    {
        public SafetyPlanContractorsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanContractorsService";
        }

        public List<SafetyPlanContractorsDto> GetAllContractorsByPlanId(Principal p, Guid safetyPlanHeaderId)
        {
            // GetContents is called once per method, so each request starts with its own
            // collection and no arguments carry over between calls.
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string method = "GetAllContractorsByPlanId";
            List<SafetyPlanContractorsDto> result = this.SendRequest<List<SafetyPlanContractorsDto>>(method, contents);
            return result;
        }

        public SafetyPlanContractorsDto GetContractorById(Principal p, Guid safetyPlanHeaderId, Guid safetyplanContractorId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            // Both the plan header id and the contractor id are sent, so a lookup names the plan
            // as well as the contractor.
            AppendContent(contents, "safetyplanContractorId", safetyplanContractorId);
            const string method = "GetContractorById";
            var result = this.SendRequest<SafetyPlanContractorsDto>(method, contents);
            return result;
        }

        public void DeleteContractors(Principal p, List<Guid> safetyplanContractorIds)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // Any number of contractor ids are removed in a single request, and the list is passed
            // on as given.
            AppendContent(contents, "safetyplanContractorIds", safetyplanContractorIds);
            const string method = "DeleteContractors";
            SendRequest(method, contents);
        }

        public void SaveContractorDetails(Principal p, SafetyPlanContractorsDto safetyPlanContractors)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The save sends the whole contractor DTO in one entry under a single key.
            AppendContent(contents, "safetyPlanContractors", safetyPlanContractors);
            const string method = "SaveContractorDetails";
            SendRequest(method, contents);
        }
    }
}
