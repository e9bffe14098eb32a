/*
 * Contract returning the Theme for a principal, using the Desktop license source unless another is
 * given.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts.Enums;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface IThemeService
	{
		[TWExport]
		Theme Get(Principal principal, LicenseSources licenseSource = LicenseSources.Desktop);
	}
}
