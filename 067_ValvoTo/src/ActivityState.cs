/*
 * Two activity states, Idle and Active, with fixed values 0 and 1.
 */
namespace ValvoTo
{
    public enum ActivityState
    {
        Idle = 0,

        Active = 1
    }
}
