/*
 * Drives the purchasing screens end to end inside a CloudSession. Orders are made in the PO
 * browser's detail view, received on receiving tickets, browsed, reported and deleted, then
 * checked against the session's cloud store and each material's stock. The helpers chain: NewOrder
 * creates an order and fills its lines through a Select Item handler, and TicketOfNewOrder builds
 * on it to save, find and open a receiving ticket. Material makes the model ids the assertions
 * compare against, and NewRowsDate reads a new header row's date so stored dates can be matched.
 * Every dialog answer or action is registered before the click that raises it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.ListMaintenance;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Lists.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using PurchaseOrderStatus = GARMEVIO.Enterprise.Models.Common.E.PurchaseOrderStatus;

namespace Views.Tests
{
    /// <summary>
    /// xUnit runs tests of one collection one after another, so these never overlap other Cloud
    /// tests.
    /// </summary>
    [Collection("Cloud")]
    public class PurchasingTests
    {
        [Fact]
        public void PurchaseOrderIsSavedFoundReopenedAndReceivedInFull()
        {
            using (var session = new CloudSession("00_25", "02_05", "02_10", "02_20", "04_80"))
            {
                // The program's shell form is in Tahoma, which its screens take on as they are docked.
                session.Shell.Font = new System.Drawing.Font("Tahoma", 8.25f);
                // A vendor made in the Lists tab, two material models made in their record.
                var vendor = Inventory.Vendor(session);
                // The returned model ids tell the lines apart when quantities are set and are the
                // keys for the stock checks.
                var rags = Material(session, "M-1", "Rags");
                var gloves = Material(session, "M-2", "Gloves");

                // A new order from the PO browser: the vendor, the yard, both materials chosen.
                var browserItem = session.Root.WorkItems.AddNew<POBrowserWorkItem>("POBrowserWorkItem");
                // The browser must be shown first: NewOrder clicks its create command and finds
                // the detail view in the same workspace.
                browserItem.Show(session.Workspace);
                var browser = session.Workspace.SmartParts.OfType<ctrPOBrowser>().Single();
                var order = NewOrder(session, browser, vendor, "sec_02_10_02_AddMaterialToPurchaseOrder");
                var lines = (UltraGrid)order.Controls.Find("browserArea", true).Single();
                // The lines grid, bound through a binding source to the lines view's type, shows the lines' columns as its layout sets them.
                var columns = lines.DisplayLayout.Bands[0].Columns;
                // CaseSensitive is a DataTable property. A column of that name would mean the grid
                // listed the table object's own properties instead of the lines' fields.
                Assert.False(columns.Exists("CaseSensitive"));
                Assert.True(columns["LineId"].Hidden);
                Assert.Equal("Model ID", columns["ItemNumber"].Header.Caption);
                foreach (var line in lines.Rows)
                {
                    // Rags get 5 and gloves 3 at 2.00 each, so the sub total is 5×2 + 3×2 = 16,
                    // the figure checked on the receiving ticket and the reopened receipt.
                    line.Cells["QuantityOrdered"].Value = line.Cells["MasterId"].Value.Equals(rags) ? 5 : 3;
                    line.Cells["cost"].Value = 2m;
                }
                session.WillAnswer("Yes");
                CloudSession.Click(order, "sec_02_10_02_SavePurchaseOrder");
                // Skip(3) passes over the session's earlier messages. Exactly these two must
                // follow: the item chooser NewOrder opened, then the ready-for-purchase question
                // answered Yes.
                Assert.Equal(new[] { "Select Item", "Is this order ready for purchase?" }, session.Messages.Skip(3));

                // Found in the browser by its status, reopened with both lines.
                browserItem.Show(session.Workspace);
                var status = (ComboBox)browser.Controls.Find("cboStatus", true).Single();
                Assert.Contains("Open", status.Items.Cast<DataRowView>().Select(s => (string)s["name"]));
                // An order answered Yes at save is expected under Waiting For Receipts. Choose
                // fails if the list holds no such status.
                Choose(status, PurchaseOrderStatus.WaitingForReceipts);
                ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
                // Single() fails unless the search lists exactly one order; this row's PONumber is
                // the reference for the later receipt and Closed checks.
                var found = ((UltraGrid)browser.Controls.Find("browserArea", true).Single()).Rows.Single();
                Assert.Equal("Acme Supply", found.Cells["vendorName"].Value);
                CloudSession.Click(browser, "sec_02_10_02_EditPurchaseOrder");
                Assert.Equal(new object[] { "Gloves", "Rags" }, lines.Rows.Select(r => r.Cells["description"].Value).OrderBy(d => d));
                // Its Sub Total and Total under the lines, in the window and above the Notes box.
                Func<Control, System.Drawing.Rectangle> onScreen = c => c.RectangleToScreen(c.ClientRectangle);
                // Each total must lie inside the order view, start at or below the lines grid's
                // bottom and end at or above the Notes box's top; the message names the box that
                // fails.
                foreach (var total in new[] { "txtSubTotal", "txtTotal" }.Select(t => order.Controls.Find(t, true).Single()))
                    Assert.True(onScreen(order).Contains(onScreen(total)) && onScreen(total).Top >= onScreen(lines).Bottom && onScreen(total).Bottom <= onScreen(order.Controls.Find("txtNotes", true).Single()).Top, total.Name + " is hidden");

                // Received in full on a receiving ticket, which shows each line's remaining quantity and the sub total.
                CloudSession.Click(browser, "sec_02_20_04_ReceiveAgainstPO");
                var ticket = session.Workspace.SmartParts.OfType<ctrReceivingTicket>().Single();
                // The list starts with the first ticket's date; the two tickets of the second
                // order add theirs, and all three are matched against the store at the end.
                var receivedOn = new[] { NewRowsDate(ticket, "dtpReceivedDate", "ReceivedOn") }.ToList();
                var received = ((UltraGrid)ticket.Controls.Find("browserArea", true).Single()).Rows;
                // Nothing is received yet, so the remaining quantities are the ordered 3 and 5,
                // sorted so row order does not matter.
                Assert.Equal(new object[] { 3, 5 }, received.Select(r => r.Cells["ubQuantityRemaining"].Value).OrderBy(q => q));
                // One line closed with a click on its Closed box (the rest of it received, the box stays ticked), the other typed in.
                var view = ((UltraGrid)ticket.Controls.Find("browserArea", true).Single()).Controls.OfType<DataGridView>().Single();
                // OnCellContentClick is protected, so it is invoked by reflection on the grid's
                // DataGridView. CurrentCell is set first so the click lands on row 0's Closed
                // cell.
                view.CurrentCell = view.Rows[0].Cells["ubClosed"];
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { new DataGridViewCellEventArgs(view.CurrentCell.ColumnIndex, 0) });
                // The second line is received in full by copying its ordered quantity into
                // Receive.
                received[1].Cells["ubNewReceived"].Value = received[1].Cells["QuantityOrdered"].Value;
                // Both lines reach 0: the first because closing it receives the rest, the second
                // because its full quantity was typed.
                Assert.Equal(new object[] { 0, 0 }, received.Select(r => r.Cells["ubQuantityRemaining"].Value));
                Assert.Equal(true, received[0].Cells["ubClosed"].Value);
                // Formatted with ToString("C") so the expected text follows the current culture,
                // as the ticket's box does.
                Assert.Equal(16m.ToString("C"), ticket.Controls.Find("txtSubTotal", true).Single().Text);
                CloudSession.Click(ticket, "sec_02_20_04_SaveReceipt");

                // The receiving browser is searched with its default filter; Single() requires the
                // one saved receipt to be listed.
                var receipts = session.Root.WorkItems.AddNew<ReceivingBrowserWorkItem>("ReceivingBrowserWorkItem");
                receipts.Show(session.Workspace);
                var receivingBrowser = session.Workspace.SmartParts.OfType<ctrReceivingBrowser>().Single();
                ((Button)receivingBrowser.Controls.Find("btnSearch", true).Single()).PerformClick();
                var receipt = ((UltraGrid)receivingBrowser.Controls.Find("browserArea", true).Single()).Rows.Single();
                Assert.Equal(found.Cells["PONumber"].Value, receipt.Cells["PONumber"].Value);
                // Reopened with a double-click: its items, sub total and vendor.
                receipt.Selected = true;
                var cells = ((UltraGrid)receivingBrowser.Controls.Find("browserArea", true).Single()).Controls.OfType<DataGridView>().Single();
                // OnCellDoubleClick is protected too; a double-click on cell (0,0) of the selected
                // receipt reopens it.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cells, new object[] { new DataGridViewCellEventArgs(0, 0) });
                // Last(), because the receiving ticket already open stays among the workspace's
                // smart parts.
                var reopened = session.Workspace.SmartParts.OfType<ctrReceivingTicket>().Last();
                Assert.Equal("Items: 2", reopened.Controls.Find("lblItemCount", true).Single().Text);
                Assert.Equal(16m.ToString("C"), reopened.Controls.Find("txtSubTotal", true).Single().Text);
                Assert.Equal("Acme Supply", reopened.Controls.Find("txtVendor", true).Single().Text);
                // The whole order reached stock at the yard: 5 rags and 3 gloves.
                Assert.Equal(5, GARMEVIO.Enterprise.Business.Tools.ToolBrowserView.GetQuantityIn(rags, session.Yard.Id));
                Assert.Equal(3, GARMEVIO.Enterprise.Business.Tools.ToolBrowserView.GetQuantityIn(gloves, session.Yard.Id));
                // The Closed filter lists it, of every closed status.
                browserItem.Show(session.Workspace);
                ((RadioButton)browser.Controls.Find("rdoClosed", true).Single()).Checked = true;
                ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
                // The Closed filter must list the same order number once the order is fully
                // received.
                Assert.Equal(found.Cells["PONumber"].Value, ((UltraGrid)browser.Controls.Find("browserArea", true).Single()).Rows.Single().Cells["PONumber"].Value);

                // The Purchasing group's order summary run on it.
                var reporting = session.Root.WorkItems.AddNew<ReportingWorkItem>("ReportingWorkItem");
                reporting.Show(session.Workspace);
                // The report group must be selected before Run looks up the report by name.
                reporting.SelectReportGroup(GARMEVIO.Enterprise.Models.Common.E.ReportGroupType.PurchasingReports);
                Assert.Contains(ReportingTests.Run(session, "Purchase Order Summary"), l => l.Contains("Acme Supply"));

                // Deleted from the browser: in the recycle bin, and a new search no longer finds it.
                browserItem.Show(session.Workspace);
                // Captured once and reused: a new search refills this same grid, so it is read
                // again after the delete and in the receiving loop.
                var listed = (UltraGrid)browser.Controls.Find("browserArea", true).Single();
                ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
                listed.Rows.Single().Selected = true;
                session.WillAnswer("Yes");
                CloudSession.Click(browser, "sec_02_10_03_DeletePurchaseOrder");
                ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
                Assert.Empty(listed.Rows);
                // The deleted order's record lands in the recycle bin bucket, which must then hold
                // that single PurchaseOrder entry.
                Assert.Equal("PurchaseOrder", (string)session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Lists.Contracts.RecycleBinViewDto))).Single()["RecordType"]);

                // A second order received in two tickets on the same ticket screen, with no question about a ticket saved before.
                var second = NewOrder(session, browser, vendor, "sec_02_10_02_AddMaterialToPurchaseOrder");
                // Read from the new order's header row before saving, then looked for among stored
                // order dates.
                var orderedOn = NewRowsDate(second, "dtpOrderDate", "OrderDate");
                foreach (var line in ((UltraGrid)second.Controls.Find("browserArea", true).Single()).Rows)
                    line.Cells["QuantityOrdered"].Value = 2;
                session.WillAnswer("Yes");
                CloudSession.Click(second, "sec_02_10_02_SavePurchaseOrder");
                browserItem.Show(session.Workspace);
                ((RadioButton)browser.Controls.Find("rdoOpen", true).Single()).Checked = true;
                // Two receipts of 1 per line take each material 2 further: rags 5 + 2 = 7, gloves
                // 3 + 2 = 5.
                for (var part = 0; part < 2; part++)
                {
                    ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
                    listed.Rows.Single().Selected = true;
                    CloudSession.Click(browser, "sec_02_20_04_ReceiveAgainstPO");
                    // Uses the ticket view found for the first order, so each receive command has
                    // to fill that same view with the new ticket.
                    receivedOn.Add(NewRowsDate(ticket, "dtpReceivedDate", "ReceivedOn"));
                    foreach (var line in ((UltraGrid)ticket.Controls.Find("browserArea", true).Single()).Rows)
                        line.Cells["ubNewReceived"].Value = 1;
                    CloudSession.Click(ticket, "sec_02_20_04_SaveReceipt");
                }
                // Across both receipts no prompt about saving a ticket appeared.
                Assert.DoesNotContain("Want to save now?", session.Messages);
                // Each ticket and the later order are stored with the dates their new rows were given.
                var stored = session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Purchasing.Contracts.ReceiptHeaderDto))).Select(r => r["ReceivedOn"].ToObject<DateTime>());
                // Stored dates are narrowed to the three recorded ones and sorted. The match
                // passes only if receivedOn is already in ascending order and each date was stored
                // exactly once.
                Assert.Equal(receivedOn, stored.Where(receivedOn.Contains).OrderBy(d => d));
                Assert.Contains(orderedOn, session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Purchasing.Contracts.PurchaseOrderHeader))).Select(h => h["OrderDate"].ToObject<DateTime>()));
                Assert.Equal(7, GARMEVIO.Enterprise.Business.Tools.ToolBrowserView.GetQuantityIn(rags, session.Yard.Id));
                Assert.Equal(5, GARMEVIO.Enterprise.Business.Tools.ToolBrowserView.GetQuantityIn(gloves, session.Yard.Id));
            }
        }

        [Fact]
        public void AnEditedLineKeepsItsEditWhenItsCellWasInEditModeAsTheOrderIsSaved()
        {
            // A session with the 00_30 code added, unlike the first test.
            using (var session = new CloudSession("00_25", "00_30", "02_05", "02_10"))
            {
                var vendor = Inventory.Vendor(session);
                Inventory.Material(session, "M-1", "Rags");
                session.Root.WorkItems.AddNew<POBrowserWorkItem>("POBrowserWorkItem").Show(session.Workspace);
                var order = NewOrder(session, session.Workspace.SmartParts.OfType<ctrPOBrowser>().Single(), vendor, "sec_02_10_02_AddMaterialToPurchaseOrder");
                var lines = (UltraGrid)order.Controls.Find("browserArea", true).Single();

                // The quantity cell clicked (it enters edit mode), then Edit Line changes the quantity, then Save.
                StandInGridToolbarTests.ClickCell(lines, 0, "QuantityOrdered");
                // The check makes sure Save runs while the quantity cell is still being edited,
                // the case this test guards.
                Assert.True(lines.ActiveCell.IsInEditMode);
                // The Item dialog opened by Edit Line gets quantity 7 and OK.
                session.WillAct("Item", item =>
                {
                    item.Controls.Find("tbxQuantity", true).Single().Text = "7";
                    CloudSession.Press(item, "OK");
                });
                CloudSession.Click(order, "sec_02_10_02_EditPurchaseOrderItem");
                session.WillAnswer("Yes");
                CloudSession.Click(order, "sec_02_10_02_SavePurchaseOrder");

                // Convert.ToInt32 accepts whatever numeric type the cell holds. The 7 from Edit
                // Line must survive the save despite the cell that was in edit mode.
                Assert.Equal(7, Convert.ToInt32(lines.Rows.Single().Cells["QuantityOrdered"].Value));
            }
        }

        [Fact]
        public void MaterialReceivedOnTwoOrdersAtTwoPricesIsValuedAtTheirWeightedAverage()
        {
            using (var session = new CloudSession("00_25", "02_05", "02_10", "02_20"))
            {
                var vendor = Inventory.Vendor(session);
                Material(session, "M-1", "Rags");
                var browserItem = session.Root.WorkItems.AddNew<POBrowserWorkItem>("POBrowserWorkItem");
                browserItem.Show(session.Workspace);

                // Rags ordered and received: 2 at 2.00, then 2 at 3.00 on a second order.
                foreach (var cost in new[] { 2m, 3m })
                {
                    // Each pass makes and receives a new order of 2 rags, first at 2.00 and then
                    // at 3.00.
                    var ticket = TicketOfNewOrder(session, browserItem, vendor, cost);
                    ((UltraGrid)ticket.Controls.Find("browserArea", true).Single()).Rows.Single().Cells["ubNewReceived"].Value = 2;
                    CloudSession.Click(ticket, "sec_02_20_04_SaveReceipt");
                }

                // The materials dashboard values the 4 held at their average cost, 2.50.
                var dashboard = new GARMEVIO.Enterprise.Views.Dashboards.ctrMaterialsDashboard();
                // The dashboard is placed on the shell before its KPI section is loaded.
                session.Shell.Controls.Add(dashboard);
                DashboardsTests.Load(dashboard, "DashboardSectionKpi");
                var kpis = DashboardsTests.Nested(dashboard).OfType<ListView>().Single().Items.Cast<GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi.Kpi>();
                // 2 × 2.00 + 2 × 3.00 = 10.00, which is the 4 rags held valued at 2.50 each.
                Assert.Equal(10m, kpis.Single(k => k.Indicator == "Total Material Value").Current);
            }
        }

        [Fact]
        public void TheReceivedDateClickedAfterAQuantityIsTypedTakesTheKeysAndTheTicketIsStoredOnIt()
        {
            using (var session = new CloudSession("00_25", "02_05", "02_10", "02_20"))
            {
                var vendor = Inventory.Vendor(session);
                var rags = Material(session, "M-1", "Rags");
                var browserItem = session.Root.WorkItems.AddNew<POBrowserWorkItem>("POBrowserWorkItem");
                browserItem.Show(session.Workspace);
                var ticket = TicketOfNewOrder(session, browserItem, vendor, 2m);
                var lines = (UltraGrid)ticket.Controls.Find("browserArea", true).Single();

                // The line's quantity typed in its Receive cell, then the Received Date box clicked on its month, and Down pressed.
                StandInGridToolbarTests.ClickCell(lines, 0, "ubNewReceived");
                var view = lines.Controls.OfType<DataGridView>().Single();
                // BeginEdit(true) opens the editor as a first keystroke would. Setting its text
                // leaves the 2 typed but not yet committed.
                view.BeginEdit(true); // as the first key typed does
                view.EditingControl.Text = "2";
                var date = (DateTimePicker)ticket.Controls.Find("dtpReceivedDate", true).Single();
                var given = date.Value;
                // The button-down message carries 1 in wParam for the held left button. lParam
                // packs the point as (y << 16) | x, so x is 8 and y is 10 in the box.
                foreach (var message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                {
                    typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(date, new object[] { Message.Create(date.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)((10 << 16) | 8)) });
                    // DoEvents lets the queued focus change and the picker's handling of the click
                    // run before focus is checked.
                    Application.DoEvents();
                }
                // Focus must have left the grid for the date box, so the Down key below reaches
                // the picker.
                Assert.True(date.Focused);
                StandInGridToolbarTests.PressKey(session.Shell, Keys.Down);
                CloudSession.Click(ticket, "sec_02_20_04_SaveReceipt");

                var stored = session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Purchasing.Contracts.ReceiptHeaderDto))).Single();
                // Down on the month part lowers the month by one, so a given date of 15 March is
                // stored as 15 February.
                Assert.Equal(given.AddMonths(-1).Date, stored["ReceivedOn"].ToObject<DateTime>().Date);
                // The 2 typed in the grid was still committed though focus moved to the date box.
                Assert.Equal(2, GARMEVIO.Enterprise.Business.Tools.ToolBrowserView.GetQuantityIn(rags, session.Yard.Id));
            }
        }

        [Fact]
        public void ToolsReceivedAreMadeWithTheNumberAndBarCodeTypedInTheNewToolWizard()
        {
            using (var session = new CloudSession("00_10", "00_15", "02_05", "02_10", "02_20"))
            {
                // The drill's existing model is what the chooser offers when the order's tool is
                // added.
                Inventory.Tool(session, "T-1", "Drill");
                var vendor = Inventory.Vendor(session);
                session.Root.Items.AddNew<GARMEVIO.Enterprise.Views.CAB.ShellModuleInit>().Load();

                // An order of the drill's model, received on a ticket.
                var browserItem = session.Root.WorkItems.AddNew<POBrowserWorkItem>("POBrowserWorkItem");
                browserItem.Show(session.Workspace);
                var browser = session.Workspace.SmartParts.OfType<ctrPOBrowser>().Single();
                var order = NewOrder(session, browser, vendor, "sec_02_10_02_AddToolToPurchaseOrder");
                session.WillAnswer("Yes");
                CloudSession.Click(order, "sec_02_10_02_SavePurchaseOrder");
                browserItem.Show(session.Workspace);
                ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
                CloudSession.Click(browser, "sec_02_20_04_ReceiveAgainstPO");
                var ticket = session.Workspace.SmartParts.OfType<ctrReceivingTicket>().Single();
                ((UltraGrid)ticket.Controls.Find("browserArea", true).Single()).Rows.Single().Cells["ubNewReceived"].Value = 1;
                // The handler numbers the new tool T-2 with bar code M-100 before Create Tools.
                session.WillAct("New Tool Wizard...", wizard =>
                {
                    var tool = ((UltraGrid)wizard.Controls.Find("browserArea", true).Single()).Rows.Single();
                    tool.Cells["toolNumber"].Value = "T-2";
                    tool.Cells["barCode"].Value = "M-100";
                    Inventory.Press(wizard, "Create Tools");
                });
                CloudSession.Click(ticket, "sec_02_20_04_SaveReceipt");

                // The tool browser lists the new tool with its bar code.
                GARMEVIO.Enterprise.Views.CAB.ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");
                var tools = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.ToolBrowser.ctrToolBrowser>().Single();
                // The tool made by the wizard is found by its number and must carry the typed bar
                // code.
                Assert.Equal("M-100", Inventory.Row(Inventory.Search(tools), "T-2").Cells["barCode"].Value);
            }
        }

        /// <summary>
        /// A new order from the PO browser for the vendor, shipped to the yard, with every item the chooser lists
        /// added by that command.
        /// </summary>
        internal static ctrPODetail NewOrder(CloudSession session, ctrPOBrowser browser, Guid vendor, string addCommand)
        {
            // The browser's create command is expected to open exactly one detail view; Single()
            // fails if another is already open.
            CloudSession.Click(browser, "sec_02_10_01_CreatePurchaseOrder");
            var order = session.Workspace.SmartParts.OfType<ctrPODetail>().Single();
            ((ListSearchComboBox)order.Controls.Find("cboVendor", true).Single()).SelectedValue = vendor;
            ((ListSearchComboBox)order.Controls.Find("cboShipToEntity", true).Single()).SelectedValue = session.Yard.Id;
            // The handler is registered before the add command at the end, which opens the Select
            // Item chooser it acts on.
            session.WillAct("Select Item", chooser =>
            {
                var all = (RadioButton)chooser.Controls.Find("rdoAllItems", true).Single();
                // Its All items choice is in front where it stands (the vendor-only choice beside it was drawn over it).
                Assert.Same(all, all.Parent.GetChildAtPoint(new System.Drawing.Point(all.Left + 6, all.Top + all.Height / 2)));
                all.Checked = true;
                // With All items checked, every listed row is selected, so the order gets a line
                // for each item the chooser shows.
                foreach (var row in ((UltraGrid)chooser.Controls.Find("browserArea", true).Single()).Rows)
                    row.Selected = true;
                CloudSession.Press(chooser, "Ok");
            });
            CloudSession.Click(order, addCommand);
            return order;
        }

        /// <summary>A new order of the one material model, 2 at that cost, saved ready for purchase, found in the browser, and its receiving ticket.</summary>
        private static ctrReceivingTicket TicketOfNewOrder(CloudSession session, POBrowserWorkItem browserItem, Guid vendor, decimal cost)
        {
            // Each call finds the single browser again, so it works on later passes as well.
            var browser = session.Workspace.SmartParts.OfType<ctrPOBrowser>().Single();
            var order = NewOrder(session, browser, vendor, "sec_02_10_02_AddMaterialToPurchaseOrder");
            var line = ((UltraGrid)order.Controls.Find("browserArea", true).Single()).Rows.Single();
            // With Material making one model, the order holds one line, so Single() applies.
            line.Cells["QuantityOrdered"].Value = 2;
            line.Cells["cost"].Value = cost;
            session.WillAnswer("Yes");
            CloudSession.Click(order, "sec_02_10_02_SavePurchaseOrder");
            browserItem.Show(session.Workspace);
            ((RadioButton)browser.Controls.Find("rdoOpen", true).Single()).Checked = true;
            ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
            ((UltraGrid)browser.Controls.Find("browserArea", true).Single()).Rows.Single().Selected = true;
            CloudSession.Click(browser, "sec_02_20_04_ReceiveAgainstPO");
            // Last() takes the newest ticket when tickets from earlier calls are still open.
            return session.Workspace.SmartParts.OfType<ctrReceivingTicket>().Last();
        }

        /// <summary>The date the view's new header row was given, which its date box shows.</summary>
        private static DateTime NewRowsDate(Control view, string box, string column)
        {
            var picker = (DateTimePicker)view.Controls.Find(box, true).Single();
            // The picker's Value binding goes through a BindingSource whose Current is the new
            // header row. The cast fails if that row's column holds no DateTime.
            var given = (DateTime)((DataRowView)((BindingSource)picker.DataBindings["Value"].DataSource).Current)[column];
            // The box must show the same date the row was given.
            Assert.Equal(given, picker.Value);
            return given;
        }

        /// <summary>Picks that status in the browser's status list.</summary>
        private static void Choose(ComboBox statuses, PurchaseOrderStatus status) =>
            statuses.SelectedItem = statuses.Items.Cast<DataRowView>().Single(s => Convert.ToInt32(s["statusId"]) == (int)status);

        /// <summary>A material model saved from its record, of a description and category the org holds; its id.</summary>
        private static Guid Material(CloudSession session, string number, string description)
        {
            // The description and category are put straight into the store under the user's org,
            // so the material record's lists can offer them.
            var kind = new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = description, Type = "M" };
            session.Cloud.Store.Put(kind);
            var category = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "C-" + number, Type = "M", Description = "Consumables" };
            session.Cloud.Store.Put(category);
            var models = session.Root.WorkItems.AddNew<MaterialMasterWorkItem>();
            models.Show(session.Workspace);
            models.CreateNew();
            var view = session.Workspace.SmartParts.OfType<ctrMaterialMaster>().Last();
            var names = (ListSearchComboBox)view.Controls.Find("cbxDescription", true).Single();
            names.SearchProvider.Search(description);
            names.SelectedValue = kind.Id;
            ((ListSearchComboBox)view.Controls.Find("clpCategory", true).Single()).SelectedValue = category.Id;
            view.Controls.Find("tbxMasterNumber", true).Single().Text = number;
            // Saving raises one question, answered No, before the model is stored.
            session.WillAnswer("No");
            CloudSession.Click(view, "sec_00_25_02_EditMaterial");
            // The id is read back from the stored models by number; Single() fails if none or
            // several share it.
            return session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Stock.Contracts.ModelDto)))
                .Single(m => (string)m["Number"] == number)["Id"].ToObject<Guid>();
        }
    }
}
