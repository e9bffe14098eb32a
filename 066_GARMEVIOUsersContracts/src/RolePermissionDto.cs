/*
 * One permission row for a role: key, description, module, view/add/edit/delete/execute flags, and
 * the entitlement key it requires.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class RolePermissionDto
    {
        public Guid RecordId { get; set; }
        public string PermissionKey { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// ModuleId is a byte here but an int in RolePermissionXRefDto and UserPermissionDto.
        /// </summary>
        public byte ModuleId { get; set; }
        public bool CanView { get; set; }
        public bool CanAdd { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanExecute { get; set; }
        public string RequiredEntitlementKey { get; set; }
        /// <summary>
        /// IsEntitled starts true, so a row that never sets it counts as entitled until the flag is
        /// cleared.
        /// </summary>
        public bool IsEntitled { get; set; } = true;
    }
}
