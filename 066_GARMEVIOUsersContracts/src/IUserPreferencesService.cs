/*
 * Contract to get and save a principal's UserPreferences; both members are exported.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface IUserPreferencesService
	{
		[TWExport]
		UserPreferences Get(Principal principal);
		[TWExport]
		void Save(Principal principal, UserPreferences userPreferences);
	}
}
