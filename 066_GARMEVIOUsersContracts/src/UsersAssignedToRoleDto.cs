/*
 * Row for an entity assigned to a role, with its TWEntityId, number, names, type and a count of
 * additional roles.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class UsersAssignedToRoleDto
    {
        public Guid TWEntityId { get; set; }

        public string EntityNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Type { get; set; }

        public int AdditionalRolesCount { get; set; }
    }
}
