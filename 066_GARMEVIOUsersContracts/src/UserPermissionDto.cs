/*
 * Permission row for a user: the permission and its key, the module id and name, the related role
 * id and name, and five access flags.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class UserPermissionDto
    {
        public Guid RecordId { get; set; }
        public Guid PermissionId { get; set; }
        public string Permission { get; set; }
        public string PermissionKey { get; set; }
        /// <summary>
        /// ModuleId is an int here, as in RolePermissionXRefDto, but a byte in RolePermissionDto.
        /// </summary>
        public int ModuleId { get; set; }
        public string Module { get; set; }
        public Guid RoleId { get; set; }
        public string Role { get; set; }
        public bool CanView { get; set; }
        public bool CanAdd { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanExecute { get; set; }
    }
}
