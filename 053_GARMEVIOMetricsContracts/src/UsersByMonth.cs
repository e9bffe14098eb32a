/*
 * A single count of users for one month, as returned by GetMonthlyUserSessions.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public class UsersByMonth
    {
        public int Month { get; set; }
        public int UsersCount { get; set; }
    }
}
