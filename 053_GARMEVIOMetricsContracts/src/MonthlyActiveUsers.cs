/*
 * Counts for one month starting at StartDate: the number of orgs and users per client platform,
 * returned by GetMonthlyActiveUsers.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
    public class MonthlyActiveUsers
    {
        public DateTime StartDate { get; set; }
        public int OrgsCount { get; set; }
        public int DesktopUsersCount { get; set; }
        public int FieldUsersCount { get; set; }
        public int WarehouseUsersCount { get; set; }
        public int CloudUsersCount { get; set; }
    }
}
