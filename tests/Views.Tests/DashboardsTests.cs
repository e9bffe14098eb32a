/*
 * Tests the dashboard sections against a CloudSession. Favorites are saved through the Favorites
 * Manager and read back by a new section, the materials dashboard's gauge, KPIs and chart are
 * computed from seeded stock, the service Message Center links to open work orders, and the
 * navigator shows custom reports once an org flag is set. Modal dialogs are handled by registering
 * WillAct or WillAnswer before the call that opens them, because that call does not return until
 * the dialog closes. Load and Nested are internal so that other test classes can reuse them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Views.Dashboards;
using GARMEVIO.Enterprise.Views.Dashboards.Sections;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi;
using GARMEVIO.Enterprise.Views.Service;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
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
                // A favorites section for the System module, added to the shown Shell form.
                var content = new ctrFavoritesContent(Module.System);
                session.Shell.Controls.Add(content);
                var chosen = new[] { "Browse Tool Models", "Browse Tools" };
                // The act is registered first because ShowConfigureDialog opens the manager
                // modally and blocks until the act closes it.
                session.WillAct("Favorites Manager", dialog =>
                {
                    var offered = (ListBox)dialog.Controls.Find("lbxMain", true).Single();
                    foreach (var name in chosen)
                    {
                        // First throws if the manager offers no favorite of that name, and the
                        // act's failure is then rethrown when the session is disposed.
                        offered.SelectedItem = offered.Items.Cast<FavoriteListItem>().First(i => i.Name == name);
                        // The button is pressed once for each name, which adds them in the order
                        // of chosen; the later Assert.Equal compares that order.
                        CloudSession.Press(dialog, "\u00ae");
                    }
                    // OK saves the choice to the cloud, so the section created below can read it
                    // back.
                    CloudSession.Press(dialog, "OK");
                });
                content.ShowConfigureDialog();

                // As the dashboard of the next sign-in: a new section, read from the cloud.
                var again = new ctrFavoritesContent(Module.System);
                session.Shell.Controls.Add(again);
                again.RefreshContent();

                // The panel's child controls are compared in order against chosen, one control per
                // favorite.
                Assert.Equal(chosen, again.Controls.Find("pnlFlowLayout", true).Single().Controls.Cast<Control>().Select(c => c.Text));

                // Browse Tools picked again: still shown once.
                session.WillAct("Favorites Manager", dialog =>
                {
                    var offered = (ListBox)dialog.Controls.Find("lbxMain", true).Single();
                    // Browse Tools is picked again although it is already chosen; the assertion
                    // below checks that it is not doubled.
                    offered.SelectedItem = offered.Items.Cast<FavoriteListItem>().First(i => i.Name == "Browse Tools");
                    CloudSession.Press(dialog, "\u00ae");
                    CloudSession.Press(dialog, "OK");
                });
                again.ShowConfigureDialog();
                again.RefreshContent();
                Assert.Equal(chosen, again.Controls.Find("pnlFlowLayout", true).Single().Controls.Cast<Control>().Select(c => c.Text));

                // Browse Tool Models saved under a key the catalogue no longer holds: left out of the dashboard and the manager.
                foreach (System.Data.DataRow row in session.Cloud.Store.DataSet("FavoritesService.Favorite").Tables[0].Rows.Cast<System.Data.DataRow>().Where(r => Equals(r["navKey"], 1)))
                    row["navKey"] = 9999;
                again.RefreshContent();
                Assert.Equal(new[] { "Browse Tools" }, again.Controls.Find("pnlFlowLayout", true).Single().Controls.Cast<Control>().Select(c => c.Text));
                // The act captures the list; if the dialog never showed, listed stays null and the
                // assertion fails.
                string[] listed = null;
                session.WillAct("Favorites Manager", dialog =>
                {
                    listed = ((ListBox)dialog.Controls.Find("lbxSelected", true).Single()).Items.Cast<FavoriteListItem>().Select(i => i.Name).ToArray();
                    // Cancel closes the manager without saving, so only the listing is observed.
                    CloudSession.Press(dialog, "Cancel");
                });
                again.ShowConfigureDialog();
                Assert.Equal(new[] { "Browse Tools" }, listed);
            }
        }

        [Fact]
        public void MaterialsDashboardValuesTheStockHeldInAndOutAtItsAverageCost()
        {
            using (var session = new CloudSession("00_25"))
            {
                // Rags: 6 at the yard, 2 out at a job site it owns, 2.50 each on average there.
                var rags = new ModelDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "M-1", Description = "Rags", ItemType = 'M' };
                // The item is the stock unit of model rags; inventory keys and transactions refer
                // to it, while the average cost refers to the model.
                var item = new ItemDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, MasterId = rags.Id, Number = "M-1" };
                // The site's StockpointId is the yard, so its 2 units count as the yard's stock
                // that is out.
                var site = new EntityDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, EntityType = "L", Number = "NORTH", Description = "North site", IsStockpoint = false, StockpointId = session.Yard.Id };
                session.Cloud.Store.Put(rags);
                session.Cloud.Store.Put(item);
                session.Cloud.Store.Put(site);
                // The average cost of 2.5 is set for the model at the yard, and the KPIs below
                // multiply it: (6 + 2) × 2.5 = 20 in total, 6 × 2.5 = 15 in stock, 2 × 2.5 = 5
                // out.
                session.Cloud.Store.Put(new GARMEVIO.Stock.Contracts.StockpointData { RecordId = Guid.NewGuid(), OrgId = session.User.OrgId, ModelId = rags.Id, StockpointId = session.Yard.Id, AverageCost = 2.5m });
                foreach (var held in new[] { (Place: session.Yard.Id, Quantity: 6), (Place: site.Id, Quantity: 2) })
                {
                    // Each holding gets its own key (place, item, the yard as stockpoint), and its
                    // quantity is then given by a transaction on that key.
                    var key = new InventoryKey(held.Place, item.Id, session.Yard.Id) { InventoryKeyId = Guid.NewGuid() };
                    session.Cloud.Store.Put(key);
                    session.Cloud.Store.Put(new InvTransaction { Id = Guid.NewGuid(), OrgId = session.User.OrgId, InvKeyId = key.InventoryKeyId.Value, Quantity = held.Quantity, CreatedOn = DateTime.UtcNow, TypeId = 1 });
                }
                var dashboard = new ctrMaterialsDashboard();
                session.Shell.Controls.Add(dashboard);

                // Each section is loaded in turn; Load waits for one to finish before clicking the
                // next.
                Load(dashboard, "DashboardSectionTopRight", "DashboardSectionKpi", "DashboardSectionLeft");

                var gauge = Nested(dashboard).OfType<Dundas.Gauges.WinControl.GaugeContainer>().Single();
                Assert.Equal(25d, gauge.CircularGauges[0].Pointers[0].Value);
                // ToDictionary throws if two KPIs share an indicator name.
                var kpis = Nested(dashboard).OfType<ListView>().Single().Items.Cast<Kpi>().ToDictionary(k => k.Indicator, k => k.Current);
                Assert.Equal(20m, kpis["Total Material Value"]);
                Assert.Equal(15m, kpis["Materials In Stock"]);
                Assert.Equal(5m, kpis["Materials Out"]);
                Assert.Equal(0m, kpis["Materials Shrinkage"]);
                // In Stock By Assignment: a bar labelled with each place's name.
                var points = Nested(dashboard.Controls.Find("DashboardSectionLeft", true).Single()).OfType<Dundas.Charting.WinControl.Chart>().Single().Series[0].Points;
                // The bars are read through a non-public Points property on the chart's point
                // collection.
                var bars = (System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<object, double>>)points.GetType().GetProperty("Points", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(points);
                // The labels are ordered before comparing, so the chart's own bar order does not
                // matter; Main is the name the yard is shown under.
                Assert.Equal(new object[] { "Main", "North site" }, bars.Select(b => b.Key).OrderBy(k => k));
            }
        }

        /// <summary>Each section's Load (or Refresh), as the user clicks it.</summary>
        internal static void Load(Control dashboard, params string[] sections)
        {
            // The cast throws if the control found by that name is not a dashboard section.
            foreach (var section in sections.Select(n => (CtrDashboardSection)dashboard.Controls.Find(n, true).Single()))
            {
                // Both Load and Refresh are accepted, so a section that was already loaded can be
                // loaded again, as Message() does.
                var load = section.Controls.OfType<Control>().SelectMany(Nested).OfType<LinkLabel>().Single(l => l.Text == "Load" || l.Text == "Refresh");
                Click(load);
                // The section counts as loaded once its link reads Refresh and is enabled again
                // after the background work.
                CloudSession.WaitUntil(() => section.RefreshLinkText == "Refresh" && load.Enabled);
            }
        }

        /// <summary>
        /// Calls the protected OnLinkClicked through reflection with the first link, raising
        /// LinkClicked as a user's click would.
        /// </summary>
        private static void Click(LinkLabel link) =>
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

        /// <summary>
        /// Returns the control itself followed by all its descendants, depth first.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Control> Nested(Control control) =>
            new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Nested));

        [Fact]
        public void MessageCenterTellsOfToolsNeedingServiceWhileTheirWorkOrderIsOpenAndItsLinkOpensTheOpenOrders()
        {
            using (var session = new CloudSession("01_10"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // A work order of the tool saved open.
                var order = ServiceTests.NewOrder(session, "T-1");
                order.Controls.Find("cbxSRequestDescription", true).Single().Text = "Drill service";
                ((ComboBox)order.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
                // Both answers are queued before the save click because the save brings up a Save
                // Work Order dialog and a message box modally.
                session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
                session.WillAnswer("No");
                CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");

                // The Service dashboard's Message Center, loaded: its message opens the Work Order Browser on the open orders.
                ShellWorkItem.Instance.Navigate("S_And_C");
                var dashboard = session.Workspace.SmartParts.OfType<CtrDashboardContainer>().Single();
                // Reloads the Message Center on every call, so the second call sees the state
                // after the order is closed; SingleOrDefault returns null when the message is
                // gone.
                LinkLabel Message()
                {
                    Load(dashboard, "DashboardSectionMessageCenter");
                    return Nested(dashboard).OfType<LinkLabel>().SingleOrDefault(l => l.Text == "There are tools needing to be serviced");
                }
                Click(Message());
                var orders = session.Workspace.SmartParts.OfType<ctrWorkOrdersBrowser>().Single();
                var found = Inventory.All(orders).OfType<UltraGrid>().First();
                // Convert.ToString makes the compare hold whatever type the number cell stores.
                Assert.Equal(order.Controls.Find("tbxWorkOrderNumber", true).Single().Text, Convert.ToString(found.Rows.Single().Cells["number"].Value));

                // Reopened from there and closed: told of no more.
                found.ActiveRow = found.Rows.Single();
                CloudSession.Click(orders, "sec_01_10_00_WViewWorkOrder");
                session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
                // Yes this time, where the first save was answered No.
                session.WillAnswer("Yes");
                // Last picks the order view just opened, since the first order view is still in
                // the workspace.
                CloudSession.Click(session.Workspace.SmartParts.OfType<ctrWorkOrder>().Last(), "sec_01_10_04_WSaveWorkOrder");
                Assert.Null(Message());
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
                // The flag is set through the client remote on the fake cloud's URL before the
                // navigator is built, so the navigator reads it; the session cleared the flags
                // cache when it started.
                new FlagsServiceRemote(url, new ApiAuthToken()).SetFlag(session.User.OrgId, LicenseSources.Desktop, "ShowCustomReports", "Custom reports", false, true);

                var shell = session.Root.WorkItems.AddNew<ShellWorkItem>("ShellWorkItem");
                var navigator = CabManager.Show<ctrExplorerBar>(shell, session.Workspace, "ctrExplorerBar", "Navigator", DockedLocation.DockedLeft);

                var reporting = ((UltraExplorerBar)navigator.Controls.Find("explorerBar", true).Single()).Groups["Reporting"];
                // Only items whose text contains Reports are kept, so other entries in the group
                // do not matter, but the order of these three does.
                Assert.Equal(new[] { "Reports", "Custom Reports", "Scheduled Reports" }, reporting.Items.Cast<UltraExplorerBarItem>().Select(i => i.Text).Where(t => t.Contains("Reports")));
            }
        }
    }
}
