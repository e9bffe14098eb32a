/*
 * Contract for SAML2 single sign-on. It resolves identity provider information for a username and
 * consumes a base64 SAML2 response into either a session result or a DTO. It also consumes a
 * deflated base64 logout request and saves, releases, lists and fetches per-org domain claims. The
 * four login-path members carry TWExport with all-false flags, while the domain claim methods are
 * not exported.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Contracts.Sso.Saml2;

namespace GARMEVIO.Users.Contracts.Sso
{
    [TWExport]
	public interface ISsoService
	{
        [TWExport(null, false, false, false, false, false, null)]
		IdentityProviderInformation GetIdentityProviderInformation(string username, SessionCredentialsDto sessionData = null, 
            string callbackUri = null, string redirectUri = null, bool isPlatformLogin = false);

	    [TWExport(null, false, false, false, false, false, null)]
		ISessionAuthResult ConsumeSaml2Response(string responseBase64);

        [TWExport(null, false, false, false, false, false, null)]
		Saml2ConsumeResultDto ConsumeSaml2ResponseAndReturnDto(string responseBase64);

	    [TWExport(null, false, false, false, false, false, null)]
		void ConsumeSaml2LogoutRequest(string logoutDeflatedBase64);

		/// <summary>
		/// Stores a claimed domain for an org together with identity and SSO settings objects.
		/// </summary>
		void SaveSaml2DomainClaim(string orgId, string domainClaimed, Saml2DomainClaimIdentity identity, Saml2DomainClaimSsoSettings settings);
		
		void ReleaseSaml2DomainClaim(string orgId, string domainClaimed);
		
		List<Saml2DomainClaim> ListActiveSaml2DomainClaims();

		Saml2DomainClaim GetDomainClaim(Guid saml2DomainClaimId);
	}
}
