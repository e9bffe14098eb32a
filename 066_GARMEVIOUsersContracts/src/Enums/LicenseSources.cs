/*
 * Integer codes for license sources; each value equals the Source member of like name, e.g. Cloud
 * 11, and FieldApps and FieldApp are both 7.
 */
namespace GARMEVIO.Users.Contracts.Enums
{
	public enum LicenseSources
	{
		Desktop = 0,
		API = 4,
		FieldApps = 7,
		ConnectedMobile = 2,
        Warehouse = 8,
        ApiPublic = 9,
        Cloud = 11,
        ApiOData = 13,
        LoginService = 12,
        Partner = 14
	}
}
