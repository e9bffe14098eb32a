using System.Linq;
using System.Windows.Forms;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinExplorerBar;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class DashboardsTests
    {
        [Fact]
        public void FavoritesConfiguredAreShownByTheDashboardAgain()
        {
            using (var session = new CloudSession("00_15", "00_10"))
            {
                var content = new ctrFavoritesContent(Module.System);
                session.Shell.Controls.Add(content);
                var chosen = new[] { "Browse Tool Models", "Browse Tools" };
                session.WillAct("Favorites Manager", dialog =>
                {
                    var offered = (ListBox)dialog.Controls.Find("lbxMain", true).Single();
                    foreach (var name in chosen)
                    {
                        offered.SelectedItem = offered.Items.Cast<FavoriteListItem>().First(i => i.Name == name);
                        CloudSession.Press(dialog, "\u00ae");
                    }
                    CloudSession.Press(dialog, "OK");
                });
                content.ShowConfigureDialog();

                // As the dashboard of the next sign-in: a new section, read from the cloud.
                var again = new ctrFavoritesContent(Module.System);
                session.Shell.Controls.Add(again);
                again.RefreshContent();

                Assert.Equal(chosen, again.Controls.Find("pnlFlowLayout", true).Single().Controls.Cast<Control>().Select(c => c.Text));
            }
        }

        [Fact]
        public void NavigatorShowsTheCustomReportsOfAnOrgWhoseFlagIsSet()
        {
            using (var session = new CloudSession("05_50", "05_60"))
            {
                // As the stand-in's operator sets it (README), with the cloud's own command.
                var url = new ApiUrl();
                url.UpdateUrl(session.Cloud.Url);
                new FlagsServiceRemote(url, new ApiAuthToken()).SetFlag(session.User.OrgId, LicenseSources.Desktop, "ShowCustomReports", "Custom reports", false, true);

                var shell = session.Root.WorkItems.AddNew<ShellWorkItem>("ShellWorkItem");
                var navigator = CabManager.Show<ctrExplorerBar>(shell, session.Workspace, "ctrExplorerBar", "Navigator", DockedLocation.DockedLeft);

                var reporting = ((UltraExplorerBar)navigator.Controls.Find("explorerBar", true).Single()).Groups["Reporting"];
                Assert.Equal(new[] { "Reports", "Custom Reports", "Scheduled Reports" }, reporting.Items.Cast<UltraExplorerBarItem>().Select(i => i.Text).Where(t => t.Contains("Reports")));
            }
        }
    }
}
