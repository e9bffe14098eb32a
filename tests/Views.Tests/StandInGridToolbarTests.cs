/*
 * Tests that open views in a CloudSession and check how their grids, trees, toolbars and group
 * boxes behave under input given the way a user gives it. Each test builds its data with helpers
 * such as Inventory and ToolsTests, or by putting records into the session's store. It then opens
 * a screen, either by navigating ShellWorkItem.Instance once the shell module is loaded or by
 * showing a WorkItem, and finds controls by name with Controls.Find. Grid input goes to the
 * DataGridView that each UltraGrid holds, through ClickCell and PressKey, which call the
 * non-public mouse and key handlers by reflection. Dialogs and message boxes get their answers
 * from WillAct and WillAnswer, which are queued before the action that opens them, and service
 * traffic is read back from session.Cloud.Sent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Transfers;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using GARMEVIO.Enterprise.Views.LowLevelBrowser;
using GARMEVIO.Stock.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    /// <summary>The Infragistics stand-in as the views use it: their grids and toolbars.</summary>
    [Collection("Cloud")]
    public class StandInGridToolbarTests
    {
        /// <summary>
        /// Seeds one stocked model with a StockpointData record whose low level is above its
        /// stocked quantity of 2, refreshes the browser, and expects exactly that model in the grid
        /// and exactly one GetLow request.
        /// </summary>
        [Fact]
        public void LowLevelBrowsersRecalculateToolFillsTheGridWithTheLowModels()
        {
            using (var session = new CloudSession("00_55"))
            {
                // Two drill bits at the user's stockpoint, where their low level is five.
                var bits = ToolsTests.Stocked(session, "D-100", "Drill bits", 'M', quantity: 2);
                // Only masterId is set. The DTO carries the model id into the StockpointData
                // record below and into the check on the row's bound item.
                var low = new StockLevelsViewDto { masterId = bits.MasterId };
                // OrgId and StockpointId come from the session, so the low level belongs to the
                // user's organisation and the yard stockpoint. ModelId ties it to the stocked
                // model.
                session.Cloud.Store.Put(new GARMEVIO.Stock.Contracts.StockpointData { RecordId = Guid.NewGuid(), OrgId = session.User.OrgId, StockpointId = session.Yard.Id, ModelId = low.masterId, LowLevel = 5 });
                var view = new ctrLowLevelBrowser { Dock = DockStyle.Fill };
                session.Shell.Controls.Add(view);
                // Controls.Find with true searches every nested control. Single throws when there
                // is no ugMain grid or more than one, which fails the test at this point.
                var grid = (UltraGrid)view.Controls.Find("ugMain", true).Single();

                // The loop below waits up to 100 rounds of 50 ms, about five seconds, and stops at
                // the first row. DoEvents pumps the message queue so that work posted back to the
                // UI thread can fill the grid.
                CloudSession.Click(view, "sec_00_55_00RefreshLowLevelBrowser");
                for (var i = 0; i < 100 && grid.Rows.Count == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                // Assert.Single checks that there is exactly one row and also returns it.
                var row = Assert.Single(grid.Rows);
                // ListObject is the item bound behind the row, here a StockLevelsViewDto.
                Assert.Equal(low.masterId, ((StockLevelsViewDto)row.ListObject).masterId);
                // The model was stocked as D-100 with type 'M', and its number appears here as
                // M-D-100.
                Assert.Equal("M-D-100", row.Cells["masterNumber"].Value);
                // Exactly one GetLow request means the refresh asked the service once.
                Assert.Single(session.Cloud.Sent("StockpointDataService/GetLow"));
            }
        }

        /// <summary>
        /// Opens both model browsers through shell navigation and compares the keys and texts of
        /// their category trees.
        /// </summary>
        [Fact]
        public void ModelBrowsersCategoryTreesShowTheirNodesByTextAndKey()
        {
            using (var session = new CloudSession())
            {
                // AddNew builds ShellModuleInit inside the root WorkItem, and Load makes
                // ShellWorkItem.Instance available; the Navigate calls below need that instance.
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                ShellWorkItem.Instance.Navigate("sec_00_10_00_BrowseToolMasters");
                ShellWorkItem.Instance.Navigate("sec_00_25_00_BrowseMaterialsMasters");

                // Nodes made with a key only show it; the root made with none has the empty key, so selecting it lists nothing.
                UltraTree Tree(Control view) => (UltraTree)view.Controls.Find("kittree", true).Single();
                // Nodes[key] looks a child up by its key. In the tool tree, the "All Categories"
                // child under the root has the same key and text.
                var all = Tree(session.Workspace.SmartParts.OfType<ctrMasterBrowser>().Single()).Nodes[0].Nodes["All Categories"];
                Assert.Equal("All Categories", all.Text);
                Assert.Equal("All Model Records", all.Nodes["All Model Records"].Text);
                var materials = Tree(session.Workspace.SmartParts.OfType<ctrMaterialMasterBrowser>().Single());
                // In the material tree the root has an empty key. Its child's key, AllCategories,
                // differs from the child's text.
                Assert.Equal("", materials.Nodes[0].Key);
                Assert.Equal("All Categories", materials.Nodes[0].Nodes["AllCategories"].Text);
                // Selects the child and then the root. No assert follows, so the test only fails
                // if one of these selections throws.
                materials.Nodes[0].Nodes["AllCategories"].Selected = true;
                materials.Nodes[0].Selected = true;
            }
        }

        [Fact]
        public void ToolBrowsersRefreshSitsAtTheRightEndOfItsToolbarAfterAnUncaptionedSpacer()
        {
            using (var session = new CloudSession())
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseTools");

                var view = session.Workspace.SmartParts.OfType<ctrToolBrowser>().Single();
                // CloudSession.Tool finds a toolbar item by its key. An empty Text means the
                // spacer shows no caption.
                Assert.Equal("", CloudSession.Tool(view, "ExpanderLabel").Text);
                // Right alignment places Refresh at the far end of the ToolStrip, after the items
                // aligned left.
                Assert.Equal(ToolStripItemAlignment.Right, CloudSession.Tool(view, "Refresh").Alignment);
            }
        }

        /// <summary>
        /// Builds a transfer with one material line picked in the Material Browser popup. It then
        /// types the quantity in two steps and expects 15, not 1 or 5.
        /// </summary>
        [Fact]
        public void TransferLineQuantityTypedDigitByDigitKeepsEveryDigit()
        {
            using (var session = new CloudSession("00_35", "00_30"))
            {
                Inventory.Material(session, "M-1", "Rags");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                Inventory.Stock(session, "M-1", 20);
                ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                var transfer = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                // This is queued before the AddMaterialToTransfer click that opens the popup. It
                // selects the M-1 row and clicks sec_00_30_01_CreateMaterial in the popup.
                session.WillAct("Material Browser", popup =>
                {
                    Inventory.Row(Inventory.Search(popup), "M-1").Selected = true;
                    CloudSession.Click(popup, "sec_00_30_01_CreateMaterial");
                });
                CloudSession.Click(transfer, "sec_00_35_04_AddMaterialToTransfer");
                var lines = (UltraGrid)transfer.Controls.Find("transferLinesGrid", true).Single();

                // 1 then 5 typed into the quantity: the view commits each change (UpdateData), and the cell stays in edit.
                lines.ActiveCell = lines.Rows.Single().Cells["quantity"];
                // EnterEditMode opens the editor on the active quantity cell. The DataGridView's
                // EditingControl is that editor.
                lines.PerformAction(UltraGridAction.EnterEditMode);
                var editor = lines.Controls.OfType<DataGridView>().Single().EditingControl;
                editor.Text = "1";
                // UpdateData commits "1" while the cell is still being edited. The assert that
                // follows checks that the commit did not close the editor, so "15" is then the
                // full text of the same editor.
                lines.UpdateData();
                Assert.True(lines.ActiveCell.IsInEditMode);
                editor.Text = "15";
                // CommitRow writes the editor's text into the bound row.
                lines.PerformAction(UltraGridAction.CommitRow);

                // Convert.ToInt32 reads the cell value whether it is held as a number or as the
                // text "15".
                Assert.Equal(15, Convert.ToInt32(lines.Rows.Single().Cells["quantity"].Value));
            }
        }

        /// <summary>
        /// Creates and saves an order with one line of 25, finds it in the PO browser, and opens it
        /// with a double-click. The reopened detail must show 25.
        /// </summary>
        [Fact]
        public void ADoubleClickedPurchaseOrderOpensWithItsLinesColumnsInPlace()
        {
            using (var session = new CloudSession("00_25", "00_30", "02_05", "02_10"))
            {
                var vendor = Inventory.Vendor(session);
                Inventory.Material(session, "M-1", "Rags");
                // The WorkItem is kept so the browser can be shown again after the order is saved.
                var browserItem = session.Root.WorkItems.AddNew<POBrowserWorkItem>("POBrowserWorkItem");
                browserItem.Show(session.Workspace);
                var browser = session.Workspace.SmartParts.OfType<ctrPOBrowser>().Single();
                var order = PurchasingTests.NewOrder(session, browser, vendor, "sec_02_10_02_AddMaterialToPurchaseOrder");
                var lines = (UltraGrid)order.Controls.Find("browserArea", true).Single();
                // Hidden columns stand after the shown ones, so editing a shown cell scrolls nothing sideways.
                var shown = lines.Controls.OfType<DataGridView>().Single().Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
                // OrderBy is stable, so sorting visible columns first leaves the list unchanged
                // only if no hidden column sits before a visible one. For example, [A shown, H
                // hidden, B shown] would sort to [A, B, H] and fail.
                Assert.Equal(shown.OrderBy(c => c.Visible ? 0 : 1).ToList(), shown);
                lines.Rows.Single().Cells["QuantityOrdered"].Value = 25;
                // WillAnswer queues the reply for the message box that the save shows.
                session.WillAnswer("Yes");
                CloudSession.Click(order, "sec_02_10_02_SavePurchaseOrder");

                // Found, its selection cleared, then a double-click on its vendor's cell (the second press lands in the cell's editor) opens it.
                browserItem.Show(session.Workspace);
                ((Button)browser.Controls.Find("btnSearch", true).Single()).PerformClick();
                var found = (UltraGrid)browser.Controls.Find("browserArea", true).Single();
                // Clears any rows the search left selected, so that only the clicked row is
                // chosen.
                found.Selected.Rows.Clear();
                // The saved order's view is closed first. This makes the ctrPODetail found later
                // the one the double-click opens, since Single would fail if there were two.
                session.Workspace.Close(order);
                // First press: ClickCell presses and releases on row 0's vendorName cell, which
                // puts the cell into edit.
                ClickCell(found, 0, "vendorName");
                // Queued before the second press so that the reply is waiting when the message box
                // appears.
                session.WillAnswer("No");
                // OnMouseDown is protected, so reflection calls it on the editing control. This
                // second press completes the double-click.
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(found.Controls.OfType<DataGridView>().Single().EditingControl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });

                // The grid is read again from the reopened detail view, not from the one that was
                // closed.
                lines = (UltraGrid)session.Workspace.SmartParts.OfType<ctrPODetail>().Single().Controls.Find("browserArea", true).Single();
                // A value of 25 shows the saved line was loaded back.
                Assert.Equal(25, Convert.ToInt32(lines.Rows.Single().Cells["QuantityOrdered"].Value));
            }
        }

        [Fact]
        public void KitBrowserShowsItsOwnLayoutsColumns()
        {
            using (var session = new CloudSession("00_15"))
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                ShellWorkItem.Instance.Navigate("sec_00_15_00_BrowseKits");

                var grid = (UltraGrid)session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.ToolBrowser.KitBrowser.ctrKitBrowser>().Single().Controls.Find("browserArea", true).Single();
                // Band 0 is the top-level band; its columns carry the layout being checked.
                var columns = grid.DisplayLayout.Bands[0].Columns;
                Assert.Equal("Category", columns["category"].Header.Caption);
                Assert.True(columns["lastTransferNumber"].Hidden);
                // Between 5 and 15 columns must be shown.
                Assert.InRange(columns.Count(c => !c.Hidden), 5, 15);
            }
        }

        [Fact]
        public void ListEditorsNewEntryStartsAtItsFirstCellAnEscapedEditKeepsTheKeysAndARowSelectorPicksTheEntryDeleted()
        {
            using (var session = new CloudSession("02_05"))
            {
                // The handler drives the Vendors dialog that the ShowDialog call at the end opens.
                // It ends by pressing Close.
                session.WillAct("Vendors", editor =>
                {
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    CloudSession.Press(editor, "New");
                    // Records the key of the column the first new row starts on, to compare with
                    // the second new row.
                    var first = grid.ActiveCell.Column.Key;
                    grid.Rows.Last().Cells["vendorNumber"].Value = "V-1";
                    grid.Rows.Last().Cells["name"].Value = "Acme Supply";
                    // ProcessCmdKey is protected, so reflection calls it with Tab and an empty
                    // Message. This leaves the new row the way a typed Tab would, before the next
                    // New.
                    typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(grid.Controls.OfType<DataGridView>().Single(), new object[] { new Message(), Keys.Tab });
                    CloudSession.Press(editor, "New");
                    // The second new entry must start on the same column as the first, even though
                    // Tab moved the current cell.
                    Assert.Equal(first, grid.ActiveCell.Column.Key);
                    grid.Rows.Last().Cells["vendorNumber"].Value = "V-2";
                    grid.Rows.Last().Cells["name"].Value = "Bolt Depot";
                    CloudSession.Press(editor, "Save");
                    // A name edited then Escape: the old name is back and Down moves to the next entry.
                    ClickCell(grid, 0, "name");
                    grid.Controls.OfType<DataGridView>().Single().EditingControl.Text = "Acme";
                    // PressKey needs exactly one focused control. Escape is expected to undo
                    // "Acme", and Down then moves the active row from 0 to 1.
                    PressKey(editor, Keys.Escape);
                    PressKey(editor, Keys.Down);
                    // The tuple checks the restored name and the new row index in one assert.
                    Assert.Equal(("Acme Supply", 1), (grid.Rows[0].Cells["name"].Value, grid.ActiveRow.Index));

                    // The first entry's row selector clicked, then Delete.
                    ClickCell(grid, 0, null);
                    // "OK" is queued for the message box that Delete shows.
                    session.WillAnswer("OK");
                    CloudSession.Press(editor, "Delete");
                    CloudSession.Press(editor, "Close");
                });
                // Opens the editor modally, and the handler above runs while it is open.
                new GARMEVIO.Enterprise.Views.ListMaintenance.ctrVendors().ShowDialog("Vendors", false);

                // Rows stay in the store with a deleted flag. Equals(object, object) counts a
                // false or DBNull flag as not deleted, so only Acme Supply should appear.
                var vendors = session.Cloud.Store.Tables("Vendors").Single().Rows.Cast<System.Data.DataRow>();
                Assert.Equal(new[] { "Acme Supply" }, vendors.Where(r => Equals(r["deleted"], true)).Select(r => r["name"]));
            }
        }

        [Fact]
        public void TemplateBrowsersGridShowsItsHeadersBelowTheToolbarItsViewAdds()
        {
            using (var session = new CloudSession("00_75", "00_25"))
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                ShellWorkItem.Instance.Navigate("sec_00_25_00_BrowseTemplates");

                var view = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Templates.ctrTemplateBrowser>().Single();
                var grid = view.Controls.Find("browserArea", true).Single();
                // The bottom of the toolbar dock area must be at least 20 pixels down and no lower
                // than the grid's top edge, so the column headers stay below the toolbar.
                Assert.InRange(view.Controls.Find("_ctrMasterBrowser_Toolbars_Dock_Area_Top", true).Single().Bottom, 20, grid.Top);
            }
        }

        [Fact]
        public void AScanChooserShowsItsColumnsInItsOrderAndAClickedCellSelectsItsRowTakingNoKeystroke()
        {
            using (var session = new CloudSession())
            {
                var data = new GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView();
                var item = data.ScanBoxView.NewScanBoxViewRow();
                item.itemNumber = "1";
                item.barCode = "B-1";
                // A single row, number 1 with bar code B-1, is enough for the chooser's grid.
                data.ScanBoxView.AddScanBoxViewRow(item);
                var chooser = new GARMEVIO.Enterprise.Views.Share.ctrChooseItem();
                // LoadData hands over the dataset before the dialog is shown.
                chooser.LoadData(data);
                session.WillAct("Select Item", dialog =>
                {
                    var grid = (UltraGrid)dialog.Controls.Find("grdItems", true).Single();
                    ClickCell(grid, 0, "barCode");
                    // Visible columns in display order give the headers as the user reads them,
                    // from left to right.
                    var shown = grid.Controls.OfType<DataGridView>().Single().Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);
                    Assert.Equal(new[] { "Number", "Bar Code", "Description", "Model", "Category", "Assigned To", "Qty" }, shown.Select(c => c.HeaderText));
                    Assert.True(grid.Rows.Single().Selected);
                    // BeginEdit(true) returns false when the cell does not enter edit mode, which
                    // is what a typed key would attempt.
                    Assert.False(grid.Controls.OfType<DataGridView>().Single().BeginEdit(true)); // as a typed key would
                    CloudSession.Press(dialog, "Cancel");
                });
                chooser.ShowDialog("Select Item", true);

                // After Cancel, the row's bar code is unchanged.
                Assert.Equal("B-1", item.barCode);
            }
        }

        /// <summary>A press and release of the left button on the cell of that column (or, with none, on the row selector) in that row, as the user clicks it.</summary>
        internal static void ClickCell(UltraGrid grid, int row, string key)
        {
            // The mouse events go to the DataGridView held inside the UltraGrid, not to the outer
            // grid control.
            var view = grid.Controls.OfType<DataGridView>().Single();
            // With a null key, the rectangle is the row header: x 0, the row's displayed y, the
            // header width and the row height. Otherwise GetCellDisplayRectangle gives the visible
            // part of the cell, and a cell scrolled out of view gives an empty rectangle.
            var cell = key == null ? new System.Drawing.Rectangle(0, view.GetRowDisplayRectangle(row, false).Y, view.RowHeadersWidth, view.Rows[row].Height)
                : view.GetCellDisplayRectangle(view.Columns[key].Index, row, false);
            // The click lands at the centre of the rectangle. For a cell at 100,40 sized 80 by 20,
            // that is 140,50.
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // The handlers are non-public and are invoked by reflection, one after another in this
            // order, all with the same arguments.
            foreach (var step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(step, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { click });
        }

        /// <summary>A key pressed as the user presses it: the control with the focus takes it, as a command or dialog key, else in its window.</summary>
        internal static void PressKey(Control root, Keys key)
        {
            // wParam carries the key code, since Keys values match virtual-key codes. lParam is
            // zero and no window handle is set.
            var down = Message.Create(IntPtr.Zero, 0x100, (IntPtr)key, IntPtr.Zero); // WM_KEYDOWN
            // Inventory.All lists the controls under root. Exactly one of them must have focus, or
            // Single throws.
            var focused = Inventory.All(root).Single(c => c.Focused);
            // PreProcessMessage returns true when the key was handled as a command or dialog key.
            // Only when it returns false does the focused control's WndProc receive the message,
            // as its window would.
            if (!focused.PreProcessMessage(ref down))
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(focused, new object[] { down });
        }

        [Fact]
        public void ReceivingBrowsersSearchLabelsKeepTheirColourUnderTheGroupBoxsWhiteHeader()
        {
            using (var session = new CloudSession())
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                ShellWorkItem.Instance.Navigate("sec_02_20_00_BrowseReceipts");

                var search = (UltraGroupBox)session.Workspace.SmartParts.OfType<ctrReceivingBrowser>().Single().Controls.Find("ultraGroupBox1", true).Single();
                Assert.Equal(System.Drawing.Color.White, search.HeaderAppearance.ForeColor);
                // Checks that labels exist first, because Assert.All over an empty list would pass
                // without testing anything.
                Assert.NotEmpty(search.Controls.OfType<Label>());
                // ToArgb compares colours by value only. Color equality also compares the name, so
                // a named White and the same unnamed ARGB value would count as different.
                Assert.All(search.Controls.OfType<Label>(), label => Assert.NotEqual(System.Drawing.Color.White.ToArgb(), label.ForeColor.ToArgb()));
            }
        }
    }
}
