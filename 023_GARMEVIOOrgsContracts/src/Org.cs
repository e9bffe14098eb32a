/*
 * Core org record with creation date, production flag and lockout state. The two Last fields
 * describe the most recent lockout.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class Org
    {
        public string OrgId { get; set; }
        public string Name { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool IsProduction { get; set; }
        public bool IsLockedOut { get; set; }
        public string LastLockoutMessage { get; set; }
        public DateTime? LastLockoutDate { get; set; }
    }
}
