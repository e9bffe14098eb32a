/*
 * Links one user to one role through its own record id.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class UserRoleDto
    {
        public Guid RecordId { get; set; }
        public Guid UserId { get; set; }
        public Guid RoleId { get; set; }
    }
}
