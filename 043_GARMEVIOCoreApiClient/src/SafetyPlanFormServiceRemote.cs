/*
 * Reaches remote operations for safety plan forms: the checklist, form saves, lookups, deletes,
 * user cross-references and a name check. Each method appends the principal and its other
 * arguments under literal keys to a fresh contents collection from the base class. It then sends
 * that collection with the operation name through the base class's SendRequest. Results come back
 * typed as the list, DTO or bool each method declares. The service name set in the constructor is
 * the state every method relies on.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.SafetyPlan.Contracts;
    using GARMEVIO.Users.Client;

    public class SafetyPlanFormServiceRemote : ApiClientBase, ISafetyPlanFormService
    {
        public SafetyPlanFormServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanFormService";
        }

        public List<FormCheckListDto> GetFormCheckList(Principal p)
        {
            var contents = GetContents();
            // Only the principal is sent, so the checklist returned does not depend on any plan or
            // form id.
            AppendContent(contents, "p", p);
            const string method = "GetFormCheckList";
            List<FormCheckListDto> result = this.SendRequest<List<FormCheckListDto>>(method, contents);
            return result;
        }

        public void SaveSafetyForm(Principal p, SafetyPlanFormDto form, FrequencyDto frequency, List<SafetyPlanFormUserXRef> formUsers)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "form", form);
            AppendContent(contents, "frequency", frequency);
            // The form, its frequency and its user cross-references all go in one request, so a
            // save carries them together.
            AppendContent(contents, "formUsers", formUsers);
            const string method = "SaveSafetyForm";
            SendRequest(method, contents);
        }

        public List<SafetyPlanFormDto> GetSafetyForms(Principal p, Guid SafetyplanHeaderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // This key keeps the parameter's exact casing, "SafetyplanHeaderId", which differs
            // from the "safetyPlanHeaderId" keys in other classes.
            AppendContent(contents, "SafetyplanHeaderId", SafetyplanHeaderId);
            const string method = "GetSafetyForms";
            List<SafetyPlanFormDto> result = this.SendRequest<List<SafetyPlanFormDto>>(method, contents);
            return result;
        }

        public SafetyPlanFormDto GetSafetyForm(Principal p, Guid safetyplanFormId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyplanFormId", safetyplanFormId);
            const string method = "GetSafetyForm";
            SafetyPlanFormDto result = this.SendRequest<SafetyPlanFormDto>(method, contents);
            return result;
        }

        public void DeleteSafetyForm(Principal p, List<Guid> safetyplanFormIds)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // Several form ids can be deleted with one request.
            AppendContent(contents, "safetyplanFormIds", safetyplanFormIds);
            const string method = "DeleteSafetyForm";
            SendRequest(method, contents);
        }

        public List<SafetyPlanFormUserXRef> GetFormUsersXRef(Principal principal, Guid safetyplanFormId)
        {
            var contents = GetContents();
            // Here the principal is keyed "principal" rather than "p", matching the parameter
            // name.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "safetyplanFormId", safetyplanFormId);
            const string method = "GetFormUsersXRef";
            List<SafetyPlanFormUserXRef> result = this.SendRequest<List<SafetyPlanFormUserXRef>>(method, contents);
            return result;
        }

        public bool CheckFormNameExist(Principal principal, SafetyPlanFormDto safetyPlanForm)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "safetyPlanForm", safetyPlanForm);
            const string method = "CheckFormNameExist";
            // The whole form DTO is sent for the name check, not only its name, and the bool reply
            // is returned as is.
            var result = this.SendRequest<bool>(method, contents);
            return result;
        }
    }
}
