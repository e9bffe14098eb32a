/*
 * Row joining a role to a permission, with the permission's place in a menu tree, its module and
 * app name, and the same five access flags as RolePermissionDto.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class RolePermissionXRefDto
    {
        public Guid RecordId { get; set; }
        public Guid RoleId { get; set; }
        public Guid PermissionId { get; set; }
        public string Permission { get; set; }
        /// <summary>
        /// ParentId and TopId are ints, unlike the Guid role and permission ids, so the menu tree
        /// uses a separate id space.
        /// </summary>
        public int ParentId { get; set; }
        public int TopId { get; set; }
        public string MenuName { get; set; }
        public int ModuleId { get; set; }
        public string PermissionKey { get; set; }
        public bool CanView { get; set; }
        public bool CanAdd { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanExecute { get; set; }
        public string AppName { get; set; }
    }
}
