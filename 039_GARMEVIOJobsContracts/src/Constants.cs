/*
 * Holds a shared string constant, a prefix named for database jobs.
 */
namespace GARMEVIO.Jobs.Contracts
{
public class Constants {

	public const string DatabaseJobPrefix = "dbJob_";
}
}
