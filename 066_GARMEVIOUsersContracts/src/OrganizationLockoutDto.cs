/*
 * Lockout view row for one organization: its id and name, current lockout state, last lockout
 * message and date, and production and deletion markers.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class OrganizationLockoutDto
    {
        public string OrgId { get; set; }
        public string Name { get; set; }
        public bool IsLockedOut { get; set; }
        public string LastLockoutMessage { get; set; }
        public DateTime? LastLockoutDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsProduction { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// DeletedDate is a DateTimeOffset and keeps an offset, unlike the DateTime lockout and
        /// modified dates.
        /// </summary>
        public DateTimeOffset? DeletedDate { get; set; }
    }
}
