/*
 * Service contract for issuing and validating authorization codes, and for storing, validating and
 * expiring platform tokens by Guid, plus two token-history housekeeping operations.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Login.Contracts
{
    [TWExport()]
    public interface ILoginService
    {
        /// <summary>
        /// expiryMinutes defaults to 5 when a caller omits it.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        string CreateAuthorizationCode(Principal p, string codeChallenge, string token, string tokenMessage, int expiryMinutes = 5);

        [TWExport(requireAuthentication: true)]
        AuthorizationCodeDto ValidateAuthorizationCode(Principal p, string authorizationCode, string codeVerifier);

        [TWExport(requireAuthentication: true)]
        void InsertPlatformToken(Principal p, System.Guid platformTokenId, string payload);

        [TWExport(requireAuthentication: true)]
        PlatformTokenDto ValidateToken(Principal p, System.Guid platformTokenId);

        [TWExport(requireAuthentication: true)]
        void ExpireToken(Principal p, System.Guid platformTokenId);

        /// <summary>
        /// Unlike the members above, these two carry no TWExport attribute and take no Principal.
        /// </summary>
        void AddDeletedTokensToTokenHistory();
        void DeleteMovedTokens();
    }
}
