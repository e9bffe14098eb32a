/*
 * Drives the service screens end to end through a CloudSession. Each test seeds tools and
 * materials through Inventory and loads the shell module. It then clicks, types and answers
 * dialogs as a user would, and checks grids, KPI measures and print previews. Each test registers
 * its dialog handlers with WillAct and its message answers with WillAnswer before the click that
 * raises them. Private helpers open a new work order, open a tool model's Service page, select a
 * tab by a real header click, or edit a grid cell with F2 and Tab. Reopened views are taken with
 * Last() because an earlier view of the same type may still be in the workspace.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Service;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel with each other, so these tests
    /// never drive the session at the same time.
    /// </summary>
    [Collection("Cloud")]
    public class ServiceTests
    {
        /// <summary>
        /// Follows one tool from a service request to a work order, then through the browser, the
        /// tool record and the printout. Later steps reuse the request row, the order view and the
        /// browser row found earlier, so the steps must run in this order.
        /// </summary>
        [Fact]
        public void ServiceRequestForAToolBecomesAWorkOrderThatIsSavedBrowsedReopenedAndPrinted()
        {
            // The using block disposes the session whether the asserts pass or throw; the two
            // arguments are passed on unchanged.
            using (var session = new CloudSession("01_05", "01_10"))
            {
                // Seeded before the shell module loads; the tool browser search and the parts
                // dialog later look for these numbers.
                Inventory.Material(session, "M-1", "Saw blade");
                Inventory.Material(session, "M-2", "Grease");
                Inventory.Tool(session, "T-7", "Chop saw", "MM-1");
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                // Service Requests > Create Service Request: the tool chosen in the tool browser, the service typed.
                ShellWorkItem.Instance.Navigate("sec_01_00_00_ServiceBrowser");
                // Single() fails the test if navigation opened no request browser or more than
                // one.
                var requests = session.Workspace.SmartParts.OfType<ctrServiceRequestBrowser>().Single();
                // The outer handler is queued before the create click. Inside it, the Tool Browser
                // handler is queued before Select... is pressed, because that press is what opens
                // the tool browser.
                session.WillAct("Service Request", request =>
                {
                    session.WillAct("Tool Browser", tools =>
                    {
                        // The T-7 row of the searched tool grid is selected and the browser's
                        // create command clicked; the request saved with it is later listed with
                        // item number T-7.
                        Inventory.Row(Inventory.Search(tools), "T-7").Selected = true;
                        CloudSession.Click(tools, "sec_00_15_01_CreateTool");
                    });
                    CloudSession.Press(request, "Select...");
                    request.Controls.Find("tbxDescription", true).Single().Text = "Sharpen the blade";
                    CloudSession.Press(request, "Save");
                });
                CloudSession.Click(requests, "sec_01_05_01_CreateServiceRequest");
                // Rows.Single() on the next line then requires exactly one request listed, the one
                // just saved.
                Inventory.Press(requests, "Search");
                var found = ((UltraGrid)requests.Controls.Find("ultraGrid", true).Single()).Rows.Single();
                Assert.Equal("T-7", found.Cells["itemNumber"].Value);
                Assert.Equal("Sharpen the blade", found.Cells["description"].Value);
                Assert.Equal("Open", found.Cells["state"].Value);
                // The pending-requests KPI reads 1 while this request is unconverted; after the
                // work order is saved the same KPI must read 0.
                Assert.Equal(1m, Measure(new GARMEVIO.Enterprise.Business.Dashboards.KPI.NumberOfPendingServiceRequests()));
                // Status "All" lists the statuses of a state, not the states themselves.
                ((RadioButton)requests.Controls.Find("rbnAll", true).Single()).Checked = true;
                // The status box is bound to a DataView, so the name values of its rows are read
                // rather than the displayed text. The check does not depend on which item is
                // currently showing.
                var statuses = ((System.Data.DataView)((ComboBox)requests.Controls.Find("ddlStatus", true).Single()).DataSource).Cast<System.Data.DataRowView>().Select(r => r["name"]).ToList();
                Assert.Contains("Pending", statuses);
                Assert.DoesNotContain("Open", statuses);
                ((RadioButton)requests.Controls.Find("rbnOpen", true).Single()).Checked = true;

                // The row found earlier is selected, so the view command opens this request. The
                // handler records the item and description boxes before cancelling.
                found.Selected = true;
                string reopened = null;
                session.WillAct("Service Request", request =>
                {
                    reopened = request.Controls.Find("tbxItem", true).Single().Text + " / " + request.Controls.Find("tbxDescription", true).Single().Text;
                    CloudSession.Press(request, "Cancel");
                });
                CloudSession.Click(requests, "sec_01_05_00_ViewServiceRequest");
                // The item box shows the tool's description rather than its number, so the text
                // read back is "Chop saw / Sharpen the blade".
                Assert.Equal("Chop saw / Sharpen the blade", reopened);

                // Convert to Work Order: a task, the tool model's repair part and a charge added, scheduled, saved.
                CloudSession.Click(requests, "sec_01_10_01_ConvertServiceRequest");
                // Converting the still-selected request opens a work order view that already
                // carries the request's tool number.
                var order = session.Workspace.SmartParts.OfType<ctrWorkOrder>().Single();
                Assert.Equal("T-7", order.Controls.Find("tbxItemNumber", true).Single().Text);
                // First task: the default task type, with a description and 2 estimated hours. The
                // handler answers the Add Task dialog that the AddTask button opens.
                session.WillAct("Add Task", task =>
                {
                    task.Controls.Find("tbxDescription", true).Single().Text = "Replace the blade";
                    task.Controls.Find("tbxEstimatedHours", true).Single().Text = "2";
                    CloudSession.Press(task, "OK");
                });
                Command(order, "AddTask").PerformClick();
                // Second task: task type index 1, given a pass/fail value. The printout later
                // shows that value beside the task's description.
                session.WillAct("Add Task", task =>
                {
                    ((ComboBox)task.Controls.Find("cbxTaskType", true).Single()).SelectedIndex = 1;
                    task.Controls.Find("tbxDescription", true).Single().Text = "Check the guard";
                    task.Controls.Find("tbxPassFailValue", true).Single().Text = "Guard fixed";
                    CloudSession.Press(task, "OK");
                });
                Command(order, "AddTask").PerformClick();
                // Parts is made the selected page of tabWorkspace before Add Parts... is pressed.
                var tabs = (UltraTabControl)order.Controls.Find("tabWorkspace", true).Single();
                tabs.SelectedTab = tabs.Tabs["Parts"];
                session.WillAct("Materials Inventory", parts =>
                {
                    // The parts dialog must list exactly one row; that row is selected and added.
                    var part = ((UltraGrid)parts.Controls.Find("partsGrid", true).Single()).Rows.Single();
                    part.Selected = true;
                    CloudSession.Press(parts, "Add");
                });
                Inventory.Press(order, "Add Parts...");
                // And one typed into the parts scan box.
                var scan = Inventory.All(order.Controls.Find("partsScanBoxPanel", true).Single()).OfType<GARMEVIO.Enterprise.Views.Share.ctrScanBox>().First();
                // The first scan box found under partsScanBoxPanel takes MM-2 and Enter, adding a
                // second required part without the dialog.
                scan.Controls.Find("tbxInput", true).Single().Text = "MM-2";
                Inventory.Press(scan, "Enter");
                tabs.SelectedTab = tabs.Tabs["Charges"];
                // A charge of quantity 1 at 12.50; it is read back by its description after the
                // order is reopened.
                session.WillAct("Add Charge", charge =>
                {
                    charge.Controls.Find("tbxDescription", true).Single().Text = "Shop supplies";
                    charge.Controls.Find("tbxQuantity", true).Single().Text = "1";
                    charge.Controls.Find("tbxCost", true).Single().Text = "12.50";
                    CloudSession.Press(charge, "OK");
                });
                Command(order, "AddCharge").PerformClick();
                ((UltraCalendarCombo)order.Controls.Find("uccScheduledDate", true).Single()).Value = DateTime.Today.AddDays(7);
                // Yes to the meter prompt with a new reading: the tool's meter; "abc" is refused as in the order's Meter box.
                var refused = false;
                // The save dialog first gets "abc" and Yes. A DialogResult still None afterwards
                // shows the entry was not accepted, so the handler can enter 90 and press Yes
                // again. The tool record later shows 90.
                session.WillAct("Save Work Order", save =>
                {
                    save.Controls.Find("tbxMeter", true).Single().Text = "abc";
                    CloudSession.Press(save, "Yes");
                    refused = save.DialogResult == DialogResult.None;
                    save.Controls.Find("tbxMeter", true).Single().Text = "90";
                    CloudSession.Press(save, "Yes");
                });
                // This "No" answers the next message box raised during the save and leaves the
                // order open. Tests that answer "Yes" on a save then find the order listed as
                // Complete.
                session.WillAnswer("No");
                CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
                Assert.True(refused);
                // Both KPI values are compared in one tuple, so a failure shows both: one work
                // order created, and no pending requests once the request is converted.
                Assert.Equal((1m, 0m), (Measure(new GARMEVIO.Enterprise.Business.Dashboards.KPI.NumberOfWorkOrdersCreated()), Measure(new GARMEVIO.Enterprise.Business.Dashboards.KPI.NumberOfPendingServiceRequests())));

                // The created order moved its request on: it is converted already.
                Inventory.Press(requests, "Search");
                ((UltraGrid)requests.Controls.Find("ultraGrid", true).Single()).Rows.Single().Selected = true;
                // Converting the same request a second time must leave the already-converted
                // notice as the last message the session recorded.
                CloudSession.Click(requests, "sec_01_10_01_ConvertServiceRequest");
                Assert.Equal("This service request has already been converted.", session.Messages.Last());

                // Work Orders: browsed and reopened with its task and charge.
                ShellWorkItem.Instance.Navigate("sec_01_00_00_WorkOrdersBrowser");
                var orders = session.Workspace.SmartParts.OfType<ctrWorkOrdersBrowser>().Single();
                Inventory.Press(orders, "Search");
                // The first UltraGrid among the controls Inventory.All returns for the browser
                // holds the results, and this order must be its only row.
                var listed = Inventory.All(orders).OfType<UltraGrid>().First().Rows.Single();
                // The value and the column caption of the item number are checked together in one
                // tuple.
                Assert.Equal(("T-7", "Item No."), (listed.Cells["itemNumber"].Value, listed.Cells["itemNumber"].Column.Header.Caption));
                listed.Selected = true;
                CloudSession.Click(orders, "sec_01_10_00_WViewWorkOrder");
                // Last() picks the view just opened, since the view created by conversion is also
                // a ctrWorkOrder in the workspace.
                var again = session.Workspace.SmartParts.OfType<ctrWorkOrder>().Last();
                Assert.Equal("Sharpen the blade", again.Controls.Find("cbxSRequestDescription", true).Single().Text);
                Assert.Equal(new object[] { "Replace the blade", "Check the guard" }, Grid(again, "ultraGridTasks").Rows.Select(r => r.Cells["description"].Value));
                Assert.Equal("Shop supplies", Grid(again, "ultraGridCharges").Rows.Single().Cells["description"].Value);
                // Each part row is joined as number and description, then the rows are sorted. The
                // order in which the dialog and the scan box added the parts does not matter.
                Assert.Equal(new[] { "MM-1 Saw blade", "MM-2 Grease" }, Grid(again, "ultraGridRequiredParts").Rows.Select(r => r.Cells["masterNumber"].Value + " " + r.Cells["masterDescription"].Value).OrderBy(p => p));

                // The tool's Open Work Orders tab lists it.
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                var tools = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser>().Single();
                Inventory.Row(Inventory.Search(tools), "T-7").Selected = true;
                CloudSession.Click(tools, "sec_00_15_02_EditTool");
                var tool = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Item.ctrTool>().Last();
                // The reading 90 accepted by the save dialog is the meter value now shown on the
                // tool's record.
                Assert.Equal("90", tool.Controls.Find("tbxMeter", true).Single().Text);
                // The test selects Service and then ServiceSchedule in code; that page holds the
                // tool's open work orders grid.
                var pages = (UltraTabControl)tool.Controls.Find("tabs", true).Single();
                pages.SelectedTab = pages.Tabs["Service"];
                var service = (UltraTabControl)tool.Controls.Find("utcService", true).Single();
                service.SelectedTab = service.Tabs["ServiceSchedule"];
                var open = Grid(tool, "ultraGridWorkOrders");
                // The number in the tool's grid must equal the number in the browser row listed
                // above, and the workOrderId column is present but hidden.
                Assert.Equal(listed.Cells["number"].Value, open.Rows.Single().Cells["number"].Value);
                Assert.True(open.DisplayLayout.Bands[0].Columns["workOrderId"].Hidden);

                // Its print preview shows the order, its part and its tasks by their names, not their ids.
                CloudSession.Click(again, "Print");
                // The preview is found among the open forms by its caption and visibility; Single
                // fails if none or several match.
                var preview = Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Single(f => f.Text == "WorkOrder Print" && f.Visible);
                // The lines are taken and the preview closed before the asserts, so a failing
                // assert does not leave the preview open.
                var printed = ReportingTests.Lines(preview);
                preview.Close();
                Assert.Contains(printed, l => l.Contains("T-7") && l.Contains("Chop saw"));
                Assert.Contains(printed, l => l.Contains("MM-1") && l.Contains("Saw blade"));
                Assert.Contains(printed, l => l.Contains("Replace the blade"));
                Assert.Contains(printed, l => l.Contains("Check the guard") && l.Contains("Guard fixed"));
                Assert.Contains(printed, l => l.Contains("Requested Service") && l.Contains("Sharpen the blade"));
                // The pattern is eight then four lowercase hex digits joined by hyphens, the start
                // of a GUID's usual text form. No printed line may contain it, so no id is printed
                // in place of a name.
                Assert.DoesNotContain(printed, l => System.Text.RegularExpressions.Regex.IsMatch(l, "[0-9a-f]{8}-[0-9a-f]{4}-"));
            }
        }

        /// <summary>
        /// Adds two tasks of different types and removes a third before the first save. It then
        /// requires a tool model, performs both tasks and closes the order; the Yes answer on the
        /// second save is what makes it Complete.
        /// </summary>
        [Fact]
        public void AWorkOrdersServiceAndInspectionTasksArePerformedOneByOneAndTheOrderClosesCompleteWithoutATaskRemovedBeforeItsFirstSave()
        {
            using (var session = new CloudSession("01_10"))
            {
                Inventory.Tool(session, "T-3", "Grinder");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // NewOrder returns once the order's item description has been filled in for T-3.
                var order = NewOrder(session, "T-3");
                // Its toolbar sits above the order, not over its summary.
                Assert.InRange(order.Controls.Find("splitterMain", true).Single().Top, 1, order.Height);
                // Task types at index 0 and 1 are added in turn, and only type 1 gets a pass/fail
                // value. A foreach variable is fresh on each pass, so each queued handler sees its
                // own type.
                foreach (var type in new[] { 0, 1 })
                {
                    session.WillAct("Add Task", task =>
                    {
                        ((ComboBox)task.Controls.Find("cbxTaskType", true).Single()).SelectedIndex = type;
                        task.Controls.Find("tbxDescription", true).Single().Text = type == 0 ? "Replace the disc" : "Check the guard";
                        if (type == 1) task.Controls.Find("tbxPassFailValue", true).Single().Text = "Guard fixed";
                        CloudSession.Press(task, "OK");
                    });
                    Command(order, "AddTask").PerformClick();
                }
                // The tasks count label must read 2 before the third task is added.
                Assert.Equal(2, ((GARMEVIO.Enterprise.Views.CollectionCountLabel)order.Controls.Find("cclTasks", true).Single()).Count);
                // A third, removed again before the order is first saved: never stored nor printed.
                session.WillAct("Add Task", task =>
                {
                    task.Controls.Find("tbxDescription", true).Single().Text = "Oil the gears";
                    CloudSession.Press(task, "OK");
                });
                // The third task keeps the default type and becomes row index 2. That row is
                // clicked before DeleteTask, so it is the one removed.
                Command(order, "AddTask").PerformClick();
                var tasks = Grid(order, "ultraGridTasks");
                StandInGridToolbarTests.ClickCell(tasks, 2, "description");
                Command(order, "DeleteTask").PerformClick();
                // The grinder's model required on the Tools page, 2 of it.
                var workspace = (UltraTabControl)order.Controls.Find("tabWorkspace", true).Single();
                // The page shown before switching to Tools is remembered and restored once the
                // tool is added.
                var shown = workspace.SelectedTab;
                workspace.SelectedTab = workspace.Tabs["Tools"];
                session.WillAct("Tool Model Browser", models =>
                {
                    // The model row is looked up in the masterNumber column, unlike the tool
                    // lookups that use Row's default column.
                    Inventory.Row(Inventory.Search(models), "MT-3", "masterNumber").Selected = true;
                    Inventory.Press(models, "OK");
                });
                Inventory.Press(order, "Add Tools...");
                // Edit sets requiredQty of the first required-tool row to 2; on reopen that row
                // reads "MT-3 Grinder 2".
                Edit(Grid(order, "ultraGridRequiredTools"), 0, "requiredQty", "2");
                workspace.SelectedTab = shown;
                // Saved open, as its tasks are then kept.
                order.Controls.Find("cbxSRequestDescription", true).Single().Text = "Grinder service";
                ((ComboBox)order.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
                // No in the save dialog skips the meter reading. The queued No then keeps the
                // order open, so its tasks can still be performed.
                session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
                session.WillAnswer("No");
                CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
                // The print comes right after the first save. Neither the removed task's
                // description nor a Delete label may appear in it.
                CloudSession.Click(order, "Print");
                var preview = Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Single(f => f.Text == "WorkOrder Print" && f.Visible);
                var printed = ReportingTests.Lines(preview);
                preview.Close();
                Assert.Contains(printed, l => l.Contains("Replace the disc"));
                Assert.DoesNotContain(printed, l => l.Contains("Delete") || l.Contains("Oil the gears"));

                // Each task chosen on the Tasks page, performed; the page is reached again by its tab after each.
                var pages = (UltraTabControl)order.Controls.Find("utwTasks", true).Single();
                foreach (var index in new[] { 0, 1 })
                {
                    ClickTab(pages, "Tasks");
                    // Row index 0 and then 1 is clicked, so each pass performs a different task.
                    StandInGridToolbarTests.ClickCell(tasks, index, "description");
                    session.WillAct("Perform Task", task =>
                    {
                        task.Controls.Find("tbxActualHours", true).Single().Text = "1";
                        // Every pass radio button in the dialog is checked; if the dialog has
                        // none, the loop does nothing.
                        foreach (var pass in task.Controls.Find("rbnPass", true).OfType<RadioButton>()) pass.Checked = true;
                        CloudSession.Press(task, "OK");
                    });
                    Command(order, "PerformTask").PerformClick();
                    Assert.Equal("History", pages.SelectedTab.Key);
                }
                // Hidden rows are skipped, so only the rows shown must all be marked done.
                Assert.All(tasks.Rows.Where(r => !r.Hidden), r => Assert.True((bool)r.Cells["isDone"].Value));
                Assert.Equal(2, Grid(order, "ultraGridTasksPerformed").Rows.Count);
                ClickTab(pages, "Tasks");
                // After both tasks are performed, the Tasks page still shows the AddTask button.
                Assert.True(Command(order, "AddTask").Visible);

                session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
                // Yes to the queued question closes the order; the browser then lists it with
                // rbnAll checked and its status is Complete.
                session.WillAnswer("Yes");
                CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
                ShellWorkItem.Instance.Navigate("sec_01_00_00_WorkOrdersBrowser");
                var orders = session.Workspace.SmartParts.OfType<ctrWorkOrdersBrowser>().Single();
                ((RadioButton)orders.Controls.Find("rbnAll", true).Single()).Checked = true;
                Inventory.Press(orders, "Search");
                var found = Inventory.All(orders).OfType<UltraGrid>().First();
                var closed = found.Rows.Single();
                Assert.Equal("Complete", closed.Cells["status"].Value);

                // Reopened: both tasks done, both kept in its History; its tool kept.
                found.ActiveRow = closed;
                CloudSession.Click(orders, "sec_01_10_00_WViewWorkOrder");
                var again = session.Workspace.SmartParts.OfType<ctrWorkOrder>().Last();
                Assert.All(Grid(again, "ultraGridTasks").Rows, r => Assert.True((bool)r.Cells["isDone"].Value));
                // The performed descriptions are sorted, so the order in which the tasks were
                // performed does not affect the comparison.
                Assert.Equal(new object[] { "Check the guard", "Replace the disc" }, Grid(again, "ultraGridTasksPerformed").Rows.Select(r => r.Cells["description"].Value).OrderBy(d => d));
                // Each required-tool row is joined as number, description and quantity; the single
                // row gives "MT-3 Grinder 2".
                Assert.Equal("MT-3 Grinder 2", string.Join(" | ", Grid(again, "ultraGridRequiredTools").Rows.Select(r => r.Cells["masterNumber"].Value + " " + r.Cells["description"].Value + " " + r.Cells["requiredQty"].Value)));
            }
        }

        /// <summary>
        /// Edits a part's usage and a task's hours in the grids and checks that the charges follow.
        /// It checks that the charges grid refuses an inline edit, then saves and reopens to see
        /// each value stored.
        /// </summary>
        [Fact]
        public void AWorkOrdersGridsTakeTheEditsItLetsThroughAndItsChargesFollowThemButAreNotEditedInline()
        {
            using (var session = new CloudSession("01_10"))
            {
                // The base value 2.25 is the unit cost later expected on the material charge.
                Inventory.Material(session, "M-1", "O-ring", baseValue: "2.25");
                Inventory.Tool(session, "T-2", "Torque wrench", "MM-1");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                var order = NewOrder(session, "T-2");
                session.WillAct("Add Task", task =>
                {
                    task.Controls.Find("tbxDescription", true).Single().Text = "Replace the seal";
                    CloudSession.Press(task, "OK");
                });
                Command(order, "AddTask").PerformClick();
                var tabs = (UltraTabControl)order.Controls.Find("tabWorkspace", true).Single();
                tabs.SelectedTab = tabs.Tabs["Parts"];
                session.WillAct("Materials Inventory", parts =>
                {
                    ((UltraGrid)parts.Controls.Find("partsGrid", true).Single()).Rows.Single().Selected = true;
                    CloudSession.Press(parts, "Add");
                });
                Inventory.Press(order, "Add Parts...");

                // The part's Used box ticked, then 2 typed over its Used Qty: its charge follows (as the Tasks tab is clicked).
                var parts = Grid(order, "ultraGridRequiredParts");
                // Ticking isUsed on the part row must give one material charge of quantity 1,
                // listed as "M 1".
                StandInGridToolbarTests.ClickCell(parts, 0, "isUsed");
                Assert.Equal(new[] { "M 1" }, Charges(order));
                // The charge is checked again only after the Tasks tab is clicked, and must then
                // read "M 2".
                Edit(parts, 0, "actualQty", "2");
                ClickTab(tabs, "Tasks");
                Assert.Equal(new[] { "M 2" }, Charges(order));
                // The task's Done box ticked opens Perform Task; 1 hour, then 3 typed over its Hours: its labour charge follows.
                session.WillAct("Perform Task", task =>
                {
                    task.Controls.Find("tbxActualHours", true).Single().Text = "1";
                    CloudSession.Press(task, "OK");
                });
                // The message count before the click is kept, so only the messages raised by
                // ticking isDone are compared: exactly one, "Perform Task".
                var asked = session.Messages.Count;
                StandInGridToolbarTests.ClickCell(Grid(order, "ultraGridTasks"), 0, "isDone");
                Assert.Equal(new[] { "Perform Task" }, session.Messages.Skip(asked));
                var performed = Grid(order, "ultraGridTasksPerformed");
                // The performed row's hours go from 1 to 3; on reopen the labour charge reads "L
                // 3".
                Edit(performed, 0, "actualHours", "3");
                // Its Service Class list opens on the click.
                StandInGridToolbarTests.ClickCell(performed, 0, "serviceClassId");
                // Once the serviceClassId cell is clicked, the grid's inner DataGridView must show
                // a ComboBox as its editing control.
                Assert.IsAssignableFrom<ComboBox>(performed.Controls.OfType<DataGridView>().Single().EditingControl);
                tabs.SelectedTab = tabs.Tabs["Charges"];
                // No charge is edited inline.
                var charges = Grid(order, "ultraGridCharges");
                StandInGridToolbarTests.ClickCell(charges, 0, "qty");
                // BeginEdit(true) returning false means the qty cell did not enter edit mode.
                Assert.False(charges.Controls.OfType<DataGridView>().Single().BeginEdit(true)); // as F2 would

                order.Controls.Find("cbxSRequestDescription", true).Single().Text = "Seal service";
                ((ComboBox)order.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
                session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
                session.WillAnswer("No");
                CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
                ShellWorkItem.Instance.Navigate("sec_01_00_00_WorkOrdersBrowser");
                var orders = session.Workspace.SmartParts.OfType<ctrWorkOrdersBrowser>().Single();
                Inventory.Press(orders, "Search");
                Inventory.All(orders).OfType<UltraGrid>().First().Rows.Single().Selected = true;
                CloudSession.Click(orders, "sec_01_10_00_WViewWorkOrder");
                var again = session.Workspace.SmartParts.OfType<ctrWorkOrder>().Last();
                // Values are compared as boxed objects: an int 2 for the quantity and a double 3.0
                // for the hours. The stored types must match as well as the values.
                Assert.Equal((object)2, Grid(again, "ultraGridRequiredParts").Rows.Single().Cells["actualQty"].Value);
                Assert.True((bool)Grid(again, "ultraGridTasks").Rows.Single().Cells["isDone"].Value);
                Assert.Equal((object)3.0, Grid(again, "ultraGridTasksPerformed").Rows.Single().Cells["actualHours"].Value);
                Assert.Equal(new[] { "L 3", "M 2" }, Charges(again));
                // The material charge costs the model's Item Base Value a unit.
                Assert.Equal((object)2.25, Grid(again, "ultraGridCharges").Rows.Single(r => (string)r.Cells["chargeType"].Value == "M").Cells["cost"].Value);
            }
        }

        /// <summary>The order's charges: each one's type and quantity.</summary>
        private static string[] Charges(ctrWorkOrder order) =>
            Grid(order, "ultraGridCharges").Rows.Select(r => r.Cells["chargeType"].Value + " " + r.Cells["qty"].Value).OrderBy(c => c).ToArray();

        /// <summary>The cell clicked, F2, the text typed, Tab.</summary>
        private static void Edit(UltraGrid grid, int row, string key, string text)
        {
            // The cell is clicked first so that it becomes the current cell of the grid's inner
            // DataGridView.
            StandInGridToolbarTests.ClickCell(grid, row, key);
            var view = grid.Controls.OfType<DataGridView>().Single();
            // F2 goes through the non-public ProcessDataGridViewKey by reflection, so the grid
            // handles it with its own key processing and begins the edit.
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { new KeyEventArgs(Keys.F2) });
            // Fails at once if the cell did not enter edit mode, before any text is typed.
            Assert.True(view.IsCurrentCellInEditMode);
            view.EditingControl.Text = text;
            // Tab goes through the non-public ProcessCmdKey with an empty Message and moves off
            // the cell, as a Tab key press would.
            typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { new Message(), Keys.Tab });
        }

        /// <summary>Tool T-4 of model MT-4, whose Calibration Specs are "Torque at 50 Nm" and "Torque at 90 Nm" (each ±0.5 Nm), saved with the model.</summary>
        private static void TwoSpecs(CloudSession session)
        {
            // After the shell module loads, the model's CalibrationSpecs page is opened. Each spec
            // is added with the Add button, then filled by setting the cells of the new last row.
            Inventory.Tool(session, "T-4", "Torque wrench");
            session.Root.Items.AddNew<ShellModuleInit>().Load();
            var model = ModelService(session, "MT-4", "CalibrationSpecs");
            foreach (var torque in new[] { 50, 90 })
            {
                Inventory.Press(Inventory.All(model).OfType<GARMEVIO.Enterprise.Views.Item.SubControls.ctrCalibrations>().Single(), "Add");
                var spec = Grid(model, "grdSpecs").Rows.Last();
                // Min and max are the torque minus and plus 0.5: 50 gives 49.5 and 50.5, and 90
                // gives 89.5 and 90.5.
                foreach (var (column, value) in new (string, object)[] { ("description", $"Torque at {torque} Nm"), ("unit", "Nm"), ("stdMin", torque - 0.5), ("stdMax", torque + 0.5) })
                    spec.Cells[column].Value = value;
            }
            // The model's save command stores both specs with the model.
            CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
        }

        /// <summary>A new work order of T-4 with a Calibration task (its spec box handed to <paramref name="spec"/>), saved open, the task selected.</summary>
        private static ctrWorkOrder CalibrationTask(CloudSession session, Action<ComboBox> spec)
        {
            // The task uses type index 2, the type whose dialog has cbxCalibrationSpec. The
            // caller's callback reads or sets the spec box before OK is pressed.
            var order = NewOrder(session, "T-4");
            session.WillAct("Add Task", task =>
            {
                ((ComboBox)task.Controls.Find("cbxTaskType", true).Single()).SelectedIndex = 2;
                task.Controls.Find("tbxDescription", true).Single().Text = "Calibrate";
                spec((ComboBox)task.Controls.Find("cbxCalibrationSpec", true).Single());
                CloudSession.Press(task, "OK");
            });
            Command(order, "AddTask").PerformClick();
            order.Controls.Find("cbxSRequestDescription", true).Single().Text = "Calibration";
            ((ComboBox)order.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
            session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
            session.WillAnswer("No");
            // The order is saved open, with No to the save dialog and to the question. The Tasks
            // tab and the first task's cell are then clicked, so the caller can press PerformTask
            // at once.
            CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
            ClickTab((UltraTabControl)order.Controls.Find("utwTasks", true).Single(), "Tasks");
            StandInGridToolbarTests.ClickCell(Grid(order, "ultraGridTasks"), 0, "description");
            return order;
        }

        /// <summary>
        /// Saves two specs and deletes one on reopen. It checks that the task dialog offers only
        /// the remaining spec, that a task ending inside its range passes, and that the order then
        /// closes Complete.
        /// </summary>
        [Fact]
        public void ACalibrationSpecSavedOnAToolModelIsKeptAndAWorkOrdersCalibrationTaskOfItIsPerformedAndClosed()
        {
            using (var session = new CloudSession("00_10", "01_10"))
            {
                // The model's Service > Calibration Specs: two specs added in its grid, saved with the model; there on reopen, where one is deleted.
                TwoSpecs(session);
                var model = ModelService(session, "MT-4", "CalibrationSpecs");
                var specs = Grid(model, "grdSpecs");
                Assert.Equal(new object[] { "Torque at 50 Nm", "Torque at 90 Nm" }, specs.Rows.Select(r => r.Cells["description"].Value).OrderBy(d => d));
                // ActiveRow picks the 90 Nm spec for the Delete button, and the model is reopened
                // to confirm the deletion was stored.
                specs.ActiveRow = specs.Rows.Single(r => Equals(r.Cells["description"].Value, "Torque at 90 Nm"));
                Inventory.Press(Inventory.All(model).OfType<GARMEVIO.Enterprise.Views.Item.SubControls.ctrCalibrations>().Single(), "Delete");
                model = ModelService(session, "MT-4", "CalibrationSpecs");
                Assert.Equal("Torque at 50 Nm", Grid(model, "grdSpecs").Rows.Single().Cells["description"].Value);

                // A work order of its tool: Add Task > Calibration offers the spec; saved open, the task performed, the order closed.
                string offered = null;
                // The callback records the spec list's item count and the texts of the spec, min,
                // max and unit boxes. All four boxes are found on the form that holds the combo.
                var order = CalibrationTask(session, specs => offered = specs.Items.Count + " " + string.Join(" ", new[] { "cbxCalibrationSpec", "tbxStandardMin", "tbxStandardMax", "tbxUnit" }.Select(n => specs.FindForm().Controls.Find(n, true).Single().Text)));
                // The one spec left, as the cloud keeps it.
                Assert.Equal("1 Torque at 50 Nm 49.5 50.5 Nm", offered);
                // As found is 51, outside 49.5 to 50.5, and as left is 50, inside it. The
                // performed row must then show as left 50.0 and passed true.
                session.WillAct("Perform Task", task =>
                {
                    task.Controls.Find("tbxActualHours", true).Single().Text = "1";
                    task.Controls.Find("tbxAsFound", true).Single().Text = "51";
                    task.Controls.Find("tbxAsLeft", true).Single().Text = "50";
                    CloudSession.Press(task, "OK");
                });
                Command(order, "PerformTask").PerformClick();
                var performed = Grid(order, "ultraGridTasksPerformed").Rows.Single();
                Assert.Equal(new object[] { "Torque at 50 Nm", 50.0, true }, new[] { "description", "calibrationAsLeft", "calibrationIsPassedCalibration" }.Select(c => performed.Cells[c].Value));
                session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
                // Yes closes the order, and the browser with rbnAll checked then shows it as
                // Complete.
                session.WillAnswer("Yes");
                CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
                ShellWorkItem.Instance.Navigate("sec_01_00_00_WorkOrdersBrowser");
                var orders = session.Workspace.SmartParts.OfType<ctrWorkOrdersBrowser>().Single();
                ((RadioButton)orders.Controls.Find("rbnAll", true).Single()).Checked = true;
                Inventory.Press(orders, "Search");
                Assert.Equal("Complete", Inventory.All(orders).OfType<UltraGrid>().First().Rows.Single().Cells["status"].Value);
            }
        }

        /// <summary>
        /// Picks the second entry of the spec list, whichever spec that is, and checks that the
        /// task dialog shows that spec's range.
        /// </summary>
        [Fact]
        public void ACalibrationTaskOfAModelsSecondSpecIsPerformedAgainstThatSpecsRange()
        {
            using (var session = new CloudSession("00_10", "01_10"))
            {
                TwoSpecs(session);

                // A work order's calibration task of the spec listed second, performed at that spec's torque.
                string chosen = null;
                var order = CalibrationTask(session, specs =>
                {
                    specs.SelectedIndex = 1;
                    chosen = specs.Text;
                });
                // The chosen text decides the torque: 90 Nm expects the range "89.5 90.5", and
                // anything else takes 50 Nm and "49.5 50.5".
                var torqueLeft = chosen == "Torque at 90 Nm" ? "90" : "50";
                string range = null;
                session.WillAct("Perform Task", task =>
                {
                    // The range is read from the task dialog, min and max joined by a space,
                    // before any value is entered.
                    range = task.Controls.Find("tbxStandardMin", true).Single().Text + " " + task.Controls.Find("tbxStandardMax", true).Single().Text;
                    task.Controls.Find("tbxActualHours", true).Single().Text = "1";
                    // As found and as left are both the spec's nominal torque, inside its range,
                    // so the performed row must show passed.
                    task.Controls.Find("tbxAsFound", true).Single().Text = torqueLeft;
                    task.Controls.Find("tbxAsLeft", true).Single().Text = torqueLeft;
                    CloudSession.Press(task, "OK");
                });
                Command(order, "PerformTask").PerformClick();
                Assert.Equal(torqueLeft == "90" ? "89.5 90.5" : "49.5 50.5", range);
                var performed = Grid(order, "ultraGridTasksPerformed").Rows.Single();
                Assert.Equal(new object[] { chosen, true }, new[] { "description", "calibrationIsPassedCalibration" }.Select(c => performed.Cells[c].Value));
            }
        }

        /// <summary>
        /// Makes a second tool of the same model and gives the model a date event and a meter
        /// event. It checks the schedule before and after a work order is made for T-1's oil
        /// change.
        /// </summary>
        [Fact]
        public void TheServiceScheduleListsEachToolsPlanEventsWhenNextDueAndTheOpenWorkOrderMadeForOne()
        {
            using (var session = new CloudSession("00_10", "00_15", "01_10"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // A second tool of the model, made from the model browser.
                ShellWorkItem.Instance.Navigate("sec_00_10_00_BrowseToolMasters");
                var models = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.MasterBrowser.ctrMasterBrowser>().Single();
                Inventory.Row(Inventory.Search(models), "MT-1", "masterNumber").Selected = true;
                // The model browser's create-from-master command opens a new tool record; it is
                // numbered T-2 and saved with the edit command.
                CloudSession.Click(models, "sec_00_15_01_CreateToolFromMaster");
                var tool = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Item.ctrTool>().Last();
                tool.Controls.Find("tbxToolNumber", true).Single().Text = "T-2";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");

                // The model's service plan: an oil change every 30 days, a greasing every 50 on the meter.
                var model = ModelService(session, "MT-1", "ServicePlan");
                // Oil change recurs every 30 days by date, greasing every 50 on the meter. Which
                // recurrence box is filled depends on the option checked.
                foreach (var (service, by, every) in new[] { ("Oil change", "rbnByDate", "30"), ("Greasing", "rbnByMeter", "50") })
                {
                    session.WillAct("Service Plan Event Detail", detail =>
                    {
                        var requested = (Infragistics.Win.UltraWinEditors.UltraComboEditor)detail.Controls.Find("cbxSRequestDescription", true).Single();
                        // The service combo is moved to its last item and then given the typed
                        // text, which becomes the event's service name.
                        requested.SelectedIndex = requested.Items.Count - 1;
                        requested.Text = service;
                        ((ComboBox)detail.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
                        session.WillAct("Event Recurrence", recurrence =>
                        {
                            ((RadioButton)recurrence.Controls.Find(by, true).Single()).Checked = true;
                            recurrence.Controls.Find(by == "rbnByDate" ? "txtPatternIntervalDaily" : "tbxMeterRecurrance", true).Single().Text = every;
                            CloudSession.Press(recurrence, "OK");
                        });
                        // The recurrence handler is queued inside the detail handler, before
                        // Recurrence... is pressed.
                        Inventory.Press(detail, "Recurrence...");
                        Inventory.Press(detail, "Save");
                        // If Save did not close the detail form, it is closed here, so the next
                        // Add starts with no detail form open.
                        if (detail.Visible) detail.Close();
                    });
                    Inventory.Press(Inventory.All(model).OfType<ctrServicePlan>().Single(), "Add");
                }

                // Each tool's two events, next due from the plan's start; the oil change of T-1 due 30 days on once a work order is made for it, open.
                ShellWorkItem.Instance.Navigate("sec_01_00_00_BrowseServiceSchedule");
                var schedule = session.Workspace.SmartParts.OfType<ctrServiceSchedule>().Single();
                // Due builds one line per schedule row from five cells. A DateTime cell becomes
                // its whole days from today with a d suffix, and null or empty cells put nothing
                // between the spaces. The lines are sorted and joined with " | ".
                string Due() => string.Join(" | ", Grid(schedule, "scheduleGrid").Rows.Select(r => string.Join(" ", new[] { "itemNumber", "serviceRequestDescription", "onDate", "onMeter", "openWONumber" }
                    .Select(c => r.Cells[c].Value is DateTime on ? (on - DateTime.Today).Days + "d" : r.Cells[c].Value))).OrderBy(r => r));
                // Greasing rows have no date, 50 on the meter and no order, giving "T-1 Greasing
                // 50 ". Oil change rows are due today, giving "0d" and two trailing spaces. Both
                // tools of the model get both events.
                Assert.Equal("T-1 Greasing  50  | T-1 Oil change 0d   | T-2 Greasing  50  | T-2 Oil change 0d  ", Due());
                // An order for T-1's oil change, saved open, must move that event to 30 days on
                // and show the order's number. T-2 stays unchanged.
                var order = NewOrder(session, "T-1");
                order.Controls.Find("cbxSRequestDescription", true).Single().Text = "Oil change";
                ((ComboBox)order.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
                session.WillAct("Save Work Order", save => CloudSession.Press(save, "No"));
                session.WillAnswer("No");
                CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
                ShellWorkItem.Instance.Navigate("sec_01_00_00_BrowseServiceSchedule");
                // The schedule view found earlier is searched again after navigating back to it.
                Inventory.Press(schedule, "Search");
                Assert.Equal("T-1 Greasing  50  | T-1 Oil change 30d  " + order.Controls.Find("tbxWorkOrderNumber", true).Single().Text + " | T-2 Greasing  50  | T-2 Oil change 0d  ", Due());
            }
        }

        /// <summary>
        /// Sets a reading on the tool record and saves a work order open with one reading, then
        /// closed with another. The meter history is then opened from the tool browser's context
        /// menu.
        /// </summary>
        [Fact]
        public void MeterReadingsSetOnAToolsRecordAndGivenWhenItsWorkOrderIsSavedAndClosedAreInItsMeterHistory()
        {
            using (var session = new CloudSession("00_15", "01_10"))
            {
                Inventory.Tool(session, "T-4", "Welder");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // The tool reopened from the Tool Browser, its meter set and saved.
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                var tools = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser>().Single();
                Inventory.Row(Inventory.Search(tools), "T-4").Selected = true;
                CloudSession.Click(tools, "sec_00_15_02_EditTool");
                var tool = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Item.ctrTool>().Last();
                tool.Controls.Find("tbxMeter", true).Single().Text = "130";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");

                // A work order of it saved open with a reading, then closed with another.
                var order = NewOrder(session, "T-4");
                order.Controls.Find("cbxSRequestDescription", true).Single().Text = "Welder service";
                ((ComboBox)order.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
                // 140 is given on the save that leaves the order open, and 150 on the save that
                // closes it.
                foreach (var (meter, close) in new[] { ("140", "No"), ("150", "Yes") })
                {
                    session.WillAct("Save Work Order", save =>
                    {
                        save.Controls.Find("tbxMeter", true).Single().Text = meter;
                        CloudSession.Press(save, "Yes");
                    });
                    session.WillAnswer(close);
                    CloudSession.Click(order, "sec_01_10_04_WSaveWorkOrder");
                }

                // Tool Browser: the tool's row right-clicked, View Meter History.
                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                // The inner DataGridView of the searched tool grid gives the screen rectangle of
                // the first row's item number cell.
                var view = Inventory.Search(tools).Controls.OfType<DataGridView>().Single();
                // The right click is raised two pixels inside that cell through the non-public
                // OnMouseClick; the menu item is then clicked from the browser's private menu
                // field.
                var cell = view.GetCellDisplayRectangle(view.Columns["itemNumber"].Index, 0, false);
                typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0) });
                ((ContextMenuStrip)typeof(GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser).GetField("contextMenuStrip1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tools))
                    .Items["viewMeterHistoryTsmi"].PerformClick();
                // The history opens as a separate form, found among the application's open forms.
                var history = Application.OpenForms.OfType<GARMEVIO.Enterprise.Views.Meter.ctrMeterHistory>().Single();
                // The readings must be listed as 130, 140 and 150 in that order, each with its
                // creator.
                Assert.Equal(new[] { "130 Ann Lee", "140 Ann Lee", "150 Ann Lee" }, Grid(history, "grdHistory").Rows.Select(r => r.Cells["MeterLevel"].Value + " " + r.Cells["CreatedBy"].Value));
                history.Close();
            }
        }

        /// <summary>A new work order (Work Orders > Create Work Order) of the tool of that number, typed in its item box.</summary>
        internal static ctrWorkOrder NewOrder(CloudSession session, string number)
        {
            // Opens Create Work Order from the browser, and Last() takes the newest order view.
            ShellWorkItem.Instance.Navigate("sec_01_00_00_WorkOrdersBrowser");
            CloudSession.Click(session.Workspace.SmartParts.OfType<ctrWorkOrdersBrowser>().Single(), "sec_01_10_01_WCreateWorkOrder");
            var order = session.Workspace.SmartParts.OfType<ctrWorkOrder>().Last();
            var item = (TextBox)order.Controls.Find("tbxItemNumber", true).Single();
            item.Text = number;
            // Return is delivered through the non-public OnKeyDown, the same handler a key press
            // in the item box reaches.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(item, new object[] { new KeyEventArgs(Keys.Return) });
            // Waits until the box still holds the number and at least one tbxItemDescription box
            // has text, which shows the tool has been filled in.
            CloudSession.WaitUntil(() => order.Controls.Find("tbxItemNumber", true).Single().Text == number && !order.Controls.Find("tbxItemDescription", true).All(c => c.Text == ""));
            return order;
        }

        /// <summary>The tool model of that number opened from the model browser, on that page of its Service tab.</summary>
        private static GARMEVIO.Enterprise.Views.Item.ctrToolMaster ModelService(CloudSession session, string number, string page)
        {
            ShellWorkItem.Instance.Navigate("sec_00_10_00_BrowseToolMasters");
            var models = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.MasterBrowser.ctrMasterBrowser>().Single();
            var grid = (UltraGrid)models.Controls.Find("browserArea", true).Single();
            // If the model browser already lists rows, they are used as they are; otherwise it is
            // searched first.
            Inventory.Row(grid.Rows.Count > 0 ? grid : Inventory.Search(models), number, "masterNumber").Selected = true;
            CloudSession.Click(models, "sec_00_10_02_EditToolMaster");
            var model = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Item.ctrToolMaster>().Last();
            // pageRepairParts holds the model's top-level pages. Its Service page holds
            // serviceTabs, where the caller's page key is selected.
            var pages = (UltraTabControl)model.Controls.Find("pageRepairParts", true).Single();
            pages.SelectedTab = pages.Tabs["Service"];
            var service = (UltraTabControl)model.Controls.Find("serviceTabs", true).Single();
            service.SelectedTab = service.Tabs[page];
            return model;
        }

        /// <summary>A click on the tab's header, as the user selects it, where nothing covers it.</summary>
        private static void ClickTab(UltraTabControl control, string key)
        {
            // The UltraTabControl hosts a single TabControl; the page is matched by the header
            // text of the tab with the given key.
            var strip = control.Controls.OfType<TabControl>().Single();
            var header = strip.GetTabRect(strip.TabPages.IndexOf(strip.TabPages.Cast<TabPage>().Single(p => p.Text == control.Tabs[key].Text)));
            // The header's centre is converted to screen coordinates so it can be hit-tested from
            // the form downward.
            var at = strip.PointToScreen(new System.Drawing.Point(header.X + header.Width / 2, header.Y + header.Height / 2));
            var top = control.FindForm().GetChildAtPoint(control.FindForm().PointToClient(at));
            // Walks from the form's child at that point through nested children, skipping
            // invisible ones, and keeps the deepest control under the point.
            for (var next = top; next != null; next = next.GetChildAtPoint(next.PointToClient(at), GetChildAtPointSkip.Invisible))
                top = next;
            // Fails if that control is not the strip itself, so a header covered by another
            // control fails the test.
            Assert.Same(strip, top);
            // The click is raised on the strip at the header's centre, in the strip's own
            // coordinates, through the non-public OnMouseDown.
            typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(strip, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0) });
        }

        /// <summary>
        /// Runs the KPI and reads the measure column of the first row of its first table as a
        /// decimal.
        /// </summary>
        private static decimal Measure(GARMEVIO.Enterprise.Business.Dashboards.DashboardMetric kpi) =>
            Convert.ToDecimal(((System.Data.DataSet)kpi.Execute()).Tables[0].Rows[0]["measure"]);

        /// <summary>
        /// Adds two plan events to a model and edits one. It checks that each event gets its own
        /// work order number, kept on edit, and that these orders are neither listed as work orders
        /// nor counted by the KPI.
        /// </summary>
        [Fact]
        public void ServicePlanEventsOfAToolModelAreSavedEachWithItsWorkOrderAndListedOnTheModel()
        {
            using (var session = new CloudSession("00_10", "01_10"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // Service > Service Plan > Add, twice: each event's service (blank as it opens, typed over the last one chosen),
                // note, urgency and the first one's task, saved; its work order's number.
                var model = ModelService(session, "MT-1", "ServicePlan");
                // Add presses the plan button named by key, fills the detail dialog and returns
                // the work order number the dialog showed on opening. With requested null the
                // service box is left as it is, as for Edit; otherwise the box must open blank.
                string Add(string key, string requested, string note, string task = null)
                {
                    string number = null;
                    session.WillAct("Service Plan Event Detail", detail =>
                    {
                        number = detail.Controls.Find("tbxWorkOrderNumber", true).Single().Text;
                        var requestBox = (Infragistics.Win.UltraWinEditors.UltraComboEditor)detail.Controls.Find("cbxSRequestDescription", true).Single();
                        if (requested != null)
                        {
                            Assert.Equal("", requestBox.Text.Trim());
                            requestBox.SelectedIndex = requestBox.Items.Count - 1;
                            requestBox.Text = requested;
                        }
                        // A task is added only when one is given, so only the first event gets
                        // one.
                        if (task != null)
                        {
                            session.WillAct("Add Task", added =>
                            {
                                added.Controls.Find("tbxDescription", true).Single().Text = task;
                                CloudSession.Press(added, "OK");
                            });
                            Command(detail, "AddTask").PerformClick();
                        }
                        detail.Controls.Find("tbxNote", true).Single().Text = note;
                        var urgency = (ComboBox)detail.Controls.Find("cbxUrgency", true).Single();
                        // The urgency box must be visible before it is set.
                        Assert.True(urgency.Visible);
                        urgency.SelectedIndex = 0;
                        Inventory.Press(detail, "Save");
                        if (detail.Visible) detail.Close();
                    });
                    Inventory.Press(Inventory.All(model).OfType<ctrServicePlan>().Single(), key);
                    return number;
                }
                var first = Add("Add", "Oil change", "Monthly", "Drain the oil");
                // The second event must get a different work order number from the first.
                Assert.NotEqual(first, Add("Add", "Blade change", "Yearly"));
                // Edit saves the event it opens.
                Grid(model, "ultraGridEvents").Rows.First(r => Equals(r.Cells["description"].Value, "Oil change")).Selected = true;
                Assert.Equal(first, Add("Edit", null, "Weekly"));

                // Listed on the model opened again, each with its work order and recurrence.
                model = ModelService(session, "MT-1", "ServicePlan");
                var events = Grid(model, "ultraGridEvents").Rows;
                Assert.Equal(new[] { "Blade change Yearly", "Oil change Weekly" }, events.Select(r => r.Cells["description"].Value + " " + r.Cells["note"].Value).OrderBy(d => d));
                // Two events must carry two distinct work order ids.
                Assert.Equal(2, events.Select(r => r.Cells["workOrderId"].Value).Distinct().Count());
                // ToolsTests.Stored returns the stored service event records, and their
                // RecurrenceId values must be distinct, one per event.
                Assert.Equal(2, ToolsTests.Stored<GARMEVIO.Service.Contracts.ServiceEventDto>(session).Select(e => e.RecurrenceId).Distinct().Count());

                // It is no work order the work orders browser finds.
                ShellWorkItem.Instance.Navigate("sec_01_00_00_WorkOrdersBrowser");
                var orders = session.Workspace.SmartParts.OfType<ctrWorkOrdersBrowser>().Single();
                ((RadioButton)orders.Controls.Find("rbnAll", true).Single()).Checked = true;
                Inventory.Press(orders, "Search");
                // Plan event orders are not found even with rbnAll checked, and the created-orders
                // KPI reads 0.
                Assert.Empty(Inventory.All(orders).OfType<UltraGrid>().First().Rows);
                Assert.Equal(0m, Measure(new GARMEVIO.Enterprise.Business.Dashboards.KPI.NumberOfWorkOrdersCreated()));
            }
        }

        /// <summary>
        /// Opens the model's plan menu with no row chosen and checks which items are enabled.
        /// </summary>
        [Fact]
        public void AddFromModelIsNotOfferedOnAModelsOwnServicePlan()
        {
            using (var session = new CloudSession("00_10", "01_10"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // The model's Service > Service Plan right-clicked with no event chosen: Add is offered, Add From Model is not, as no tool is open.
                var menu = Grid(ModelService(session, "MT-1", "ServicePlan"), "ultraGridEvents").ContextMenuStrip;
                // OnOpening is invoked by reflection with a fresh CancelEventArgs, so the menu
                // runs its enabling logic without being shown.
                typeof(ToolStripDropDown).GetMethod("OnOpening", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu, new object[] { new System.ComponentModel.CancelEventArgs() });
                Assert.True(menu.Items["addTsmi"].Enabled);
                Assert.False(menu.Items["addFromModelTsmi"].Enabled);
            }
        }

        /// <summary>
        /// Builds a model plan of two events, each with a task and a recurrence, and copies both to
        /// the tool with Add From Model. It then checks the copies, their own work orders, the
        /// copied task and the schedule.
        /// </summary>
        [Fact]
        public void AddFromModelCopiesTheModelsPlanEventsToAToolWithTheirTasksAndRecurrenceAndTheScheduleListsThemForIt()
        {
            using (var session = new CloudSession("00_10", "00_15", "01_10"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // The model's plan: a battery check every 30 days, a greasing every 50 on the meter from 100, each with its task.
                var model = ModelService(session, "MT-1", "ServicePlan");
                foreach (var (service, by, task) in new[] { ("Battery check", "rbnByDate", "Test the battery"), ("Greasing", "rbnByMeter", "Grease the gearbox") })
                {
                    session.WillAct("Service Plan Event Detail", detail =>
                    {
                        var requested = (Infragistics.Win.UltraWinEditors.UltraComboEditor)detail.Controls.Find("cbxSRequestDescription", true).Single();
                        requested.SelectedIndex = requested.Items.Count - 1;
                        requested.Text = service;
                        ((ComboBox)detail.Controls.Find("cbxUrgency", true).Single()).SelectedIndex = 0;
                        session.WillAct("Add Task", added =>
                        {
                            added.Controls.Find("tbxDescription", true).Single().Text = task;
                            CloudSession.Press(added, "OK");
                        });
                        Command(detail, "AddTask").PerformClick();
                        session.WillAct("Event Recurrence", recurrence =>
                        {
                            ((RadioButton)recurrence.Controls.Find(by, true).Single()).Checked = true;
                            // A date recurrence fills only the daily interval; a meter recurrence
                            // fills a target of 100 and an interval of 50.
                            foreach (var (box, value) in by == "rbnByDate" ? new[] { ("txtPatternIntervalDaily", "30") } : new[] { ("txtTargetMeter", "100"), ("tbxMeterRecurrance", "50") })
                                recurrence.Controls.Find(box, true).Single().Text = value;
                            CloudSession.Press(recurrence, "OK");
                        });
                        Inventory.Press(detail, "Recurrence...");
                        Inventory.Press(detail, "Save");
                        if (detail.Visible) detail.Close();
                    });
                    Inventory.Press(Inventory.All(model).OfType<ctrServicePlan>().Single(), "Add");
                }
                // The model events' work order ids are kept to check that the tool's copies get
                // different ones.
                var planOrders = Grid(model, "ultraGridEvents").Rows.Select(r => r.Cells["workOrderId"].Value).ToList();

                // The tool's record, Service > Service Plan: right-click, Add From Model, both events chosen.
                UltraGrid Plan()
                {
                    // Each call to Plan reopens T-1 from the tool browser and returns its service
                    // plan grid, so the second call shows what was stored.
                    ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                    var tools = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser>().Single();
                    Inventory.Row(Inventory.Search(tools), "T-1").Selected = true;
                    CloudSession.Click(tools, "sec_00_15_02_EditTool");
                    var tool = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Item.ctrTool>().Last();
                    var pages = (UltraTabControl)tool.Controls.Find("tabs", true).Single();
                    pages.SelectedTab = pages.Tabs["Service"];
                    var service = (UltraTabControl)tool.Controls.Find("utcService", true).Single();
                    service.SelectedTab = service.Tabs["ServicePlan"];
                    return Grid(tool, "ultraGridEvents");
                }
                // The chooser handler selects every row of eventsGrid before OK, so both events
                // are copied.
                session.WillAct("Add Service Events From Model", chooser =>
                {
                    foreach (var row in Grid(chooser, "eventsGrid").Rows)
                        row.Selected = true;
                    CloudSession.Press(chooser, "OK");
                });
                Plan().ContextMenuStrip.Items["addFromModelTsmi"].PerformClick();

                // Listed on the tool opened again, each with its recurrence and a work order of its own with the event's task.
                var events = Plan();
                Assert.Equal(new[] { "Battery check By Date", "Greasing By Meter" }, events.Rows.Select(r => r.Cells["description"].Value + " " + r.Cells["recurrenceMethod"].Value).OrderBy(d => d));
                // No copied event may share a work order id with the model's events.
                Assert.Empty(events.Rows.Select(r => r.Cells["workOrderId"].Value).Intersect(planOrders));
                string tasks = null;
                // Opening Greasing's detail through the edit menu item reads its tasks grid, then
                // Cancel leaves the event unchanged.
                session.WillAct("Service Plan Event Detail", detail =>
                {
                    tasks = string.Join(" ", Grid(detail, "ultraGridTasks").Rows.Select(r => r.Cells["description"].Value));
                    Inventory.Press(detail, "Cancel");
                });
                events.Rows.Single(r => Equals(r.Cells["description"].Value, "Greasing")).Selected = true;
                events.ContextMenuStrip.Items["editTsmi"].PerformClick();
                Assert.Equal("Grease the gearbox", tasks);

                // The Service Schedule lists each once for the tool: its copy, no longer the model's event.
                ShellWorkItem.Instance.Navigate("sec_01_00_00_BrowseServiceSchedule");
                var schedule = Grid(session.Workspace.SmartParts.OfType<ctrServiceSchedule>().Single(), "scheduleGrid");
                // The schedule's service event ids for T-1 must equal the tool's event ids,
                // compared as sorted strings. A row still listing a model event would add an id
                // that is not in the tool's list.
                Assert.Equal(events.Rows.Select(e => e.Cells["serviceEventId"].Value.ToString()).OrderBy(e => e),
                    schedule.Rows.Where(r => Equals(r.Cells["itemNumber"].Value, "T-1")).Select(r => r.Cells["serviceEventId"].Value.ToString()).OrderBy(e => e));
            }
        }

        /// <summary>
        /// Returns the first Button, among all controls of the view, whose Tag equals the given
        /// string. Equals with a null Tag is false, so untagged buttons are skipped.
        /// </summary>
        private static Button Command(Control view, string tag) => Inventory.All(view).OfType<Button>().First(b => Equals(b.Tag, tag));

        /// <summary>
        /// Searches the view's whole control tree for the name. Single throws when none or several
        /// match, and the cast throws if the match is not an UltraGrid.
        /// </summary>
        private static UltraGrid Grid(Control view, string name) => (UltraGrid)view.Controls.Find(name, true).Single();
    }
}
