/*
 * Finds numbers that are already in use for the caller's principal; the factory below returns one
 * checker per NumberType.
 */
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Numbering.Contracts.DuplicateCheckers
{
	public interface INumberDuplicateChecker
	{
		/// <summary>
		/// The caller passes in the incrementer, so the checker does not need to know the number
		/// format.
		/// </summary>
		string NextAvaliableNumberFrom(Principal p, System.Func<string, string> incrementer, string number);
		IEnumerable<DuplicateNumberDto> OtherInstancesOfNumber(Principal p, string number);
	}
}
