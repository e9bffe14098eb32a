using System;
namespace GARMEVIO.Enterprise.Share.Utility
{
	/// <summary>
	/// This is a wrapper class for getting Random Numbers.
	/// </summary>
	public static class RandomUtil
	{
		private static readonly Random RandomGen = new Random();

		public static int RandomInt(int max)
		{
			return RandomGen.Next(max);
		}
	}
}
