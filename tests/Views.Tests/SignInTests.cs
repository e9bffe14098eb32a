/*
 * These xUnit tests drive the shell's login pane through a CloudSession, which each test creates
 * in a using block so it is disposed at the end. A test loads the shell module, signs in by typing
 * into the login control or by calling SignIn, then checks the workspace's smart parts, the
 * messages the session recorded and the cloud store's records. Dialog handlers from WillAct and
 * answers from WillAnswer are registered before the step that raises them. The Cloud collection
 * keeps xUnit from running these tests in parallel with the others in that collection.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Dashboards;
using GARMEVIO.Enterprise.Views.Login;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Users.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    /// <summary>Sign-in on the shell's login pane against the seeded org: the user, an unpaid plan, a wrong password, a changed one, the admin at the licence limit.</summary>
    [Collection("Cloud")]
    public class SignInTests
    {
        [Fact]
        public void SeededUserLandsOnTheNavigatorAndTheSystemDashboard()
        {
            using (var session = new CloudSession())
            {
                // The shell module must be loaded before the login control exists, or the Single()
                // below throws.
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                CloudSession.Type(session.Workspace.SmartParts.OfType<ctrLogin>().Single(), CloudSession.Email, CloudSession.Password);

                // The dashboard appears only after sign-in finishes, so this polls instead of
                // asserting at once.
                CloudSession.WaitUntil(() => session.Workspace.SmartParts.OfType<CtrDashboardContainer>().Any());
                Assert.Single(session.Workspace.SmartParts.OfType<ctrExplorerBar>());
                // No message was recorded, so the sign-in raised no prompt.
                Assert.Empty(session.Messages);
                // The org's theme names the product, its home page is on this machine, its tier is the product's first.
                var user = GARMEVIO.Enterprise.Business.TWUser.Instance;
                Assert.Equal(("ValvoTo", "ValvoTo Essentials"), (user.DesktopToolBarTitle, user.OrgProductTier));
                // The trailing colon requires a port after the host name.
                Assert.StartsWith("http://" + System.Environment.MachineName + ":", user.DesktopHomepageUrl);
            }
        }

        [Fact]
        public void AnOrgThatPaidForNothingStopsAtTheProgramsPlanMessage()
        {
            using (var session = new CloudSession())
            {
                // The predicate matches every record, so all entitlements are gone before the
                // shell loads.
                session.Cloud.Store.Remove(CloudApi.Store.BucketOf(typeof(UserEntitlementDto)), e => true);
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                CloudSession.Type(session.Workspace.SmartParts.OfType<ctrLogin>().Single(), CloudSession.Email, CloudSession.Password);
                CloudSession.WaitUntil(() => session.Workspace.SmartParts.OfType<ctrExplorerBar>().Any());

                // Only a button tagged with an explorer bar group and titled "Tools…" is clicked,
                // and that raises the plan message.
                CloudSession.Buttons(session.Workspace.SmartParts.OfType<ctrExplorerBar>().Single())
                    .First(b => b.Tag is Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup && b.Text.StartsWith("Tools")).PerformClick();

                Assert.StartsWith("Your product plan does not entitle you to use Tools & Equipment.", session.Messages.Single());
            }
        }

        [Fact]
        public void WrongPasswordGetsTheProgramsOwnMessage()
        {
            using (var session = new CloudSession())
            {
                // The shell is not loaded here; SignIn's result carries the program's message
                // directly.
                Assert.Equal("Email or Password is incorrect", session.SignIn(CloudSession.Email, "guess").Message);
            }
        }

        [Fact]
        public void ChangedPasswordIsTheOneTheNextSignInTakes()
        {
            using (var session = new CloudSession())
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // Registered before Navigate opens the dialog, so the handler fills it in when it
                // appears.
                session.WillAct("Change Password", dialog =>
                {
                    foreach (var box in new[] { "tbPasswordNew1", "tbPasswordNew2" }.Select(name => dialog.Controls.Find(name, true).Single()))
                    {
                        box.Text = "longer-secret";
                        // Setting Text raises no key events, so the protected OnKeyUp is invoked
                        // by reflection to run the dialog's key-up handling.
                        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.T) });
                    }
                    CloudSession.Press(dialog, "Submit");
                });

                ShellWorkItem.Instance.Navigate("sec_07_20_04_ChangePassword");

                // The recorded messages are the dialog's title followed by its confirmation.
                Assert.Equal(new[] { "Change Password", "The password for Ann Lee has been changed." }, session.Messages);
                Assert.Equal("Email or Password is incorrect", session.SignIn(CloudSession.Email, CloudSession.Password).Message);
                // An empty message means the new password was accepted.
                Assert.Equal("", session.SignIn(CloudSession.Email, "longer-secret").Message);
            }
        }

        [Fact]
        public void AdminAtTheLicenceLimitEndsTheChosenSessionAndIsSignedOut()
        {
            using (var session = new CloudSession())
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // Two Yes answers are queued for the prompts this sign-in raises.
                session.WillAnswer("Yes", "Yes");
                session.WillAct("Active Sessions", dialog =>
                {
                    var sessions = (UltraGrid)dialog.Controls.Find("grdSessions", true).Single();
                    // Selects the seeded user's session, the one to be ended.
                    sessions.ActiveRow = sessions.Rows.Single(r => ((SessionViewDto)r.ListObject).UserEmail == CloudSession.Email);
                    CloudSession.Press(dialog, "End Session");
                    // Closing the dialog lets the admin's sign-in continue.
                    dialog.Close();
                });

                CloudSession.Type(session.Workspace.SmartParts.OfType<ctrLogin>().Single(), CloudSession.AdminEmail, CloudSession.Password);

                Assert.StartsWith("The number of concurrent users for this organization is at the licensed limit.", session.Messages[0]);
                // Skip(1) drops the licence-limit message, leaving the dialog's title and the
                // end-session question.
                Assert.Equal(new[] { "Active Sessions", "End the session of Ann Lee on " + System.Environment.MachineName + "?" }, session.Messages.Skip(1));
                // Every stored session ends up flagged Deleted.
                Assert.All(session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(SessionDto))), s => Assert.True((bool)s["Deleted"]));
                // No navigator is shown, so the admin was signed out rather than let in.
                Assert.Empty(session.Workspace.SmartParts.OfType<ctrExplorerBar>());
            }
        }
    }
}
