/*
 * Reaches remote PPE operations for a safety plan. Each method adds the principal and its
 * arguments to a fresh contents collection from the base class under literal keys. It then sends
 * the collection with a constant operation name through the base class's SendRequest. The lookup
 * is typed to a list of PPE DTOs, and the two add methods return nothing.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.SafetyPlan.Contracts;
    using GARMEVIO.Users.Client;

    public class SafetyPlanPPEServiceRemote : ApiClientBase, ISafetyPlanPPEService
    {
        public SafetyPlanPPEServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanPPEService";
        }

        public List<SafetyPlanPPEDto> GetPPERequirementsByPlanId(Principal p, Guid safetyPlanHeaderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string method = "GetPPERequirementsByPlanId";
            List<SafetyPlanPPEDto> result = this.SendRequest<List<SafetyPlanPPEDto>>(method, contents);
            return result;
        }

        public void AddPPE(Principal p, SafetyPlanPPEDto safetyPlanPPE)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // AddPPE sends a single PPE DTO without any id list.
            AppendContent(contents, "safetyPlanPPE", safetyPlanPPE);
            const string method = "AddPPE";
            SendRequest(method, contents);
        }

        public void AddPPERequirementsForPlan(Principal p, List<Guid> ppeIdsList, SafetyPlanPPEDto safetyPlanPPE)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The id list and a PPE DTO go in the same request, so the DTO travels with every id
            // in the list.
            AppendContent(contents, "ppeIdsList", ppeIdsList);
            AppendContent(contents, "safetyPlanPPE", safetyPlanPPE);
            const string method = "AddPPERequirementsForPlan";
            SendRequest(method, contents);
        }
    }
}
