/*
 * Tests how the shell module, the shell WorkItem and navigation place views into the session's
 * dock workspace and shell form. Most tests load ShellModuleInit in the root WorkItem, which makes
 * ShellWorkItem.Instance available, and then open screens through navigation or a dashboard
 * WorkItem's ChangeNavigation. The dialog test instead opens three windows in turn, and WillAct
 * handlers queued beforehand record their rectangles. The asserts check parent WorkItems, hosting
 * forms, widths, and that dialogs and their buttons stay in view.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Administration.RecyclingBin;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Dashboards;
using GARMEVIO.Enterprise.Views.Login;
using GARMEVIO.Enterprise.Views.LowLevelBrowser;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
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

                // Loading the module made the shell WorkItem a child of the session's root
                // WorkItem.
                Assert.Same(session.Root, ShellWorkItem.Instance.Parent);
                var login = Assert.Single(session.Workspace.SmartParts.OfType<ctrLogin>());
                // FindForm returns the shell form, so the login pane is hosted in the shell and
                // not in a window of its own.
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
                // The dashboard WorkItem is added under the shell WorkItem. Its ChangeNavigation
                // is the only trigger, so a low-level browser appearing shows that the request
                // reached the shell.
                var dashboards = ShellWorkItem.Instance.WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");

                dashboards.ChangeNavigation("sec_00_55_00_ViewLowLevels");

                var browser = Assert.Single(session.Workspace.SmartParts.OfType<ctrLowLevelBrowser>());
                Assert.Same(session.Shell, browser.FindForm());
            }
        }

        [Fact]
        public void ScreenOpensAcrossTheShellBesideTheNavigatorWithItsIdsHidden()
        {
            using (var session = new CloudSession())
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // The navigator is docked left first, so the screen opened next has to share the
                // width with it.
                var navigator = CabManager.Show<ctrExplorerBar>(ShellWorkItem.Instance, session.Workspace, "ctrExplorerBar", "Navigator", DockedLocation.DockedLeft);

                ShellWorkItem.Instance.Navigate("sec_00_46_00_RecycleBin");

                // Docked right in the screens' tab group, it takes the width the navigator leaves.
                var bin = Assert.Single(session.Workspace.SmartParts.OfType<ctrRecycleBin>());
                // The bin's width must be at most the client width minus the navigator's width,
                // and no more than 30 pixels less. With a 1024 client and a 200 navigator, that
                // allows 794 to 824.
                Assert.InRange(bin.Width, session.Shell.ClientSize.Width - navigator.Width - 30, session.Shell.ClientSize.Width - navigator.Width);
                var columns = ((UltraGrid)bin.Controls.Find("grdRecycleBin", true).Single()).DisplayLayout.Bands[0].Columns;
                Assert.True(columns["RecycleBinId"].Hidden);
                Assert.False(columns["Description"].Hidden);
            }
        }

        [Fact]
        public void DialogsOpenWithinTheScreenWithTheirButtonsInView()
        {
            using (var session = new CloudSession())
            {
                // Filled in order: the OK button, the dialog's client area, the tool browser
                // window, and the template editor window.
                var shown = new System.Collections.Generic.List<Rectangle>();
                // A list box's <Browse...> dialog: its OK button within the dialog.
                session.WillAct("Vendors", dialog =>
                {
                    var ok = dialog.Controls.Find("btnOk", true).Single();
                    // Maps the OK button's client area through screen coordinates into the
                    // dialog's client coordinates, so it can be compared with the client rectangle
                    // added next.
                    shown.Add(dialog.RectangleToClient(ok.RectangleToScreen(ok.ClientRectangle)));
                    shown.Add(new Rectangle(Point.Empty, dialog.ClientSize));
                    CloudSession.Press(dialog, "Cancel");
                });
                var vendors = new ListSearchComboBox { SearchProvider = new ListSearchProvider(ListType.Vendors) };
                session.Shell.Controls.Add(vendors);
                // ShowBrowser is non-public, so reflection calls it the way the <Browse...> entry
                // would.
                typeof(ListSearchComboBox).GetMethod("ShowBrowser", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(vendors, null);
                // The tool browser a kit adds tools from: its window (asked as wide as the browser) within the screen.
                session.WillAct("Tool Browser", window =>
                {
                    shown.Add(window.Bounds);
                    window.Close();
                });
                // The handler above records the popup's Bounds.
                session.Root.WorkItems.AddNew<ToolBrowserWorkItem>("ToolBrowserWorkItem").ShowPopup(session.Workspace, null);
                // Billing > Export Templates > New Summary: the template editor over the templates list.
                session.WillAct("Export Templates", list =>
                {
                    ((Button)list.Controls.Find("btnNewSummary", true).Single()).PerformClick();
                    list.Close();
                });
                // The editor opens from inside the list's handler, so its WillAct must already be
                // queued when ShowDialog starts the chain.
                session.WillAct("Summary Export Template", editor =>
                {
                    shown.Add(editor.Bounds);
                    editor.Close();
                });
                new GARMEVIO.Enterprise.Views.Billing.Export.ctrExportLayoutsList().ShowDialog();

                Assert.Equal(4, shown.Count);
                // The message argument prints both rectangles when the button falls outside the
                // dialog.
                Assert.True(shown[1].Contains(shown[0]), shown[0] + " outside " + shown[1]);
                // WorkingArea leaves out the taskbar, so a window that is partly under it fails
                // the check.
                Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(shown[2]), shown[2].ToString());
                Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(shown[3]), shown[3].ToString());
            }
        }
    }
}
