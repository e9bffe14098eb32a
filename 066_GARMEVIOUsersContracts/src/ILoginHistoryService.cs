/*
 * Login lock outcomes, plus a contract that records a login attempt by email and computes its
 * lockout.
 */
namespace GARMEVIO.Users.Contracts
{
	public enum LoginLockResult
	{
		None = 0,
		/// <summary>
		/// Implicitly numbered after None: Success is 1, through NotInUseByOrg at 5.
		/// </summary>
		Success,
		Failure,
		LockedOut,
		Unlocked,
		NotInUseByOrg
	}

	public interface ILoginHistoryService
	{
		LoginLockResultDto CheckAndUpdateLoginHistory(string email, bool isValidLogin, string machineName);
		LoginHistoryDto CalcLoginLockOut(string email);
	}
}
