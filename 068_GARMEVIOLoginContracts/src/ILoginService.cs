using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Login.Contracts
{
    [TWExport()]
    public interface ILoginService
    {
        [TWExport(tags: new[] { "AccessLoginService" })]
        string CreateAuthorizationCode(Principal p, string codeChallenge, string token, string tokenMessage, int expiryMinutes = 5);

        [TWExport(tags: new[] { "AccessLoginService" })]
        AuthorizationCodeDto ValidateAuthorizationCode(Principal p, string authorizationCode, string codeVerifier);

        [TWExport(tags: new[] { "AccessLoginService" })]
        void InsertPlatformToken(Principal p, System.Guid platformTokenId, string payload);

        [TWExport(tags: new[] { "AccessLoginService" })]
        PlatformTokenDto ValidateToken(Principal p, System.Guid platformTokenId);

        [TWExport(tags: new[] { "AccessLoginService" })]
        void ExpireToken(Principal p, System.Guid platformTokenId);

        /// <summary>
        /// These two housekeeping calls carry no export attribute and take no principal, unlike the
        /// exported calls above.
        /// </summary>
        void AddDeletedTokensToTokenHistory();
        void DeleteMovedTokens();
    }
}
