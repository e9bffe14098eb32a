/*
 * Loads the current user's permission keys and answers permission checks against them, and passes
 * role, user-role and role-permission data between callers and data adapters resolved through Ioc
 * on each call. LoadPermissions must run before CheckKey, because _keys is only created there.
 * Each permission row expands into up to five keys, one per granted right, with suffixes _00 to
 * _04 for view, add, edit, delete and execute. The static StripRole and private _ToKey cut "sec"
 * prefixed tags down to the part that is stored or compared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business
{
    public class Role
    {
        /// <summary>
        /// Keys of the form "&lt;permissionKey&gt;_NN" built by LoadPermissions; each successful
        /// load replaces the whole list.
        /// </summary>
        private List<string> _keys;

        #region Public Procedures

        public void LoadPermissions()
        {
            IDaRolePermissionIds da = Ioc.Resolve<IDaRolePermissionIds>();
            dsRolePermissionIds ds = new dsRolePermissionIds();
            // The rows are selected by the current user's entity id.
            da.FillByUserName(ds.RolePermissionIds, TWUser.Instance.EntityId);
            // The throw comes before _keys is reassigned, so a user with no rows keeps whatever
            // list an earlier load produced.
            if (ds.RolePermissionIds.Rows.Count < 1)
            {
                throw new Exception("You have not been assigned any roles.\nPlease contact your administrator.");
            }
            _keys = new List<string>();
            foreach (dsRolePermissionIds.RolePermissionIdsRow row in ds.RolePermissionIds)
            {
                // Example: a row with permissionKey "K" and only _view and _edit set adds "K_00"
                // and "K_02"; a row with no flags set adds nothing.
                if (row._view)
                {
                    _keys.Add(string.Format("{0}_00", row.permissionKey));
                }
                if (row._add)
                {
                    _keys.Add(string.Format("{0}_01", row.permissionKey));
                }
                if (row._edit)
                {
                    _keys.Add(string.Format("{0}_02", row.permissionKey));
                }
                if (row._delete)
                {
                    _keys.Add(string.Format("{0}_03", row.permissionKey));
                }
                if (row._execute)
                {
                    _keys.Add(string.Format("{0}_04", row.permissionKey));
                }
            }
        }

        public void Remove(Guid entityId, Guid roleId)
        {
            IDaRoles da = Ioc.Resolve<IDaRoles>();
            da.RemoveRole(entityId, roleId);
        }

        public bool CheckKey(string key)
        {
            // The tag is first reduced by _ToKey, then matched exactly and case-sensitively
            // against the loaded list.
            if (_keys.Contains(_ToKey(key)))
            {
                return true;
            }
            return false;
        }

        public dsRoles GetRoles()
        {
            dsRoles ds = new dsRoles();
            IDaRoles da = Ioc.Resolve<IDaRoles>();
            // Roles are limited to the current user's organisation.
            da.Fill(ds.Roles, TWUser.Instance.OrgId);
            return ds;
        }

        public dsUserRoles GetUserRoles(Guid twEntityId)
        {
            dsUserRoles ds = new dsUserRoles();
            IDaUserRoles da = Ioc.Resolve<IDaUserRoles>();
            da.FillByUserId(ds.UserRoles, twEntityId);
            return ds;
        }

        public dsRolePermissionXref GetRolePermissionXref(Guid roleId, Module? module)
        {
            dsRolePermissionXref ds = new dsRolePermissionXref();
            IDaRolePermissionXRef da = Ioc.Resolve<IDaRolePermissionXRef>();
            // A null module returns every cross-reference row for the role; a value narrows it to
            // that module's id.
            if (module.HasValue)
            {
                da.FillByRoleAndModule(ds.RolePermissionXref, roleId, (int)module);
            }
            else
            {
                da.FillByRoleId(ds.RolePermissionXref, roleId);
            }
            return ds;
        }

        public dsRolePermissionIds GetRolePermissionIds(Module? module)
        {
            IDaRolePermissionIds da = Ioc.Resolve<IDaRolePermissionIds>();
            dsRolePermissionIds ds = new dsRolePermissionIds();
            if (module.HasValue)
            {
                // Without a module every permission row is returned, not just one role's.
                da.FillByModuleId(ds.RolePermissionIds, (int)module);
            }
            else
            {
                da.Fill(ds.RolePermissionIds);
            }
            return ds;
        }

        public IEnumerable<string> GetUserDescriptionsInRole(string orgId, Guid roleId)
        {
            IDaRoles da = Ioc.Resolve<IDaRoles>();
            return da.GetUserDescriptionsInRole(orgId, roleId);
        }

        public void UpdateUserRoles(dsUserRoles ds)
        {
            IDaUserRoles da = Ioc.Resolve<IDaUserRoles>();
            da.Update(ds);
        }

        public void UpdateRoles(dsRoles ds)
        {
            IDaRoles da = Ioc.Resolve<IDaRoles>();
            da.Update(ds);
        }

        /// <summary>
        /// Replaces a role's cross-references. Every stored row for roleId is deleted and that
        /// delete is committed before every current row of ds is inserted, so afterwards the role
        /// holds only what ds carries.
        /// </summary>
        public void UpdateRolesXref(dsRolePermissionXref ds, Guid roleId)
        {
            IDaRolePermissionXRef da = Ioc.Resolve<IDaRolePermissionXRef>();
            dsRolePermissionXref dsX = new dsRolePermissionXref();
            da.FillByRoleId(dsX.RolePermissionXref, roleId);
            for (int i = 0; i < dsX.RolePermissionXref.Rows.Count; i++)
            {
                // Marking the stored rows deleted makes the update of dsX issue deletes for all of
                // them.
                dsX.RolePermissionXref[i].Delete();
            }
            // SetAdded only works on rows in the Unchanged state, so the caller's changes are
            // accepted first; rows the caller had marked deleted are dropped here and are not
            // inserted.
            ds.RolePermissionXref.AcceptChanges();
            foreach (DataRow row in ds.RolePermissionXref.Rows)
            {
                row.SetAdded();
            }
            IDaRolePermissionXRef daX = Ioc.Resolve<IDaRolePermissionXRef>();
            daX.Update(dsX);
            Ioc.Resolve<IDaRolePermissionXRef>().Update(ds);
        }

        #endregion Public Procedures

        #region Private Procedures

        /// <summary>
        /// A tag starting with "sec" yields its eight characters from index 4; for example
        /// "sec_ABCD1234xyz" gives "ABCD1234". A "sec" tag shorter than twelve characters throws
        /// ArgumentOutOfRangeException. Other tags pass through unchanged.
        /// </summary>
        private static string _ToKey(string tag)
        {
            string key = tag;
            if (key.StartsWith("sec"))
            {
                key = key.Substring(4, 8);
            }
            return key;
        }

        #endregion Private Procedures

        #region Static Methods

        public static string StripRole(string tag)
        {
            if (!tag.StartsWith("sec_"))
            {
                return tag;
            }
            // The literal is only used for its length of twelve, so "sec_01_02_03Name" becomes
            // "Name".
            return tag.Substring("sec_XX_XX_XX".Length);
        }

        #endregion Static Methods
    }
}
