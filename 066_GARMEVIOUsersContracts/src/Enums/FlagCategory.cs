/*
 * Byte-backed flag categories, numbered 0 to 4 with no gaps.
 */
namespace GARMEVIO.Users.Contracts.Enums
{
	public enum FlagCategory : byte
	{
		FeatureToggle = 0,
		ReleaseFlag = 1,
		Configuration = 2,
		Desktop = 3,
		DevOps = 4
	}
}
