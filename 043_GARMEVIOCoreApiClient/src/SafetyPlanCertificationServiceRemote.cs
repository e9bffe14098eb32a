/*
 * Gives remote access to the certifications attached to a safety plan. Each method puts the
 * caller's principal and its other arguments into a fresh contents collection from the base class,
 * each under a literal key. It then names the remote operation with a string constant and sends
 * both through the base class's SendRequest. Lookups use the generic SendRequest typed to the
 * expected result. Add, delete and save use the non-generic overload and return nothing. The
 * service name set in the constructor is the only state the methods share.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System.Collections.Generic;
    using System;
    using GARMEVIO.CoreApi.Client;
    using GARMEVIO.SafetyPlan.Contracts;
    using GARMEVIO.Users.Client;

    public class SafetyPlanCertificationServiceRemote : ApiClientBase, ISafetyPlanCertificationService
    {
        public SafetyPlanCertificationServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Set after the base constructor has run, so it is in place before any request method
            // is called.
            ServiceName = "SafetyPlanCertificationService";
        }

        public List<SafetyPlanCertificationDto> GetCertificationsByPlanId(Principal p, Guid safetyPlanHeaderId)
        {
            var contents = GetContents();
            // The key strings are literal and separate from the parameter names, so renaming a
            // parameter leaves the request unchanged, and editing a key changes what is sent.
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string method = "GetCertificationsByPlanId";
            // The list comes straight back from SendRequest with no null or empty check here.
            List<SafetyPlanCertificationDto> result = this.SendRequest<List<SafetyPlanCertificationDto>>(method, contents);
            return result;
        }

        public void AddCertificationsForPlan(Principal p, Guid safetyPlanHeaderId, List<Guid> certificationIdsList)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            // The whole list of certification ids goes out in one request rather than one call per
            // id.
            AppendContent(contents, "certificationIdsList", certificationIdsList);
            const string method = "AddCertificationsForPlan";
            SendRequest(method, contents);
        }

        public bool IsCertificateAssociatedWithSafetyPlan(Principal p, Guid certificationId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "certificationId", certificationId);
            const string method = "IsCertificateAssociatedWithSafetyPlan";
            var result = this.SendRequest<bool>(method, contents);
            return result;
        }

        public void DeleteCertificationForPlan(Principal p, SafetyPlanCertificationDto certification)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // The delete sends the full certification DTO, not just its id.
            AppendContent(contents, "certification", certification);
            const string method = "DeleteCertificationForPlan";
            SendRequest(method, contents);
        }

        public void Save(Principal principal, SafetyPlanCertificationDto certification)
        {
            var contents = GetContents();
            // Here the principal goes under the key "principal", not "p" as in the other methods
            // of this class. Each key must stay exactly as written.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "certification", certification);
            const string method = "Save";
            SendRequest(method, contents);
        }
    }
}
