/*
 * End-to-end tests of the transfer ticket view, driven through a CloudSession fixture. Each test
 * seeds stockpoints, tools or material into the session's store and loads the shell module. It
 * then navigates to views by section key, fills controls found by name, and clicks their actions.
 * Prompts and popups that a click raises must be queued with WillAnswer or WillAct before that
 * click. Results are checked in the browsers afterwards, where Located reduces a grid row to its
 * assigned-to text and quantity. All tests share the "Cloud" xUnit collection, so xUnit runs them
 * one after another rather than in parallel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Transfers;
using GARMEVIO.Enterprise.Views.OrgTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.Utility;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class TransfersTests
    {
        /// <summary>
        /// Transfers a tool and 4 units of material from the user's stockpoint to a child
        /// stockpoint. It then checks the ticket list, the remaining stock, and what the browsers
        /// show when filtered or pinned to the child.
        /// </summary>
        [Fact]
        public void ToolAndMaterialQuantityTransferredToASecondStockpointAreListedAndBrowsedThere()
        {
            // The using block disposes the session even when an assertion throws, so one test's
            // setup does not outlive it.
            using (var session = new CloudSession("00_35", "00_30", "00_96"))
            {
                // A stockpoint under the user's own, where the user may pin (Org Tree).
                var site = session.AddStockpoint("North site");
                // The parent link is set on the object AddStockpoint returned, then written back
                // with Put so the stored copy carries it.
                site.ParentId = session.Yard.Id;
                session.Cloud.Store.Put(site);
                Inventory.Tool(session, "T-7", "Chop saw");
                Inventory.Material(session, "M-1", "Rags");
                // The tool and material are put in the store before the shell module loads; the 10
                // units of stock are added only after the load.
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // Worked number: 10 units here, 4 moved to the site below, so the material browser
                // must report 6 left at the home stockpoint.
                Inventory.Stock(session, "M-1", 10);

                // Create Transfer: from the user's stockpoint to the site, the tool scanned, 4 of the material chosen in the material browser.
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                // Single also asserts that navigating opened exactly one transfer view in the
                // workspace.
                var transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferTo", true).Single()).SelectedValue = site.Id;
                Scan(transfer, "T-7");
                // The popup script is registered before the click at the add-material button that
                // opens the popup; it selects the M-1 row and clicks the popup's own action to
                // hand it to the transfer.
                session.WillAct("Material Browser", popup =>
                {
                    Inventory.Row(Inventory.Search(popup), "M-1").Selected = true;
                    CloudSession.Click(popup, "sec_00_30_01_CreateMaterial");
                });
                CloudSession.Click(transfer, "sec_00_35_04_AddMaterialToTransfer");
                var lines = (UltraGrid)transfer.Controls.Find("transferLinesGrid", true).Single();
                // Equals is used because a cell Value is an object, so == would compare references
                // rather than the text.
                lines.Rows.Single(r => Equals(r.Cells["itemNumber"].Value, "M-1")).Cells["quantity"].Value = 4;
                // The confirmation that Process raises is answered Yes ahead of the click.
                session.WillAnswer("Yes");
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");

                // Transfer Tickets: the transfer is listed from one place to the other.
                ShellWorkItem.Instance.Navigate("sec_00_35_00_BrowserTransfers");
                var transfers = session.Workspace.SmartParts.OfType<ctrTransferBrowser>().Single();
                Inventory.Press(transfers, "Search");
                // Rows.Single fails unless exactly one transfer is listed after the search.
                var listed = Inventory.All(transfers).OfType<UltraGrid>().First().Rows.Single();
                Assert.Equal("Main", listed.Cells["twEntityFrom"].Value);
                Assert.Equal("North site", listed.Cells["twEntityTo"].Value);

                // The material browser shows the 6 left; pinned to the site (Org Tree), the browsers show the tool and 4 of the material there.
                ShellWorkItem.Instance.Navigate("sec_00_30_00_BrowseMaterials");
                var materials = session.Workspace.SmartParts.OfType<ctrMaterialBrowser>().Single();
                // Expects assigned-to "Main" with quantity 6, that is 10 stocked minus 4
                // transferred.
                Assert.Equal("Main 6", Located(Inventory.Row(Inventory.Search(materials), "M-1")));
                // Stock Locations > the site (a stockpoint of its own) lists the 4 there.
                var tree = (UltraTree)materials.Controls.Find("kittree", true).Single();
                // Each tree level is expanded before the next node key is looked up; the site's
                // node key is "AllCategories*" followed by its id.
                tree.GetNodeByKey("AllCategories").Expanded = true;
                tree.GetNodeByKey("AllCategories*StockLocations").Expanded = true;
                tree.GetNodeByKey("AllCategories*" + site.Id).Selected = true;
                var located = (UltraGrid)materials.Controls.Find("browserArea", true).Single();
                // The browse grid is polled until a row reads "North site 4" rather than checked
                // once after the selection.
                CloudSession.WaitUntil(() => located.Rows.Any(r => Located(r) == "North site 4"));
                // Showing the org tree and selecting the site's node pins the browsers to the
                // site, so the next search reports the site's 4 instead of Main's 6.
                ShellWorkItem.Instance.ShowOrgTreeEvent(null, new DataEventArgs<bool>(true));
                ((UltraTree)session.Workspace.SmartParts.OfType<ctrOrgTree>().Single().Controls.Find("ultraTree1", true).Single()).GetNodeByKey(site.Id.ToString()).Selected = true;
                Assert.Equal("North site 4", Located(Inventory.Row(Inventory.Search(materials), "M-1")));
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                var tools = Inventory.Search(session.Workspace.SmartParts.OfType<ctrToolBrowser>().Single());
                // Quantity 1 is the single tool scanned onto the transfer.
                Assert.Equal("North site 1", Located(Inventory.Row(tools, "T-7")));
            }
        }

        /// <summary>
        /// Creates an employee through the Lists pane and checks a tool out to them. It then finds
        /// the tool under that employee in the tool browser, edits its serial number, and returns
        /// it with Express Check-In.
        /// </summary>
        [Fact]
        public void ToolCheckedOutToAnEmployeeMadeInTheListsShowsUnderThemAndIsCheckedInByExpressCheckIn()
        {
            using (var session = new CloudSession("00_35", "04_45"))
            {
                Inventory.Tool(session, "T-7", "Chop saw");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // The Employees editor script is registered before the link click that opens it.
                // It adds a row with New, fills its four cells, saves and closes.
                session.WillAct("Employees", editor =>
                {
                    CloudSession.Press(editor, "New");
                    // Rows.Last is taken as the row that New just appended.
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                    added.Cells["entityNumber"].Value = "E-1";
                    added.Cells["description"].Value = "Bob Hale";
                    added.Cells["firstName"].Value = "Bob";
                    added.Cells["lastName"].Value = "Hale";
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                // Lists > Employees, as the user opens it, the Tool Browser open beside.
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                // The Lists pane is docked on the left of the workspace, next to the tool browser
                // opened just before.
                var lists = CabManager.Show<GARMEVIO.Enterprise.Views.ListMaintenance.ctrACTListMaintenance>(ShellWorkItem.Instance, session.Workspace, "ctrACTListMaintenance", "Lists", Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft);
                var link = (LinkLabel)lists.Controls.Find("btn_04_45_00_Employees", true).Single();
                // OnLinkClicked is protected, so reflection calls it with the label's first link
                // to raise LinkClicked as a real click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                // The new employee's Id is read back from the stored entities by description;
                // Single fails if the editor saved none or more than one.
                var bob = session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Entities.Contracts.EntityDto))).Single(e => (string)e["Description"] == "Bob Hale")["Id"].ToObject<Guid>();

                // Checked out to Bob on a transfer.
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                var transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferTo", true).Single()).SelectedValue = bob;
                Scan(transfer, "T-7");
                session.WillAnswer("Yes");
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");

                // The Tool Browser's tree lists Bob under Employees, with the tool.
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                var tools = session.Workspace.SmartParts.OfType<ctrToolBrowser>().Single();
                var tree = (UltraTree)tools.Controls.Find("kittree", true).Single();
                // The category nodes sit under the tree's first root node, so they are searched in
                // Nodes[0].Nodes by key.
                var categories = tree.Nodes[0].Nodes.Cast<UltraTreeNode>().Single(n => n.Key == "AllCategories");
                categories.Expanded = true;
                var employees = categories.Nodes.Cast<UltraTreeNode>().Single(n => n.Key == "AllCategories*Employees");
                employees.Expanded = true;
                employees.Nodes.Cast<UltraTreeNode>().Single(n => n.Text == "Bob Hale").Selected = true;
                var browsed = (UltraGrid)tools.Controls.Find("browserArea", true).Single();
                // The grid fills after the node selection, so the test waits for any row before
                // reading T-7.
                CloudSession.WaitUntil(() => browsed.Rows.Count > 0);
                // Expects the employee's name as assigned-to, with a quantity of 1.
                Assert.Equal("Bob Hale 1", Located(Inventory.Row(browsed, "T-7")));
                // Opened from there, the tool shows Bob as Assigned To; its serial number edited is saved and shows reopened.
                GARMEVIO.Enterprise.Views.Item.ctrTool Open()
                {
                    // Each call selects the T-7 row and opens a fresh tool view. It asserts the
                    // view shows the employee as Assigned To, so both opens below check that.
                    Inventory.Row(browsed, "T-7").Selected = true;
                    CloudSession.Click(tools, "sec_00_15_02_EditTool");
                    var opened = ToolsTests.View<GARMEVIO.Enterprise.Views.Item.ctrTool>(session);
                    Assert.Equal("Bob Hale", opened.Controls.Find("clpAsignedTo", true).Single().Text);
                    return opened;
                }
                var tool = Open();
                // The serial number is changed in the opened view and saved by clicking the edit
                // action on that view. The second Open then proves it was stored, not just left in
                // the text box.
                tool.Controls.Find("tbxSerialNumber", true).Single().Text = "SN-1";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");
                Assert.Equal("SN-1", Open().Controls.Find("tbxSerialNumber", true).Single().Text);

                // Express Check-In from Bob: the tool scanned is taken back to the stockpoint.
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                ((RadioButton)transfer.Controls.Find("rbExpressIn", true).Single()).Checked = true;
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferFrom", true).Single()).SelectedValue = bob;
                // The first scan under Express Check-In must not produce any message containing
                // "Unknown" for the checked-out tool.
                Scan(transfer, "T-7");
                Assert.DoesNotContain(session.Messages, m => m.Contains("Unknown"));
                // Bob has no photo: once the cache has asked for it, choosing him again shows the placeholder.
                var cache = GARMEVIO.Enterprise.Business.ImageCache.ImageCache.Instance;
                // Waits, via reflection on the private _requestTask field, until the image cache's
                // request has cleared. Only then is the employee reselected, so the photo box
                // reads a settled cache.
                CloudSession.WaitUntil(() => typeof(GARMEVIO.Enterprise.Business.ImageCache.ImageCache).GetField("_requestTask", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(cache) == null);
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferFrom", true).Single()).SelectedValue = session.User.Id;
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferFrom", true).Single()).SelectedValue = bob;
                // Choosing the user and then the employee again makes the photo box reload.
                // Assert.Same checks that it holds the cache's DefaultImage object itself, not an
                // equal copy.
                Assert.Same(cache.DefaultImage, ((PictureBox)transfer.Controls.Find("pbEmployeePhoto", true).Single()).Image);
                Scan(transfer, "T-7");
                var lines = (UltraGrid)transfer.Controls.Find("transferLinesGrid", true).Single();
                // Rows.Single fails if the scans left no line or more than one.
                Assert.Equal("T-7", lines.Rows.Single().Cells["itemNumber"].Value);
                session.WillAnswer("Yes");
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                // Back at Main with quantity 1 confirms the check-in was processed.
                Assert.Equal("Main 1", Located(Inventory.Row(Inventory.Search(tools), "T-7")));
            }
        }

        /// <summary>
        /// Checks out two tools, then sets the user preference for ticked Express Check-In lines.
        /// It then verifies the check-in comes up with every line ticked and Process returns both
        /// tools.
        /// </summary>
        [Fact]
        public void ExpressCheckInWithThePreferenceCheckedComesUpTickedAndChecksEveryLineIn()
        {
            using (var session = new CloudSession("00_35"))
            {
                Inventory.Tool(session, "T-7", "Chop saw");
                Inventory.Tool(session, "T-8", "Drill");
                Inventory.Tool(session, "T-9", "Level");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // Three scanned, the middle line clicked and taken off with the toolbar's Remove Line: the two left are checked out to the user.
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                var transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferTo", true).Single()).SelectedValue = session.User.Id;
                // Scan order T-7, T-9, T-8 puts T-9 at row index 1. Clicking that cell and
                // removing the line leaves T-7 then T-8.
                Scan(transfer, "T-7");
                Scan(transfer, "T-9");
                Scan(transfer, "T-8");
                var scanned = (UltraGrid)transfer.Controls.Find("transferLinesGrid", true).Single();
                StandInGridToolbarTests.ClickCell(scanned, 1, "itemNumber");
                CloudSession.Click(transfer, "RemoveLine");
                Assert.Equal(new[] { "T-7", "T-8" }, scanned.Rows.Select(r => r.Cells["itemNumber"].Value));
                session.WillAnswer("Yes");
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");

                // User Preferences: Express Check-In lines initially Checked.
                ShellWorkItem.Instance.Navigate("UserPreferences");
                var preferences = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Administration.UserPreferences.ctrUserPreferences>().Single();
                ((CheckBox)preferences.Controls.Find("chkCheckedExpress", true).Single()).Checked = true;
                // The OK prompt raised by saving preferences is queued before the save click.
                session.WillAnswer("OK");
                CloudSession.Click(preferences, "SaveUserPreferences");

                // Express Check-In from the user: both lines come up ticked, and Process checks both in.
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                // The view is looked up again after navigating, rather than reusing the reference
                // from before.
                transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((RadioButton)transfer.Controls.Find("rbExpressIn", true).Single()).Checked = true;
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferFrom", true).Single()).SelectedValue = session.User.Id;
                var lines = ((UltraGrid)transfer.Controls.Find("transferLinesGrid", true).Single()).Rows;
                // Each line is reduced to its "all" tick and its "in" quantity converted to int;
                // both lines must read (true, 1).
                Assert.Equal(new[] { (true, 1), (true, 1) }, lines.Select(l => ((bool)l.Cells["all"].Value, Convert.ToInt32(l.Cells["in"].Value))));
                session.WillAnswer("Yes");
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                var tools = Inventory.Search(session.Workspace.SmartParts.OfType<ctrToolBrowser>().Single());
                // Both remaining tools must be back at Main with quantity 1 each.
                Assert.Equal(new[] { "Main 1", "Main 1" }, new[] { "T-7", "T-8" }.Select(t => Located(Inventory.Row(tools, t))));
            }
        }

        /// <summary>
        /// A tool at a non-stockpoint job site, scanned onto a transfer from the stockpoint, must
        /// take the site's cost center as the line's From.
        /// </summary>
        [Fact]
        public void ToolScannedFromASiteOntoATransferFromTheStockpointTakesTheSitesCostCenterAsFrom()
        {
            using (var session = new CloudSession("00_35"))
            {
                // A new cost center with a fresh id in the user's org, stored so the site can
                // point at it.
                var center = new GARMEVIO.Lists.Contracts.CostCenterDto { CostCenterId = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "CC-1", Description = "Bridge job" };
                session.Cloud.Store.Put(center);
                // A job site of the user's stockpoint, on that cost center.
                var site = session.AddStockpoint("Bridge site");
                // The site is marked as not a stockpoint, belongs to the yard's stockpoint, hangs
                // under the yard, and carries the cost center.
                site.IsStockpoint = false;
                site.StockpointId = session.Yard.StockpointId;
                site.ParentId = session.Yard.Id;
                site.CostCenterId = center.CostCenterId;
                session.Cloud.Store.Put(site);
                Inventory.Tool(session, "T-7", "Chop saw");
                Inventory.Tool(session, "T-8", "Drill");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // The drill transferred to the site.
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                var transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferTo", true).Single()).SelectedValue = site.Id;
                Scan(transfer, "T-8");
                session.WillAnswer("Yes");
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");

                // From the stockpoint to the user: the saw scanned there, then the drill from the site, whose line comes from the site's cost center.
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferTo", true).Single()).SelectedValue = session.User.Id;
                Scan(transfer, "T-7");
                Scan(transfer, "T-8");
                var lines = ((UltraGrid)transfer.Controls.Find("transferLinesGrid", true).Single()).Rows;
                // T-7 never left the stockpoint, so it has no From cost center, while T-8 came
                // from the site. The "as string" cast turns a DBNull or null cell into null, which
                // is what the first expected entry matches.
                Assert.Equal(new object[] { null, "Bridge job" }, new[] { "T-7", "T-8" }.Select(t => lines.Single(l => Equals(l.Cells["itemNumber"].Value, t)).Cells["costCenterFrom"].Value as string));
            }
        }

        /// <summary>
        /// Processes a transfer with Print ticked. It checks that the ticket preview opens and that
        /// the report job's progress dialog was created on the test's own thread.
        /// </summary>
        [Fact]
        public void TransferProcessedWithPrintCheckedPreviewsItsTicketAfterTheReportJobsDialogOnTheProgramsThread()
        {
            using (var session = new CloudSession("00_35"))
            {
                var site = session.AddStockpoint("North site");
                Inventory.Tool(session, "T-7", "Chop saw");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                var transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                ((ListSearchComboBox)transfer.Controls.Find("clpTransferTo", true).Single()).SelectedValue = site.Id;
                Scan(transfer, "T-7");
                ((CheckBox)transfer.Controls.Find("cbxPrint", true).Single()).Checked = true;
                // The report job's progress dialog closes by itself as the job ends: it is watched for from a thread of the test's own.
                var dialogs = new System.Collections.Concurrent.ConcurrentDictionary<Form, bool>();
                // Captured by the watcher's closure and set to false once the preview is up, which
                // ends the loop.
                var watching = true;
                // Background thread, so a loop left running cannot keep the test process alive.
                var watcher = new System.Threading.Thread(() =>
                {
                    while (watching)
                    {
                        // Enumerating OpenForms from another thread can throw
                        // InvalidOperationException when the collection changes mid-loop. That
                        // pass is dropped and retried after a 1 ms sleep.
                        try { foreach (var dialog in Application.OpenForms.OfType<GARMEVIO.Enterprise.Views.AsyncJob.AsyncJobProgressDialog>()) dialogs[dialog] = true; }
                        catch (InvalidOperationException) { }
                        System.Threading.Thread.Sleep(1);
                    }
                }) { IsBackground = true };
                watcher.Start();
                session.WillAnswer("Yes");
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");

                // Waits for a print preview titled "Transfer Ticket" to be open before stopping
                // the watcher.
                CloudSession.WaitUntil(() => Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Any(f => f.Text == "Transfer Ticket"));
                watching = false;
                // The preview is closed by hand. Single then requires that exactly one progress
                // dialog was seen, and InvokeRequired false means it was created on this thread.
                Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Single(f => f.Text == "Transfer Ticket").Close();
                // Shown modally on the program's (this) thread, not on a worker of its own.
                Assert.False(dialogs.Keys.Single().InvokeRequired);
            }
        }

        /// <summary>
        /// Two consecutive new transfers on one work item must get transfer numbers "1" and "2".
        /// </summary>
        [Fact]
        public void NewTransfersAreNumberedOneAfterAnother()
        {
            using (var session = new CloudSession("00_35"))
            {
                var transfers = session.Root.WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                transfers.Show(session.Workspace);
                // The number box is found once and read after each creation, so both values come
                // from the same control.
                var number = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single().Controls.Find("tbxTransferNumber", true).Single();
                var numbers = new System.Collections.Generic.List<string>();

                transfers.CreateNewTransfer();
                numbers.Add(number.Text);
                transfers.CreateNewTransfer();
                numbers.Add(number.Text);

                Assert.Equal(new[] { "1", "2" }, numbers);
            }
        }

        /// <summary>
        /// Joins the assigned-to and quantity cells with a space, for example "Main" and 6 give
        /// "Main 6"; a null cell contributes empty text.
        /// </summary>
        private static string Located(UltraGridRow row) => row.Cells["assignedTo"].Value + " " + row.Cells["quantity"].Value;

        /// <summary>Types the item's number into the transfer's scan box, as a scanner does.</summary>
        private static void Scan(Control transfer, string number)
        {
            // Text is set first and Go clicked second, since the click acts on what the box holds.
            transfer.Controls.Find("tbxInput", true).Single().Text = number;
            ((Button)transfer.Controls.Find("btnGo", true).Single()).PerformClick();
        }
    }
}
