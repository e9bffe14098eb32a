/*
 * Base controller for editing one entity's user access and roles. The constructor stores the view,
 * the employees list and the entity row. It then calls SetupRoleView, which binds every role to
 * the view's grid, ticks each role the entity already holds and keeps those stored rows in
 * _dsUserRoles. RolesModified and UserAccessModified compare the view with that stored state, and
 * UpdateRoles writes role changes back through the same Role instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Views.ListMaintenance.UserAdminControl
{
    public class UserAdminControllerBase
    {
        #region Members

        private GARMEVIO.Enterprise.Business.Role _role;
        /// <summary>
        /// User role rows that SetupRoleView loads for ActiveRow. New role assignments are appended
        /// here before they are saved.
        /// </summary>
        private GARMEVIO.Enterprise.Models.GenDataSets.Client.dsUserRoles _dsUserRoles;
        #endregion Members

        #region Constructors

        protected UserAdminControllerBase(IUserAdministrationView view, IListItem employeesListItem, dsEntityView.TWEntitiesRow activeRow)
        {
            View = view;
            Employees = (GARMEVIO.Enterprise.Business.Lists.Employees)employeesListItem;
            ActiveRow = activeRow;
            // Runs last because it reads View and ActiveRow, which are set just above.
            SetupRoleView();
        }

        #endregion Constructors

        #region Properties
        protected IUserAdministrationView View { get; }

        protected GARMEVIO.Enterprise.Business.Lists.Employees Employees { get; }

        protected dsEntityView.TWEntitiesRow ActiveRow { get; }

        /// <summary>
        /// True as soon as one row's check box value prints as "True". An empty grid gives false.
        /// </summary>
        public bool IsOneOrMoreRolesSelected
        {
            get
            {
                foreach (UltraGridRow row in View.RolesGrid.Rows)
                {
                    if (row.Cells["checkBox"].Value.ToString() == "True")
                        return true;
                }
                return false;
            }
        }
        #endregion Properties

        #region Methods

        protected void UpdateRoles()
        {
            // Nothing is written when the ticked set equals the stored set.
            if (!RolesModified())
                return;

            foreach (UltraGridRow row in View.RolesGrid.Rows)
            {
                // Checked rows not already stored are added as new UserRoles rows with fresh record
                // ids; unchecked rows are removed by user and role id.
                if (Boolean.Parse(row.Cells["checkBox"].Value.ToString()))
                {
                    Guid checkedRoleId = new Guid(row.Cells["RoleId"].Value.ToString());
                    if (_dsUserRoles.UserRoles.Cast<dsUserRoles.UserRolesRow>().Any(r => r.roleId == checkedRoleId))
                        continue;
                    GARMEVIO.Enterprise.Models.GenDataSets.Client.dsUserRoles.UserRolesRow nRow = _dsUserRoles.UserRoles.NewUserRolesRow();
                    nRow.recordId = Guid.NewGuid();
                    nRow.roleId = new Guid(row.Cells["RoleId"].Value.ToString());
                    nRow.twUserId = ActiveRow.twEntityId;
                    _dsUserRoles.UserRoles.AddUserRolesRow(nRow);
                }
                else
                    _role.Remove(ActiveRow.twEntityId, new Guid(row.Cells["RoleId"].Value.ToString()));
            }
            
            // Additions are saved together here after the loop, while removals were sent row by
            // row through _role.Remove.
            _role.UpdateUserRoles(_dsUserRoles);
        }

        protected void SetupRoleView()
        {
            _role = new GARMEVIO.Enterprise.Business.Role();
            View.RolesGrid.DataSource = _role.GetRoles().Roles;

            View.RolesGrid.Selected.Rows.Clear();
            View.RolesGrid.ActiveRow = null;
            _dsUserRoles = _role.GetUserRoles(ActiveRow.twEntityId);

            List<Guid> RolesData = new List<Guid>();
            foreach (dsUserRoles.UserRolesRow row in _dsUserRoles.UserRoles)
            {
                RolesData.Add(row.roleId);
            }

            // Each row's check box is set by whether its RoleId is among the stored roles. For
            // example, stored {A, C} ticks A and C and unticks every other row.
            foreach (UltraGridRow row in View.RolesGrid.Rows)
            {
                if (RolesData.Contains((Guid)row.Cells["RoleId"].Value))
                    row.Cells["checkBox"].Value = true;
                else
                    row.Cells["checkBox"].Value = false;
            }
        }
        #region Modified

        public bool UserAccessModified()
        {
            // True if any of the four access flags in the view differs from the matching column of
            // ActiveRow.
            return View.DesktopUser != ActiveRow.isTWUser ||
                   View.MobileUser != ActiveRow.isPocketPCUser ||
                   View.FieldUser != ActiveRow.isFieldUser ||
                   View.CloudUser != ActiveRow.isCloudUser;
        }

        /// <summary>
        /// Compares the role ids stored for the user with the ids ticked in the grid, using their
        /// symmetric difference. Stored {A, B} and ticked {B, C} leave {A, C}, so the result is
        /// true. Identical sets leave nothing, so the result is false.
        /// </summary>
        public bool RolesModified()
        {
            HashSet<Guid> sUserRoles = new HashSet<Guid>();
            foreach (dsUserRoles.UserRolesRow row in _dsUserRoles.UserRoles)
            {
                sUserRoles.Add(row.roleId);
            }

            List<Guid> gridSelectRoles = new List<Guid>();
            foreach (UltraGridRow row in View.RolesGrid.Rows)
            {
                // Reads the cell's display text. Boolean.TryParse accepts True or False in any
                // case, and any other text counts as unticked.
                string i = row.Cells["checkBox"].Text;
                Boolean check;
                if (Boolean.TryParse(i, out check) && check)
                {
                    gridSelectRoles.Add((Guid)row.Cells["RoleId"].Value);
                }
            }
            sUserRoles.SymmetricExceptWith(gridSelectRoles);
            return sUserRoles.Any();
        }
        #endregion Modified
        #endregion Methods
    }
}
