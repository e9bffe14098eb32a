/*
 * Forwards single sign-on and SAML2 requests to a remote service named SsoService. Every method
 * builds content from GetContents, appends its arguments under literal keys, and calls SendRequest
 * with a command name. The four login and logout calls pass false as the last SendRequest
 * argument. The four [Obsolete] domain-claim calls pass true. Replies are read as whatever type
 * each method declares, including an interface type for ConsumeSaml2Response. The class declares
 * no fields, so no state links these calls.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Sso;
using GARMEVIO.Users.Contracts.Sso.Saml2;

namespace GARMEVIO.CoreApi.Client
{
    public class SsoServiceRemote : ApiClientBase, ISsoService
    {
        public SsoServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // This runs after the base constructor, so the name is set before any request can be
            // sent.
            ServiceName = "SsoService";
        }

        /// <summary>
        /// All five arguments, including the isPlatformLogin flag, go into one content object under
        /// keys that match their parameter names.
        /// </summary>
        public IdentityProviderInformation GetIdentityProviderInformation(string username, SessionCredentialsDto sessionData, string callbackUri, string redirectUri, bool isPlatformLogin)
        {
            var content = GetContents();
            AppendContent(content, "username", username);
            AppendContent(content, "sessionData", sessionData);
            AppendContent(content, "callbackUri", callbackUri);
            AppendContent(content, "redirectUri", redirectUri);
            AppendContent(content, "isPlatformLogin", isPlatformLogin);
            var commandName = "GetIdentityProviderInformation";
            // The last argument is false here, unlike the domain-claim calls further down, which
            // pass true.
            var result = SendRequest<IdentityProviderInformation>(commandName, content, false);
            return result;
        }

        public ISessionAuthResult ConsumeSaml2Response(string responseBase64)
        {
            var content = GetContents();
            AppendContent(content, "responseBase64", responseBase64);
            var commandName = "ConsumeSaml2Response";
            // The reply is requested as the interface ISessionAuthResult rather than a concrete
            // class.
            var result = SendRequest<ISessionAuthResult>(commandName, content, false);
            return result;
        }
        
        
        /// <summary>
        /// This takes the same input as ConsumeSaml2Response but uses its own command name and
        /// reads back a Saml2ConsumeResultDto.
        /// </summary>
        public Saml2ConsumeResultDto ConsumeSaml2ResponseAndReturnDto(string responseBase64)
        {
            var content = GetContents();
            AppendContent(content, "responseBase64", responseBase64);
            var commandName = "ConsumeSaml2ResponseAndReturnDto";
            var result = SendRequest<Saml2ConsumeResultDto>(commandName, content, false);
            return result;
        }


        /// <summary>
        /// The logout payload is passed on as the string it arrives as, and nothing is read back.
        /// </summary>
        public void ConsumeSaml2LogoutRequest(string logoutDeflatedBase64)
        {
            var content = GetContents();
            AppendContent(content, "logoutDeflatedBase64", logoutDeflatedBase64);
            var commandName = "ConsumeSaml2LogoutRequest";
            SendRequest(commandName, content, false);
        }
        
        
        /// <summary>
        /// The identity and settings objects are sent whole under the keys "identity" and
        /// "settings", and no reply is read back.
        /// </summary>
        [Obsolete]
        public void SaveSaml2DomainClaim(string orgId, string domainClaimed, Saml2DomainClaimIdentity identity, Saml2DomainClaimSsoSettings settings)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "domainClaimed", domainClaimed);
            AppendContent(content, "identity", identity);
            AppendContent(content, "settings", settings);
            var commandName = "SaveSaml2DomainClaim";
            SendRequest(commandName, content, true);
        }

        
        [Obsolete]
        public void ReleaseSaml2DomainClaim(string orgId, string domainClaimed)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "domainClaimed", domainClaimed);
            var commandName = "ReleaseSaml2DomainClaim";
            SendRequest(commandName, content, true);
        }
        
        
        /// <summary>
        /// No arguments are appended, and the reply is read as a list of Saml2DomainClaim.
        /// </summary>
        [Obsolete]
        public List<Saml2DomainClaim> ListActiveSaml2DomainClaims()
        {
            var content = GetContents();
            var commandName = "ListActiveSaml2DomainClaims";
            var result = SendRequest<List<Saml2DomainClaim>>(commandName, content, true);
            return result;
        }
        
        
        /// <summary>
        /// This looks a claim up by its Guid and returns the reply without a null check.
        /// </summary>
        [Obsolete]
        public Saml2DomainClaim GetDomainClaim(Guid saml2DomainClaimId)
        {
            var content = GetContents();
            AppendContent(content, "saml2DomainClaimId", saml2DomainClaimId);
            var commandName = "GetDomainClaim";
            var result = SendRequest<Saml2DomainClaim>(commandName, content, true);
            return result;
        }
    }
}
