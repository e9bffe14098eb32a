/*
 * Byte-backed event kinds: LogIn is 0 through ActivityLogIn is 3.
 */
namespace GARMEVIO.Metrics.Contracts
{
	public enum SessionEventType : byte
	{
		LogIn,
		LogOut,
		IdleLogOut,
		ActivityLogIn
	}
}
