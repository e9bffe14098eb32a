using System.Linq;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Dashboards;
using GARMEVIO.Enterprise.Views.Login;
using GARMEVIO.Enterprise.Views.LowLevelBrowser;
using Xunit;

namespace Views.Tests
{
    /// <summary>The Composite UI stand-in as the shell uses it: the module, the shell WorkItem and the event broker.</summary>
    [Collection("Cloud")]
    public class StandInShellTests
    {
        [Fact]
        public void ShellModuleLoadsTheShellWorkItemWhichShowsTheLoginPaneInTheDockWorkspace()
        {
            using (var session = new CloudSession("00_55"))
            {
                // As the shell application loads the module of ProfileCatalog.xml: built in the root WorkItem, then loaded.
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                Assert.Same(session.Root, ShellWorkItem.Instance.Parent);
                var login = Assert.Single(session.Workspace.SmartParts.OfType<ctrLogin>());
                Assert.Same(session.Shell, login.FindForm());
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void DashboardsNavigationTopicReachesTheShellWhichOpensTheScreen()
        {
            using (var session = new CloudSession("00_55"))
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                var dashboards = ShellWorkItem.Instance.WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");

                dashboards.ChangeNavigation("sec_00_55_00_ViewLowLevels");

                var browser = Assert.Single(session.Workspace.SmartParts.OfType<ctrLowLevelBrowser>());
                Assert.Same(session.Shell, browser.FindForm());
            }
        }
    }
}
