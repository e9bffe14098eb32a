/*
 * Records where a number came from: the system or a user.
 */
using System.ComponentModel;

namespace GARMEVIO.Numbering.Contracts
{
	// ReSharper disable once UnusedMember.Global
	public enum NumberSource : byte
	{
		/// <summary>
		/// Values start at 1, so the default value 0 matches neither member.
		/// </summary>
		[Description("System")]
		System = 1,

		[Description("User")]
		User = 2
	}
}
