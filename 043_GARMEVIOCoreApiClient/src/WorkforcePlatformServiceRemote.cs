/*
 * Remote proxy for the workforce platform service, covering token and key requests. The three
 * obsolete calls send only a Guid or a token string with no principal, while
 * CreateWorkforceTokenFromJwt and DeleteWorkforceUserToken add the principal under p. Each call
 * packs its arguments under their parameter names and sends them through the inherited
 * SendRequest, returning a string or a CreateWorkforceTokenResponse where one is expected.
 */
using System;
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Workforce.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	public class WorkforcePlatformServiceRemote : ApiClientBase, IWorkforcePlatformService
	{
		public WorkforcePlatformServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			this.ServiceName = "WorkforcePlatformService";
		}


		/// <summary>
        /// Endpoint for generating a workforce tokens for org from core.
        /// </summary>
        /// <param name="workforceOrgId"></param>
        [Obsolete]
		public string GenerateOrgKey(Guid workforceOrgId)
		{
			// Only the workforce org id is sent, and the key comes back as the string that
			// SendRequest<string> returns, unchanged.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "workforceOrgId", workforceOrgId);
			const string methodName = "GenerateOrgKey";
			var result = this.SendRequest<string>(methodName, contentDictionary, true);
			return result;
		}


		/// <summary>
        /// Endpoint for generating a workforce tokens for user from core.
        /// </summary>
        /// <param name="workforceUserId"></param>
        [Obsolete]
		public string GenerateUserToken(Guid workforceUserId)
		{
			// Same shape as GenerateOrgKey, but it carries a user id under workforceUserId to its
			// own method name.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "workforceUserId", workforceUserId);
			const string methodName = "GenerateUserToken";
			var result = this.SendRequest<string>(methodName, contentDictionary, true);
			return result;
		}


		/// <summary>Endpoint for deleting a workforce tokens for user from core. </summary>
		/// <param name="base64Token"></param>
		[Obsolete]
		public void DeleteUserToken(string base64Token)
		{
			// The token is passed as the caller's string, with no decoding or check of its base64
			// form here; DeleteWorkforceUserToken below sends the same key plus a principal.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "base64Token", base64Token);
			const string methodName = "DeleteUserToken";
			SendRequest(methodName, contentDictionary, true);
		}


		public CreateWorkforceTokenResponse CreateWorkforceTokenFromJwt(Principal p, string jwt)
		{
			// The jwt string is appended as given beside the principal, and the reply is read into
			// a CreateWorkforceTokenResponse.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "jwt", jwt);
			const string methodName = "CreateWorkforceTokenFromJwt";
			var result = this.SendRequest<CreateWorkforceTokenResponse>(methodName, contentDictionary, true);
			return result;
		}


		public void DeleteWorkforceUserToken(Principal p, string base64Token)
		{
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "base64Token", base64Token);
			const string methodName = "DeleteWorkforceUserToken";
			SendRequest(methodName, contentDictionary, true);
		}

	}
}
