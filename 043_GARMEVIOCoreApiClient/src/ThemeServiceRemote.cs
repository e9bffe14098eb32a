/*
 * Remote IThemeService client whose single Get call sends the principal under key "principal"
 * rather than the "p" used by the other clients, along with the license source, and returns the
 * Theme from SendRequest<Theme>.
 */
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class ThemeServiceRemote : ApiClientBase, IThemeService
	{
		public ThemeServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			ServiceName = "ThemeService";
		}

		public Theme Get(Principal principal, LicenseSources licenseSource)
		{
			var req = GetContents();
			AppendContent(req, "principal", principal);
			AppendContent(req, "licenseSource", licenseSource);
			var res = SendRequest<Theme>("Get", req);
			return res;
		}
	}
}
