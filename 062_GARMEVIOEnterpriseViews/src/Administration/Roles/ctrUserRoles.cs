/*
 * A WinForms control for editing user roles and the actions each role may perform in each module.
 * On load it fetches the roles into _dsRoles and binds them to ultraGrid1. It also fills nine
 * permission grids, one per Module, and disables every editor until a role is picked. Picking a
 * role runs Edit, which binds the name box to that row, enables editing only for roles with an
 * organizationId, and loads the role's saved flags into each grid. Save turns the checked rows of
 * all nine grids into a new permission set for the role whose id is in tbxSelectedRole.Tag, so
 * Edit must have run first. It then pushes roles and permissions in the order the caller picks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Administration.Roles
{
    public partial class ctrUserRoles : TWUserControl
    {
        /// <summary>
        /// Business object that handles every read and write here. Load creates it, and Edit,
        /// LoadGridPermissions, Save and the delete handler reuse it.
        /// </summary>
        private Role _role;
        /// <summary>
        /// Role table bound to ultraGrid1. CreateNew adds rows to it, and Save removes and later
        /// re-merges rows in it.
        /// </summary>
        private dsRoles _dsRoles;
        /// <summary>
        /// Delete passes XrefThenRoles, so the role's permission rows are pushed before the deleted
        /// role row. The Save button passes RolesThenXref, so a new role row is pushed before its
        /// permissions.
        /// </summary>
        private enum DataTableUpdateOrder { XrefThenRoles, RolesThenXref };
        private Dictionary<dsRoles.RolesRow, dsRolePermissionXref> _roleList;

        public ctrUserRoles()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the tab order is set over the controls that
            // call creates.
            TabOrderManager tabOrderManager = new TabOrderManager(this);
            tabOrderManager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// This is the load event for the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrUserRoles_Load(object sender, EventArgs e)
        {
            // Roles are sorted by Name, and every permission grid by its description column.
            ultraGrid1.Sort(new Dictionary<string, Infragistics.Win.UltraWinGrid.SortIndicator> { { "Name", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending } });

            SortByDescriptionAscending(ultraGridBilliing);
            SortByDescriptionAscending(ultraGridListMaintenance);
            SortByDescriptionAscending(ultraGridMaterials);
            SortByDescriptionAscending(ultraGridPickTicketTransfers);
            SortByDescriptionAscending(ultraGridPurchasingReceiving);
            SortByDescriptionAscending(ultraGridReportsGraphs);
            SortByDescriptionAscending(ultraGridServiceCalibration);
            SortByDescriptionAscending(ultraGridSystem);
            SortByDescriptionAscending(ultraGridTools);

            _roleList = new Dictionary<dsRoles.RolesRow, dsRolePermissionXref>();
            _role = new Role();

            // Each role row's organizationId decides how the rest of the control treats it. A null
            // value makes it a shared default role, which is shown read-only and skipped by Save.
            // A set value makes it a custom role, which is editable and counted against the plan
            // limit.
            _dsRoles = _role.GetRoles();
            ultraGrid1.DataSource = _dsRoles.Roles;
            

            // Starts with no role selected. Edit does nothing without a selected row, so the
            // controls disabled below stay disabled until the user picks a role.
            ultraGrid1.Selected.Rows.Clear();
            ultraGrid1.ActiveRow = null;

            // BuildGrids binds the permission lists and marks which action cells can ever be
            // edited, before any role's flags are loaded.
            BuildGrids();
            BindMe();

            // Everything that changes a role starts disabled; Edit re-enables it for custom roles.
            ultraGridBilliing.Enabled = false;
            ultraGridListMaintenance.Enabled = false;
            ultraGridMaterials.Enabled = false;
            ultraGridPickTicketTransfers.Enabled = false;
            ultraGridPurchasingReceiving.Enabled = false;
            ultraGridReportsGraphs.Enabled = false;
            ultraGridServiceCalibration.Enabled = false;
            ultraGridSystem.Enabled = false;
            ultraGridTools.Enabled = false;
            tbxSelectedRole.Enabled = false;
            btnsaveRole.Enabled = false;
            btndeleteRole.Enabled = false;
        }

        /// <summary>
        /// This is the click event for the Save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_07_10_02_saveRole_Click(object sender, EventArgs e)
        {
            // If Save throws, the exception propagates and the host form stays open. The form is
            // closed only when the control's direct parent is a Form.
            Save(DataTableUpdateOrder.RolesThenXref);
            
            if (Parent is Form)
                ((Form)Parent).Close();
        }

        /// <summary>
        /// This is the click event for the Add button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_07_10_01_addRole_Click(object sender, EventArgs e)
        {
            // CanAddCustomRole shows its own message when the limit is reached, so nothing else
            // happens here on refusal.
            if (CanAddCustomRole())
                CreateNew();
        }

        /// <summary>
        /// This is the click event for the Edit button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_07_10_02_editRole_Click(object sender, EventArgs e)
        {
            // Reloads the selected role into the editor, exactly as a selection change does.
            Edit();
        }

        /// <summary>
        /// This is the click event for the Delete button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_07_10_03_deleteRole_Click(object sender, EventArgs e)
        {
            DialogResult dresult = MessageBox.Show("Are you sure?", "Delete Role", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (dresult == DialogResult.OK)
            {
                // rolesBindingSource.Current is the RolesRow that Edit bound, so this looks up
                // users assigned to the role being shown.
                var description = this._role.GetUserDescriptionsInRole(((dsRoles.RolesRow)this.rolesBindingSource.Current).organizationId, ((dsRoles.RolesRow)this.rolesBindingSource.Current).RoleId);

                if (description.Any())
                {
                    // At most ten names are listed. For example, with 13 users the box shows the
                    // first 10 and then "+ 3 others". With exactly 10 there is no suffix.
                    MessageBox.Show("The following users must be removed from this role before deletion:" + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, description.Take(10)) + (description.Count() > 10 ? Environment.NewLine + Environment.NewLine + "+ " + (description.Count() - 10) + " others" : ""), "Delete role", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Mark the role for deletion
                    ((dsRoles.RolesRow)this.rolesBindingSource.Current).Delete();

                    //  Clear the entitlements from the grids
                    ClearGridPermissions(ultraGridBilliing);
                    // With every flag set to false, GetGridPermissions finds no "True" cell, so
                    // Save builds an empty permission set for the deleted role.
                    ClearGridPermissions(ultraGridListMaintenance);
                    ClearGridPermissions(ultraGridMaterials);
                    ClearGridPermissions(ultraGridPickTicketTransfers);
                    ClearGridPermissions(ultraGridPurchasingReceiving);
                    ClearGridPermissions(ultraGridReportsGraphs);
                    ClearGridPermissions(ultraGridServiceCalibration);
                    ClearGridPermissions(ultraGridTools);
                    ClearGridPermissions(ultraGridSystem);

                    // Save
                    if (Save(DataTableUpdateOrder.XrefThenRoles))
                    {
                        // Reload
                        this.ultraGrid1.Selected.Rows.Clear();
                        // After a successful delete, the first remaining role is selected and
                        // loaded so the editor no longer shows the deleted one.
                        this.ultraGrid1.Selected.Rows.Add(this.ultraGrid1.Rows.First());

                        Edit();
                    }
                }
            }
        }

        /// <summary>
        /// This is the event fired before the selected role changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraGrid1_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
        {
        }

        /// <summary>
        /// This is the event fired after the user changes the selected role
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Every selection change reloads the name box, enabled state and permission flags for
            // the newly selected role.
            Edit();
        }

        /// <summary>
        /// This is the click event for the Cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_07_10_02_cancel_Click(object sender, EventArgs e)
        {
            // Closes the host form without saving. Changes not yet saved are not pushed.
            if (Parent is Form)
            {
                ((Form)Parent).Close();
            }
        }

        #region Privates

        /// <summary>
        /// This method populates the grids with permission Ids from the database
        /// </summary>
        private void BuildGrids()
        {
            // Each grid gets the permission list for its module. Per the designer band, the
            // columns are recordId, permissionKey, description and moduleId, then the five flags
            // _view, _add, _edit, _delete and _execute at indices 4 to 8.
            ultraGridBilliing.DataSource = _role.GetRolePermissionIds(Module.BillingAndJobCosting);
            ultraGridListMaintenance.DataSource = _role.GetRolePermissionIds(Module.ListMaintenance);
            ultraGridMaterials.DataSource = _role.GetRolePermissionIds(Module.MaterialsAndConsumables);
            ultraGridPickTicketTransfers.DataSource = _role.GetRolePermissionIds(Module.PickTicketsAndTransfers);
            ultraGridPurchasingReceiving.DataSource = _role.GetRolePermissionIds(Module.PurchasingAndReceiving);
            ultraGridReportsGraphs.DataSource = _role.GetRolePermissionIds(Module.ReportsAndGraphs);
            ultraGridServiceCalibration.DataSource = _role.GetRolePermissionIds(Module.ServiceAndCalibration);
            ultraGridTools.DataSource = _role.GetRolePermissionIds(Module.ToolsAndEquipment);
            ultraGridSystem.DataSource = _role.GetRolePermissionIds(Module.System);

            // As bound, each flag value says whether that action applies to the permission at all.
            // DisableCells turns that into cell activation before any role's flags overwrite the
            // values.
            DisableCells(ultraGridBilliing.Rows);
            DisableCells(ultraGridListMaintenance.Rows);
            DisableCells(ultraGridMaterials.Rows);
            DisableCells(ultraGridPickTicketTransfers.Rows);
            DisableCells(ultraGridPurchasingReceiving.Rows);
            DisableCells(ultraGridReportsGraphs.Rows);
            DisableCells(ultraGridServiceCalibration.Rows);
            DisableCells(ultraGridTools.Rows);
            DisableCells(ultraGridSystem.Rows);
        }

        /// <summary>
        /// This method makes the cells flagged 'True' editable and clears them, and disables all other cells
        /// </summary>
        /// <param name="rows"></param>
        private void DisableCells(Infragistics.Win.UltraWinGrid.RowsCollection rows)
        {
            foreach (var row in rows)
            {
                // Starts at index 4 to skip the four data columns and visit only the five flag
                // cells. For example, a row where View is True and Delete is False ends with View
                // editable and unchecked, and Delete greyed out.
                for (int i = 4; i < row.Cells.Count; i++)
                {
                    // Compares the string form, so both a bool true and the string "True" match.
                    if (row.Cells[i].Value.ToString() == "True")
                    {
                        row.Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        row.Cells[i].Value = "False";
                    }
                    else
                        row.Cells[i].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
        }

        /// <summary>
        /// This method creates a new role and selects it in the grid
        /// </summary>
        private void CreateNew()
        {
            dsRoles.RolesRow roleRow = _dsRoles.Roles.NewRolesRow();
            // The name comes from the current row count. With 5 roles shown, the new role is named
            // "Role 6". Nothing checks that the name is unique.
            roleRow.Name = String.Format("Role {0}", (ultraGrid1.Rows.Count + 1).ToString());
            // Setting the user's org id makes this a custom role: IsCustomRole counts it and Edit
            // makes it editable.
            roleRow.organizationId = TWUser.Instance.OrgId;
            // A new Guid so that permission rows saved for this role can point at it before the
            // database has seen it.
            roleRow.RoleId = Guid.NewGuid();
            _dsRoles.Roles.AddRolesRow(roleRow);

            ultraGrid1.Selected.Rows.Clear();
            ultraGrid1.Selected.Rows.Add(ultraGrid1.Rows[ultraGrid1.Rows.Count - 1]);
        }

        /// <summary>
        /// This method edits the selected role in the grid
        /// </summary>
        private void Edit()
        {
            if (ultraGrid1.Selected.Rows.Count > 0)
            {
                // ultraGrid1 is bound to a DataTable, so each row's ListObject is a DataRowView
                // that wraps the typed RolesRow.
                dsRoles.RolesRow roleRow = (dsRoles.RolesRow)((DataRowView)ultraGrid1.Selected.Rows[0].ListObject).Row;

                // The Tag holds the RoleId of the role being edited. GetGridPermissions stamps it
                // on every permission row, and Save passes it to UpdateRolesXref.
                tbxSelectedRole.Tag = roleRow.RoleId;
                // Binding the source to this single row makes the name box read and write this
                // row's Name. It also makes it the Current row that the delete handler reads.
                rolesBindingSource.DataSource = roleRow;

                // Custom roles are enabled through TWUser.Instance.EnableControl rather than set
                // directly. Default roles, with a null organizationId, are forced read-only.
                if (!(roleRow.IsorganizationIdNull()))
                {
                    TWUser.Instance.EnableControl(ultraGridBilliing);
                    TWUser.Instance.EnableControl(ultraGridListMaintenance);
                    TWUser.Instance.EnableControl(ultraGridMaterials);
                    TWUser.Instance.EnableControl(ultraGridPickTicketTransfers);
                    TWUser.Instance.EnableControl(ultraGridPurchasingReceiving);
                    TWUser.Instance.EnableControl(ultraGridReportsGraphs);
                    TWUser.Instance.EnableControl(ultraGridServiceCalibration);
                    TWUser.Instance.EnableControl(ultraGridSystem);
                    TWUser.Instance.EnableControl(ultraGridTools);
                    TWUser.Instance.EnableControl(tbxSelectedRole);
                    TWUser.Instance.EnableControl(btnsaveRole);
                    TWUser.Instance.EnableControl(btndeleteRole);
                }
                else
                {
                    ultraGridBilliing.Enabled = false;
                    ultraGridListMaintenance.Enabled = false;
                    ultraGridMaterials.Enabled = false;
                    ultraGridPickTicketTransfers.Enabled = false;
                    ultraGridPurchasingReceiving.Enabled = false;
                    ultraGridReportsGraphs.Enabled = false;
                    ultraGridServiceCalibration.Enabled = false;
                    ultraGridSystem.Enabled = false;
                    ultraGridTools.Enabled = false;
                    tbxSelectedRole.Enabled = false;
                    btnsaveRole.Enabled = false;
                    btndeleteRole.Enabled = false;
                }

                // Flags are loaded for both kinds of role, so default roles still show their
                // permissions while disabled.
                LoadGridPermissions(roleRow.RoleId, Module.BillingAndJobCosting, ultraGridBilliing);
                LoadGridPermissions(roleRow.RoleId, Module.ListMaintenance, ultraGridListMaintenance);
                LoadGridPermissions(roleRow.RoleId, Module.MaterialsAndConsumables, ultraGridMaterials);
                LoadGridPermissions(roleRow.RoleId, Module.PickTicketsAndTransfers, ultraGridPickTicketTransfers);
                LoadGridPermissions(roleRow.RoleId, Module.PurchasingAndReceiving, ultraGridPurchasingReceiving);
                LoadGridPermissions(roleRow.RoleId, Module.ReportsAndGraphs, ultraGridReportsGraphs);
                LoadGridPermissions(roleRow.RoleId, Module.ServiceAndCalibration, ultraGridServiceCalibration);
                LoadGridPermissions(roleRow.RoleId, Module.System, ultraGridSystem);
                LoadGridPermissions(roleRow.RoleId, Module.ToolsAndEquipment, ultraGridTools);
            }
        }

        /// <summary>
        /// This methods sorts a given grid by description
        /// </summary>
        /// <param name="grid"></param>
        private void SortByDescriptionAscending(Infragistics.Win.UltraWinGrid.UltraGrid grid)
        {
            grid.Sort(new Dictionary<string, Infragistics.Win.UltraWinGrid.SortIndicator> { { "description", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending} });
        }

        /// <summary>
        /// This method loads a specific grid with the permissions of a given RoleId and Module
        /// </summary>
        /// <param name="roleId"></param>
        /// <param name="module"></param>
        /// <param name="ultraGrid"></param>
        private void LoadGridPermissions(Guid roleId, Module module, Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid)
        {
            // Reads the saved permission rows for this role within one module.
            dsRolePermissionXref _dsRolePermissionXref = _role.GetRolePermissionXref(roleId, module);

            // With no saved rows, every flag is cleared so the previous role's checks don't
            // remain.
            if (_dsRolePermissionXref.RolePermissionXref.Rows.Count > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    // Each row is reset first, so permissions the role lacks show unchecked
                    // instead of keeping the last role's values.
                    row.Cells["_view"].Value = false;
                    row.Cells["_add"].Value = false;
                    row.Cells["_edit"].Value = false;
                    row.Cells["_delete"].Value = false;
                    row.Cells["_execute"].Value = false;

                    foreach (dsRolePermissionXref.RolePermissionXrefRow _xrefRow in _dsRolePermissionXref.RolePermissionXref)
                    {
                        // Matches the saved permissionId against the grid row's recordId parsed as
                        // a Guid. The scan runs per grid row, and break stops at the first match.
                        if (_xrefRow.permissionId == new Guid(row.Cells["recordId"].Value.ToString()))
                        {
                            // Values are stored as their "True"/"False" text, which is the form
                            // GetGridPermissions and DisableCells compare against.
                            row.Cells["_view"].Value = _xrefRow._view.ToString();
                            row.Cells["_add"].Value = _xrefRow._add.ToString();
                            row.Cells["_edit"].Value = _xrefRow._edit.ToString();
                            row.Cells["_delete"].Value = _xrefRow._delete.ToString();
                            row.Cells["_execute"].Value = _xrefRow._execute.ToString();

                            break;
                        }
                    }
                }
            }
            else
                ClearGridPermissions(ultraGrid);
        }

        /// <summary>
        /// This method gets the permissions from a given grid and writes them to the roleXref typed table
        /// </summary>
        /// <param name="_dsXref"></param>
        /// <param name="ultraRows"></param>
        private void GetGridPermissions(dsRolePermissionXref _dsXref, Infragistics.Win.UltraWinGrid.RowsCollection ultraRows)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraRows)
            {
                // Any one checked flag produces a single permission row holding all five flags,
                // and break stops after that. For example, View and Edit checked give one row with
                // _view and _edit true and the other three false.
                for (int i = 4; i < row.Cells.Count; i++)
                {
                    if (row.Cells[i].Value.ToString() == "True")
                    {
                        dsRolePermissionXref.RolePermissionXrefRow _newXrefRow = _dsXref.RolePermissionXref.NewRolePermissionXrefRow();
                        _newXrefRow.permissionId = new Guid(row.Cells["recordId"].Value.ToString());
                        _newXrefRow.recordId = Guid.NewGuid();
                        // Every row is stamped with the role that Edit last loaded.
                        _newXrefRow.roleId = (Guid)tbxSelectedRole.Tag;
                        // bool.Parse accepts the bool values and the "True"/"False" strings that
                        // the grids hold; any other text would throw.
                        _newXrefRow._view = bool.Parse(row.Cells[4].Value.ToString());
                        _newXrefRow._add = bool.Parse(row.Cells[5].Value.ToString());
                        _newXrefRow._edit = bool.Parse(row.Cells[6].Value.ToString());
                        _newXrefRow._delete = bool.Parse(row.Cells[7].Value.ToString());
                        _newXrefRow._execute = bool.Parse(row.Cells[8].Value.ToString());
                        _dsXref.RolePermissionXref.AddRolePermissionXrefRow(_newXrefRow);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This method clears the entitlements in the given grid
        /// </summary>
        /// <param name="ultraGrid"></param>
        private void ClearGridPermissions(Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid)
        {
            //  Clear the entitlements
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
            {
                // Stores bool false, whose string form "False" is not picked up by
                // GetGridPermissions.
                row.Cells["_view"].Value = false;
                row.Cells["_add"].Value = false;
                row.Cells["_edit"].Value = false;
                row.Cells["_delete"].Value = false;
                row.Cells["_execute"].Value = false;
            }
        }

        /// <summary>
        /// This method copies the role info and entitlements from the grids into a dsRoles typed table
        /// and pushes it into the database
        /// </summary>
        /// <param name="updateOrder"></param>
        /// <returns></returns>
        private bool Save(DataTableUpdateOrder updateOrder)
        {
            bool success = true;
            // Empty copy of the Roles schema that holds default roles while they are out of the
            // table during the update.
            DataTable deleteTable = _dsRoles.Tables[0].Clone();

            try
            {
                FireStatusChange("Saving role...");
                // Status and progress are set here and reset in finally, whether or not the save
                // succeeds.
                FireProgressChange(50);

                // Get the permissions
                dsRolePermissionXref _dsXref = new dsRolePermissionXref();

                GetGridPermissions(_dsXref, ultraGridBilliing.Rows);
                GetGridPermissions(_dsXref, ultraGridListMaintenance.Rows);
                GetGridPermissions(_dsXref, ultraGridMaterials.Rows);
                GetGridPermissions(_dsXref, ultraGridPickTicketTransfers.Rows);
                GetGridPermissions(_dsXref, ultraGridPurchasingReceiving.Rows);
                GetGridPermissions(_dsXref, ultraGridReportsGraphs.Rows);
                GetGridPermissions(_dsXref, ultraGridServiceCalibration.Rows);
                GetGridPermissions(_dsXref, ultraGridTools.Rows);
                GetGridPermissions(_dsXref, ultraGridSystem.Rows);

                List<DataRow> rowsToMove = new List<DataRow>();
                foreach (DataRow _dr in _dsRoles.Tables[0].Rows)
                {
                    // Deleted rows are skipped, since reading a field of a deleted DataRow throws.
                    if (_dr.RowState != DataRowState.Deleted)
                        if (_dr["organizationId"].ToString() == string.Empty)
                        {
                            // A DBNull organizationId prints as an empty string, so this picks out
                            // the default roles. They are kept out of UpdateRoles.
                            rowsToMove.Add(_dr);
                            deleteTable.ImportRow(_dr);
                        }

                }

                // Rows are removed in a second loop, because removing them while enumerating the
                // same Rows collection would throw.
                foreach (DataRow _dr in rowsToMove)
                {
                    _dsRoles.Tables[0].Rows.Remove(_dr);
                }

                // Both branches send the same data and differ only in which table goes first.
                if (updateOrder == DataTableUpdateOrder.XrefThenRoles)
                {
                    _role.UpdateRolesXref(_dsXref, (Guid)tbxSelectedRole.Tag);
                    _role.UpdateRoles(_dsRoles);
                }
                else
                {
                    _role.UpdateRoles(_dsRoles);
                    _role.UpdateRolesXref(_dsXref, (Guid)tbxSelectedRole.Tag);
                }

                // Runs only after both updates return. It marks the remaining rows unchanged and
                // drops deleted rows from the table.
                _dsRoles.AcceptChanges();
            }
            catch (Exception err)
            {
                // success becomes false only on an exception, which is rethrown. Callers therefore
                // see either true or the exception.
                success = false;

                throw err;
            }
            finally
            {
                // Default roles are merged back in every case, so ultraGrid1 shows them again
                // after both success and failure.
                _dsRoles.Tables[0].Merge(deleteTable);

                FireStatusChange(string.Empty);
                FireProgressChange(0);
            }

            return success;
        }

        /// <summary>
        /// This method determines whether the add permission for a role is limited by the user's data contract and whether a limit has been indeed set
        /// </summary>
        /// <returns></returns>
        private bool CanAddCustomRole()
        {
            UserEntitlement userEnt = TWUser.Instance.GetEntitlement("RBAC");

            // No limit on the entitlement means custom roles are unlimited.
            if (userEnt.Limit == null)
            {
                return true;
            }

            int limit = (int)userEnt.Limit;
            int customCount = 0;
            
            foreach (var row in _dsRoles.Roles)
            {
                // Counts custom roles and refuses as soon as the count reaches the limit. For
                // example, with a limit of 3, three existing custom roles hit 3 >= 3 and adding is
                // refused, while two are allowed to add a third. With a limit of 0 and no custom
                // roles, the loop never reaches the check, so adding is allowed.
                if (IsCustomRole(row) && (++customCount >= limit))
                {
                    MessageBox.Show(this, "Your product plan limits the number of custom" +
                                         string.Format(" user roles to {0}. Please contact your", limit) +
                                         " " + TWUser.Instance.OrgName +
                                         " ValvoTo administrator to explore using additional roles.", userEnt.ProductTier,
                                         MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// This method determines whether a role is a custom role (which is indeed counted against any company/organization level limit) or a default role (which has a null organizationId)
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool IsCustomRole(DataRow row)
        {
            // The deleted-state test comes first because reading a field of a deleted row throws.
            // A DBNull organizationId prints as empty, so default roles return false.
            return row.RowState != DataRowState.Deleted && !row["organizationId"].ToString().Equals(string.Empty);
        }

        #endregion
    }
}
