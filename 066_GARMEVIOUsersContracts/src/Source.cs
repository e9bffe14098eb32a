/*
 * Byte-backed client source codes, each with a DescriptionAttribute label. Some labels differ from
 * the member name, e.g. ConnectedMobile is labelled "Instant" and ApiOData "API-OData".
 */
using System.ComponentModel;

namespace GARMEVIO.Users.Contracts
{
	public enum Source : byte
	{
		[Description("Desktop")]
		Desktop = 0,
		[Description("Mobile")]
		Mobile = 1,
		[Description("Instant")]
		ConnectedMobile = 2,
		[Description("M2M")]
		M2M = 3,
		[Description("API")]
		API = 4,
		[Description("Android")]
		Android = 5,
		[Description("HTML")]
		Html = 6,
		[Description("FieldApp")]
		FieldApp = 7,
		[Description("Warehouse")]
		Warehouse = 8,
        [Description("ApiPublic")]
        ApiPublic = 9,
        /// <summary>
        /// Integration and Developer both equal 10, so they compare equal and a stored 10 cannot
        /// show which was meant; Enum.GetName on 10 gives only one name.
        /// </summary>
        [Description("Integration")]
        Integration = 10,
        [Description("Developer")]
        Developer = 10,
        [Description("Cloud")]
        Cloud = 11,
        [Description("LoginService")]
        LoginService = 12,
		[Description("API-OData")] 
		ApiOData = 13,
        [Description("Partner")]
        Partner = 14
	}
}
