/*
 * SSO settings for one org's claimed domain: identity provider URL, issuer and certificate bytes,
 * just-in-time user creation rules with default role and stock location, login restrictions, a
 * start time and an enabled flag.
 */
using System;

namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    public class Saml2DomainClaim
    {
        public Guid Saml2DomainClaimId { get; set; }
        /// <summary>
        /// Carries both its own id and a history id; Saml2DomainClaimHistory extends this type and
        /// adds EndOn.
        /// </summary>
        public Guid Saml2DomainClaimHistoryId { get; set; }
        public string OrgId { get; set; }
        public string DomainClaimed { get; set; }
        public string IdentityProviderSamlUrl { get; set; }
        public string IdentityProviderIssuer { get; set; }
        /// <summary>
        /// The certificate is held as raw bytes here, while Saml2DomainClaimIdentity holds an
        /// X509Certificate2.
        /// </summary>
        public byte[] IdentityProviderX509Cert { get; set; }
        public bool AllowJustInTimeUserCreation { get; set; }
        public bool RequireUserRoleClaimForJustInTime { get; set; }
        public bool RequireStockLocationClaimForJustInTime { get; set; }
        public bool OnlyAllowIdentityProviderLogins { get; set; }
        /// <summary>
        /// Both defaults are nullable Guids, so either can be left unset.
        /// </summary>
        public Guid? DefaultRoleIdForJustInTime { get; set; }
        public Guid? DefaultStockLocationIdForJustInTime { get; set; }
        public DateTimeOffset StartOn { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// This value indicates whether IdP-initiated login should be allowed for this sign-on request
        /// </summary>
        public bool AllowIdpInitiatedLogin { get; set; }
        /// <summary>
        /// Saml2DomainClaimSsoSettings repeats these settings without the ids, domain, provider
        /// fields and start time.
        /// </summary>
        public bool IsPlatformLogin { get; set; }
    }
}
