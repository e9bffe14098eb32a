/*
 * Record of one SAML2 authentication request: its SamlId, org, domain claim history row, user
 * name, creation time, session data string, and callback and redirect URIs.
 */
using System;

namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    public class Saml2AuthnRequestHistory
    {
        public Guid SamlId { get; set; }
        public string OrgId { get; set; }
        public Guid Saml2DomainClaimHistoryId { get; set; }
        public string Username { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string SessionData { get; set; }
        public string CallbackUri { get; set; }
        public string RedirectUri { get; set; }
    }
}
