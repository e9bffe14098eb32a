/*
 * Record of a successful SAML2 login, linking a domain claim history row to a session id and the
 * SAML session index.
 */
using System;

namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    public class Saml2AuthnSuccessHistory
    {
        public Guid Saml2AuthnSuccessHistoryId { get; set; }
        public string OrgId { get; set; }
        public Guid Saml2DomainClaimHistoryId { get; set; }
        public Guid SessionId { get; set; }
        public string Saml2SessionIndex { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        /// <summary>
        /// This is nullable and stays null until a logout time is stored.
        /// </summary>
        public DateTimeOffset? Saml2LogoutOn { get; set; }
    }
}
