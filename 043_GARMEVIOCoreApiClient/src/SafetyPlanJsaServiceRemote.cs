/*
 * Sends job safety analysis (JSA) requests for a safety plan to a remote service. Each method
 * fills a fresh contents collection from the base class with the principal and its arguments under
 * literal keys. It then calls the base class's SendRequest with a constant operation name. Reads
 * and the name check use the generic overload typed to their result, while save and delete use the
 * non-generic one. The constructor's service name is the state the calls share.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.CoreApi.Client;
    using GARMEVIO.SafetyPlan.Contracts;
    using GARMEVIO.Users.Client;

    public class SafetyPlanJsaServiceRemote : ApiClientBase, ISafetyPlanJsaService
    {
        public SafetyPlanJsaServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanJsaService";
        }

        public List<SafetyPlanJSADto> GetAllJsa(Principal p, Guid SafetyPlanHeaderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The key is capitalised like the parameter, "SafetyPlanHeaderId", and is sent exactly
            // as spelled.
            AppendContent(contents, "SafetyPlanHeaderId", SafetyPlanHeaderId);
            const string method = "GetAllJsa";
            List<SafetyPlanJSADto> result = this.SendRequest<List<SafetyPlanJSADto>>(method, contents);
            return result;
        }

        public List<SafetyPlanJSADto> GetJsa(Principal p, Guid SafetyPlanHeaderId, Guid SafetyPlanJSAId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "SafetyPlanHeaderId", SafetyPlanHeaderId);
            AppendContent(contents, "SafetyPlanJSAId", SafetyPlanJSAId);
            const string method = "GetJsa";
            // GetJsa is typed to return a list even though it takes a single JSA id, so callers
            // receive a collection, not one DTO.
            List<SafetyPlanJSADto> result = this.SendRequest<List<SafetyPlanJSADto>>(method, contents);
            return result;
        }

        public void SaveJsa(Principal p, SafetyPlanJSADto safetyPlanJSA, FrequencyDto frequency)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanJSA", safetyPlanJSA);
            // The JSA and its frequency are sent together in one save request.
            AppendContent(contents, "frequency", frequency);
            const string method = "SaveJsa";
            SendRequest(method, contents);
        }

        public void DeleteJsa(Principal p, List<Guid> safetyPlanJsaId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The key is singular, "safetyPlanJsaId", but its value is a list of ids, so one call
            // can delete several JSAs.
            AppendContent(contents, "safetyPlanJsaId", safetyPlanJsaId);
            const string method = "DeleteJsa";
            SendRequest(method, contents);
        }

        public bool CheckJsaNameExist(Principal principal, SafetyPlanJSADto safetyPlanJSA)
        {
            var contents = GetContents();
            // The name check sends the full JSA DTO under "principal" and "safetyPlanJSA" keys and
            // returns the bool reply unchanged.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "safetyPlanJSA", safetyPlanJSA);
            const string method = "CheckJsaNameExist";
            var result = this.SendRequest<bool>(method, contents);
            return result;
        }
    }
}
