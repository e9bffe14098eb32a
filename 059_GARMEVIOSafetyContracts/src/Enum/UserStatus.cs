/*
 * Both status values are explicit, and the default 0 matches neither Active nor Inactive.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum UserStatus
    {
        Inactive = 73,
        Active = 65,
    }
}
