/*
 * Sends authorization-code and platform-token operations to the remote LoginService. Each method
 * packs its arguments into a fresh contents object under keys spelled like its parameters and
 * calls SendRequest with the method's name. The token methods are tied together only by the
 * platformTokenId the caller passes to each one. The two obsolete methods send a request with
 * nothing appended.
 */
using GARMEVIO.Login.Contracts;
using System;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class LoginServiceRemote : ApiClientBase, ILoginService
    {
        #region Constructor

        public LoginServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "LoginService";
        }

        #endregion

        #region Methods

        /// <summary>
        /// expiryMinutes is sent as given, with no range check in this method. The string returned
        /// is the CreateAuthorizationCode reply.
        /// </summary>
        public string CreateAuthorizationCode(Principal p, string codeChallenge, string token, string tokenMessage, int expiryMinutes)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "codeChallenge", codeChallenge);
            AppendContent(contents, "token", token);
            AppendContent(contents, "tokenMessage", tokenMessage);
            AppendContent(contents, "expiryMinutes", expiryMinutes);

            var result = SendRequest<string>("CreateAuthorizationCode", contents, true);
            return result;
        }

        /// <summary>
        /// The code is sent together with codeVerifier, and the AuthorizationCodeDto reply is
        /// returned. This client does no comparison of its own.
        /// </summary>
        public AuthorizationCodeDto ValidateAuthorizationCode(Principal p, string authorizationCode, string codeVerifier)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "authorizationCode", authorizationCode);
            AppendContent(contents, "codeVerifier", codeVerifier);

            var result = SendRequest<AuthorizationCodeDto>("ValidateAuthorizationCode", contents, true);
            return result;
        }

        /// <summary>
        /// The caller supplies platformTokenId. ValidateToken and ExpireToken below send a
        /// platformTokenId under the same key.
        /// </summary>
        public void InsertPlatformToken(Principal p, Guid platformTokenId, string payload)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "platformTokenId", platformTokenId);
            AppendContent(contents, "payload", payload);

            SendRequest("InsertPlatformToken", contents, true);
        }

        public PlatformTokenDto ValidateToken(Principal p, Guid platformTokenId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "platformTokenId", platformTokenId);

            var result = SendRequest<PlatformTokenDto>("ValidateToken", contents, true);
            return result;
        }

        public void ExpireToken(Principal p, Guid platformTokenId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "platformTokenId", platformTokenId);

            SendRequest("ExpireToken", contents, true);
        }

        [Obsolete("Function is obsolete")]
        public void AddDeletedTokensToTokenHistory()
        {
            // GetContents is still called with nothing appended, because SendRequest takes a
            // contents object even for an operation that has no arguments.
            var contents = GetContents();

            SendRequest("AddDeletedTokensToTokenHistory", contents, true);
        }

        [Obsolete("Function is obsolete")]
        public void DeleteMovedTokens()
        {
            var contents = GetContents();

            SendRequest("DeleteMovedTokens", contents, true);
        }

        #endregion
    }
}
