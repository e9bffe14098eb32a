/*
 * Role summary scoped to an org, with its permission and user counts carried as plain ints.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class RoleDto
    {
        public Guid RoleId { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int PermissionCount { get; set; }
        public int UserCount { get; set; }
    }
}
