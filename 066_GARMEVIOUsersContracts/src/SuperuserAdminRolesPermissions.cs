/*
 * Pairs a superuser id with one role name and one permission name, each as a string.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class SuperuserAdminRolesPermissions
    {
        public Guid SuperuserId { get; set; }
        public string SuperuserRole { get; set; }
        public string SuperuserPermission { get; set; }
    }
}
