/*
 * Registration outcomes are all negative, from -1 to -5, so zero or any positive value lies
 * outside this enum.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum RegisterUserStatus
    {
        DuplicateUser = -1,
        TrialExtended = -2,
        TrialAlreadyExtended = -3,
        TryingToRe_Register = -4,
        ContactAdministrator = -5,
    }
}
