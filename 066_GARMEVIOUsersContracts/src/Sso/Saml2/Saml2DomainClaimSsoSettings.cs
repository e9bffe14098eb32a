using System;

namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    /// <summary>
    /// Only the editable SSO options of a domain claim, without the identity provider details.
    /// </summary>
    public class Saml2DomainClaimSsoSettings
    {
        public bool AllowJustInTimeUserCreation { get; set; }
        public bool RequireUserRoleClaimForJustInTime { get; set; }
        public bool RequireStockLocationClaimForJustInTime { get; set; }
        public bool OnlyAllowIdentityProviderLogins { get; set; }
        public Guid? DefaultRoleIdForJustInTime { get; set; }
        public Guid? DefaultStockLocationIdForJustInTime { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// This value indicates whether IdP-initiated login should be allowed for this sign-on request
        /// </summary>
        public bool AllowIdpInitiatedLogin { get; set; }
        public bool IsPlatformLogin { get; set; }
    }
}
