/*
 * Forwards safety-plan hazard calls to a remote service. Each method fills a fresh contents object
 * with its arguments under fixed keys, then calls SendRequest with a method-name literal equal to
 * its own name, returning the typed result or nothing. The constructor sets ServiceName before any
 * request method can run, and the methods share no other state.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyPlanHazardServiceRemote : ApiClientBase, ISafetyPlanHazardService
    {
        public SafetyPlanHazardServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanHazardService";
        }

        public List<HazardDto> GetHazardRequirementsByPlanId(Principal p, Guid? safetyplanHeaderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The header id is a nullable Guid appended as given; nothing here checks for or
            // replaces a missing id.
            AppendContent(contents, "safetyplanHeaderId", safetyplanHeaderId);
            const string method = "GetHazardRequirementsByPlanId";
            var response = SendRequest<List<HazardDto>>(method, contents, true);

            return response;
        }

        public void AddHazard(Principal p, HazardDto hazard)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "hazard", hazard);
            const string method = "AddHazard";
            SendRequest(method, contents, true);
        }

        public void AddHazardRequirementsForPlan(Principal p, List<HazardRequirementDto> hazards)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The whole list goes under the single key "hazards", so one request carries every
            // requirement.
            AppendContent(contents, "hazards", hazards);
            const string method = "AddHazardRequirementsForPlan";
            SendRequest(method, contents, true);
        }
    }
}
