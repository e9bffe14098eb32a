/*
 * Remote client for "IntegrationHubService": AddIntegration puts the principal and the integration
 * string into the contents under their parameter names and sends them with the non-generic
 * SendRequest, reading no result.
 */
using GARMEVIO.Integration.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {
	public class IntegrationHubServiceRemote : ApiClientBase, IIntegrationHubService {
		
		public IntegrationHubServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken) {
		
			ServiceName = "IntegrationHubService";
		}
		
		public void AddIntegration(Principal p, string integration)
		{
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "integration", integration);
			SendRequest("AddIntegration", contents);
			return;
		}
	}
}
