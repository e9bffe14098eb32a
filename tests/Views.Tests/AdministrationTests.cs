/*
 * UI tests of role administration and user preferences. One test stores a role directly in the
 * cloud and ticks one right on a seeded permission. It then reads the dataset that the client sent
 * when saving. Another adds a role through the Roles Management dialog, opened by shell
 * navigation, and reopens the dialog to read the new role back. The third saves two preference
 * flags through the preferences data service resolved from the container and reads them back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Administration.Roles;
using GARMEVIO.Users.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class AdministrationTests
    {
        [Fact]
        public void RoleSavesTheRightsCheckedForItsPermissions()
        {
            using (var session = new CloudSession("07_10"))
            {
                // The role is put straight into the cloud store under the session user's org, so
                // the roles view lists it without the UI creating it.
                var crew = new RoleDto { RoleId = Guid.NewGuid(), OrgId = session.User.OrgId, Name = "Yard crew" };
                session.Cloud.Store.Put(crew);
                // Reads every stored role-permission record and picks the one with key "00_35";
                // its RecordId identifies the grid row whose right is ticked.
                var transfers = session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(RolePermissionDto))).Select(p => p.ToObject<RolePermissionDto>()).Single(p => p.PermissionKey == "00_35");
                var roles = session.Root.WorkItems.AddNew<RoleWorkItem>("RoleWorkItem");
                roles.Show(session.Workspace);
                var view = session.Workspace.SmartParts.OfType<ctrUserRoles>().Single();

                ((UltraGrid)view.Controls.Find("ultraGrid1", true).Single()).Rows.Single(r => (Guid)r.Cells["RoleId"].Value == crew.RoleId).Selected = true;
                var permission = ((UltraGrid)view.Controls.Find("ultraGridPickTicketTransfers", true).Single()).Rows.Single(r => (Guid)r.Cells["recordId"].Value == transfers.RecordId);
                // Only _execute is ticked, so the row sent must carry _view false and _execute
                // true.
                permission.Cells["_execute"].Value = true;
                ((Button)view.Controls.Find("btnsaveRole", true).Single()).PerformClick();

                // Last takes the most recent UpdateRolePermissions call; Single requires exactly
                // one RolePermissionXref row in its ds argument.
                var xref = session.Cloud.Sent("UserPermissionsService/UpdateRolePermissions").Last().DataSetArg("ds").Tables["RolePermissionXref"].Rows.Cast<DataRow>().Single();
                Assert.Equal(crew.RoleId, xref["roleId"]);
                Assert.Equal(transfers.RecordId, xref["permissionId"]);
                Assert.Equal(false, xref["_view"]);
                Assert.Equal(true, xref["_execute"]);
            }
        }

        [Fact]
        public void ConfigureUserRolesShowsTheSeededRoleAndAddsARoleWhoseRightsComeBack()
        {
            using (var session = new CloudSession())
            {
                session.Root.Items.AddNew<GARMEVIO.Enterprise.Views.CAB.ShellModuleInit>().Load();
                // Selects the named role in the dialog's role grid and returns the Tools row's
                // _view cell as text, so "True" means that role may view tools.
                string RightToViewTools(Form dialog, string role)
                {
                    ((UltraGrid)dialog.Controls.Find("ultraGrid1", true).Single()).Rows.Single(r => (string)r.Cells["Name"].Value == role).Selected = true;
                    return ((UltraGrid)dialog.Controls.Find("ultraGridTools", true).Single()).Rows.Single(r => (string)r.Cells["description"].Value == "Tools").Cells["_view"].Value.ToString();
                }
                var rights = new System.Collections.Generic.List<string>();
                // Both dialog actions are registered before the Navigate calls that open the
                // dialog. The first records the seeded Manager role's right, then adds a role with
                // the Tools view right and saves it.
                session.WillAct("Roles Management", dialog =>
                {
                    rights.Add(RightToViewTools(dialog, "Manager"));
                    // The role created by Add is looked up by the name "Role 2" on the second
                    // visit.
                    CloudSession.Press(dialog, "Add");
                    ((UltraGrid)dialog.Controls.Find("ultraGridTools", true).Single()).Rows.Single(r => (string)r.Cells["description"].Value == "Tools").Cells["_view"].Value = "True";
                    CloudSession.Press(dialog, "Save");
                });
                // The same navigation runs twice, and each run opens the dialog once and consumes
                // the next registered action.
                GARMEVIO.Enterprise.Views.CAB.ShellWorkItem.Instance.Navigate("sec_07_10_00_ViewRoles");
                session.WillAct("Roles Management", dialog =>
                {
                    rights.Add(RightToViewTools(dialog, "Role 2"));
                    dialog.Close();
                });
                GARMEVIO.Enterprise.Views.CAB.ShellWorkItem.Instance.Navigate("sec_07_10_00_ViewRoles");

                Assert.Equal(new[] { "True", "True" }, rights);
            }
        }

        [Fact]
        public void UserPreferencesOpenWithNoneSetAndKeepWhatIsSaved()
        {
            using (var session = new CloudSession())
            {
                var preferences = ValvoTo.Ioc.Resolve<GARMEVIO.Enterprise.Data.Interfaces.IUserPreferencesDataService>();
                var first = preferences.GetUserPreferences(session.User.OrgId, session.User.Id);
                // A user with nothing saved starts with both flags false.
                Assert.False(first.Notification.WorkOrderCreated || first.User.AutoCheckExpressCheckInLines);

                // Both flags are set in one assignment and saved; reading again must return both
                // as true, so the save stored them rather than only changing the object in memory.
                first.Notification.WorkOrderCreated = first.User.AutoCheckExpressCheckInLines = true;
                preferences.SaveUserPreferences(session.User.OrgId, first);

                var again = preferences.GetUserPreferences(session.User.OrgId, session.User.Id);
                Assert.True(again.Notification.WorkOrderCreated && again.User.AutoCheckExpressCheckInLines);
            }
        }
    }
}
