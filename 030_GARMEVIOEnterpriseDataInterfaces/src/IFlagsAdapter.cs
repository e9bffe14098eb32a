/*
 * Reads named flags as a bool or a string. The caller's default is false or null when omitted.
 */
namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IFlagsAdapter
	{
        bool GetFlag(string flagName, bool dfault = false);
        string GetFlagValue(string flagName, string dfault = null);
	}
}
