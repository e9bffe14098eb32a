/*
 * Holds a single SAML redirect URL string.
 */
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts.Sso
{
    public class IdentityProviderInformation
    {
        public string SamlRedirectUrl { get; set; }
    }
}
