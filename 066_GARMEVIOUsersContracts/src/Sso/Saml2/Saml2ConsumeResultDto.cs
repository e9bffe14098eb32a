/*
 * Extends SessionAuthDto with callback and redirect URIs and a user name for a SAML2 result.
 */
namespace GARMEVIO.Users.Contracts.Sso.Saml2
{
    public class Saml2ConsumeResultDto : SessionAuthDto
    {
        public string CallbackUri { get; set; }

        public string RedirectUri { get; set; }
        public string Username { get; set; }
    }
}
