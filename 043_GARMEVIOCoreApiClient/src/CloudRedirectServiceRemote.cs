/*
 * Client proxy for the remote cloud-redirect service: each method adds its arguments to a
 * dictionary from GetContents and sends it with its operation name via SendRequest or
 * SendRequest<T>, reading any reply into the declared return type. Only GetOrgCloudRedirects is
 * not marked [Obsolete].
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ninject;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class CloudRedirectServiceRemote : ApiClientBase, GARMEVIO.Users.Contracts.ICloudRedirectService
    {
        public CloudRedirectServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "CloudRedirectService";
        }

		/// <summary>
		/// Returns redirects for the org identified only through the principal, which is sent under
		/// "principal".
		/// </summary>
		public System.Collections.Generic.List<GARMEVIO.Users.Contracts.OrgCloudRedirect> GetOrgCloudRedirects(GARMEVIO.Users.Client.Principal principal)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "principal", principal);
			string methodName = "GetOrgCloudRedirects";
			System.Collections.Generic.List<GARMEVIO.Users.Contracts.OrgCloudRedirect> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Users.Contracts.OrgCloudRedirect>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// No arguments are appended, so the request carries only the operation name and whatever
		/// GetContents starts with.
		/// </summary>
		[Obsolete]
		public System.Collections.Generic.List<GARMEVIO.Users.Contracts.CloudRedirect> GetCloudRedirects()
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			string methodName = "GetCloudRedirects";
			System.Collections.Generic.List<GARMEVIO.Users.Contracts.CloudRedirect> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Users.Contracts.CloudRedirect>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Sends a new cloudPath for one redirect id, and no result is returned to the caller.
		/// </summary>
		[Obsolete]
		public void UpdateCloudRedirect(System.Guid cloudRedirectId, System.String cloudPath)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "cloudRedirectId", cloudRedirectId);
			AppendContent(contents, "cloudPath", cloudPath);
			string methodName = "UpdateCloudRedirect";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Single-item counterpart of GetCloudRedirects, selected by the value under
		/// "cloudRedirectId".
		/// </summary>
		[Obsolete]
		public GARMEVIO.Users.Contracts.CloudRedirect GetCloudRedirect(System.Guid cloudRedirectId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "cloudRedirectId", cloudRedirectId);
			string methodName = "GetCloudRedirect";
			GARMEVIO.Users.Contracts.CloudRedirect result = SendRequest<GARMEVIO.Users.Contracts.CloudRedirect>(methodName, contents, true);
			return result;
		}
    }
}
#endregion
