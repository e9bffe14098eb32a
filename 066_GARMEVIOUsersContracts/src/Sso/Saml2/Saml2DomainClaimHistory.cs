/*
 * Domain claim version that adds an EndOn time to the inherited StartOn.
 */
using System;

namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    public class Saml2DomainClaimHistory : Saml2DomainClaim
    {
        public DateTimeOffset EndOn { get; set; }
    }
}
