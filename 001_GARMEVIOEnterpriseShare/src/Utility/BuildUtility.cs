/*
 * Extension checks that compare an IBuild's Channel with a fixed name, ignoring case under the
 * invariant culture, so "Beta" and "BETA" both pass IsBeta; any other channel makes all four
 * return false.
 */
using System;
namespace GARMEVIO.Enterprise.Share.Utility
{
	/// <summary>
	/// This static class provides utility methods for a build object.
	/// </summary>
	public static class BuildUtility
	{
		public static bool IsRelease(this IBuild build)
		{
			return build.Channel.Equals("release", StringComparison.InvariantCultureIgnoreCase);
		}
		public static bool IsBeta(this IBuild build)
		{
			return build.Channel.Equals("beta", StringComparison.InvariantCultureIgnoreCase);
		}
		public static bool IsAlpha(this IBuild build)
		{
			return build.Channel.Equals("alpha", StringComparison.InvariantCultureIgnoreCase);
		}
		public static bool IsDev(this IBuild build)
		{
			return build.Channel.Equals("dev", StringComparison.InvariantCultureIgnoreCase);
		}
	}
}
