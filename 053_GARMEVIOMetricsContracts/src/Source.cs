/*
 * Byte-backed client sources, numbered from Desktop as 0 to Integration as 10. Each member's
 * Description text can differ from its name.
 */
using System.ComponentModel;

namespace GARMEVIO.Metrics.Contracts
{
	public enum Source : byte
	{
		[Description("Desktop")]
		Desktop,
		[Description("Mobile")]
		Mobile,
		/// <summary>
		/// The description here, "Instant", does not match the member name ConnectedMobile.
		/// </summary>
		[Description("Instant")]
		ConnectedMobile,
		[Description("M2M")]
		M2M,
		[Description("API")]
		API,
		[Description("Android")]
		Android,
		[Description("HTML")]
		Html,
		[Description("FieldApp")]
		FieldApp,
		[Description("Warehouse")]
		Warehouse,
		[Description("ApiPublic")]
		ApiPublic,
		[Description("Integration")]
		Integration
	}
}
