/*
 * Picks the duplicate checker that matches a given NumberType.
 */
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Numbering.Contracts.DuplicateCheckers
{
	public interface INumberDuplicateCheckerFactory
	{
		INumberDuplicateChecker GetDuplicateChecker(NumberType numberType);
	}
}
