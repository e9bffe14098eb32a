/*
 * Maps a string user account id to an employee id within a named org.
 */
using System;

namespace GARMEVIO.Users.Contracts
{
    public class UserAccountEmployee
    {
        public string OrgId { get; set; }
        public string OrgName { get; set; }
        public string UserAccountId { get; set; }
        public Guid EmployeeId { get; set; }
    }
}
