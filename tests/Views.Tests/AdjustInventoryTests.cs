/*
 * UI tests of inventory adjustment from the material browser. Each test runs inside a CloudSession
 * that is disposed at its end. Each test seeds materials and stock through the Inventory helper
 * and loads the shell module. It then finds the single material browser among the workspace's
 * smart parts and drives its grid's context menu. Every modal dialog is handled by an action
 * registered with WillAct before the click that opens it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// xUnit runs tests in the same named collection one after another, not in parallel.
    /// </summary>
    [Collection("Cloud")]
    public class AdjustInventoryTests
    {
        [Fact]
        public void MaterialAdjustedTwiceFromTheMaterialBrowserHasItsNewCountThereAndItsAdjustmentsAndStampsInItsHistory()
        {
            using (var session = new CloudSession("00_30", "00_96"))
            {
                Inventory.Material(session, "M-1", "Rags");
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                // Stocking twice leaves the later count, so the browser's quantity cell for M-1
                // must read 15, not 12 or 27.
                Inventory.Stock(session, "M-1", 12);
                Inventory.Stock(session, "M-1", 15);

                var materials = Inventory.Search(session.Workspace.SmartParts.OfType<ctrMaterialBrowser>().Single());
                Assert.Equal(15, Inventory.Row(materials, "M-1").Cells["quantity"].Value);

                // Earlier selection is cleared so that the menu acts on M-1 alone.
                materials.Selected.Rows.Clear();
                Inventory.Row(materials, "M-1").Selected = true;
                // The adjustment history lists the new quantities latest first, 15 then 12. The
                // transaction history holds 3, 12 and 0, in that order; 3 is the step from 12 to
                // 15.
                Assert.Equal(new object[] { 15, 12 }, History(materials, "viewAdjustmentHistoryTsmi", "NewQuantity"));
                Assert.Equal(new object[] { 3, 12, 0 }, History(materials, "viewTransactionHistoryTsmi", "Quantity"));
            }
        }

        /// <summary>A column of the history window that the browser's menu item opens, which is then closed.</summary>
        private static object[] History(UltraGrid browser, string menuItem, string column)
        {
            browser.ContextMenuStrip.Items[menuItem].PerformClick();
            // Takes the last open form whose name ends in History, the window the click just
            // opened.
            var window = Application.OpenForms.Cast<Form>().Last(f => f.Name.EndsWith("History"));
            // Single expects exactly one grdHistory grid in that window.
            var values = ((UltraGrid)window.Controls.Find("grdHistory", true).Single()).Rows.Select(r => r.Cells[column].Value).ToArray();
            // Closing the window means a later call's Last finds only the window that call opened.
            window.Close();
            return values;
        }

        [Fact]
        public void BulkAdjustmentOfTwoMaterialsFromTheMaterialBrowserSetsEachToTheNewCount()
        {
            using (var session = new CloudSession("00_30", "00_96"))
            {
                Inventory.Material(session, "M-1", "Rags");
                Inventory.Material(session, "M-2", "Gloves");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                Inventory.Stock(session, "M-1", 12);
                Inventory.Stock(session, "M-2", 4);

                var browser = session.Workspace.SmartParts.OfType<ctrMaterialBrowser>().Single();
                var materials = Inventory.Search(browser);
                materials.Selected.Rows.Clear();
                Inventory.Row(materials, "M-1").Selected = true;
                Inventory.Row(materials, "M-2").Selected = true;
                // The dialog action sets the new quantity to 10 for both selected rows and saves;
                // it must be registered before the menu click below, because the dialog is modal.
                session.WillAct("Bulk Inventory Adjustment", dialog =>
                {
                    ((NumericUpDown)dialog.Controls.Find("nudNewQuantity", true).Single()).Value = 10;
                    CloudSession.Press(dialog, "Save");
                });
                materials.ContextMenuStrip.Items["menuAdjustInventory"].PerformClick();

                // The search runs again so that the grid shows the counts as saved, not the rows
                // loaded before the adjustment.
                materials = Inventory.Search(browser);
                Assert.Equal(new object[] { 10, 10 }, new[] { "M-1", "M-2" }.Select(n => Inventory.Row(materials, n).Cells["quantity"].Value));
            }
        }

        [Fact]
        public void BulkAdjustmentWhoseCurrentCountCannotBeReadStopsWithTheErrorAndLeavesTheCountsAsTheyWere()
        {
            using (var session = new CloudSession("00_30", "00_96"))
            {
                Inventory.Material(session, "M-1", "Rags");
                Inventory.Material(session, "M-2", "Gloves");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                Inventory.Stock(session, "M-1", 12);
                Inventory.Stock(session, "M-2", 4);

                var browser = session.Workspace.SmartParts.OfType<ctrMaterialBrowser>().Single();
                var materials = Inventory.Search(browser);
                materials.Selected.Rows.Clear();
                Inventory.Row(materials, "M-1").Selected = true;
                Inventory.Row(materials, "M-2").Selected = true;
                Exception error = null;
                var open = false;
                // Inside the dialog, the cloud's quantity lookup is made to throw before Save is
                // pressed. Record.Exception captures the error so the action can go on. The action
                // checks that the dialog is still open, with DialogResult None, and then closes it
                // with Cancel.
                session.WillAct("Bulk Inventory Adjustment", dialog =>
                {
                    ((NumericUpDown)dialog.Controls.Find("nudNewQuantity", true).Single()).Value = 10;
                    // The cloud cannot tell the current counts.
                    session.Cloud.Answer("StockService/GetQuantityByAsset", r => throw new InvalidOperationException("Stock is unavailable."));
                    // Without Record.Exception the failure would end the action early, and Cancel
                    // would never be pressed.
                    error = Record.Exception(() => CloudSession.Press(dialog, "Save"));
                    open = dialog.DialogResult == DialogResult.None;
                    CloudSession.Press(dialog, "Cancel");
                });
                materials.ContextMenuStrip.Items["menuAdjustInventory"].PerformClick();

                Assert.NotNull(error);
                Assert.True(open);
                materials = Inventory.Search(browser);
                // The counts are still the seeded 12 and 4, so the failed save wrote nothing for
                // either material.
                Assert.Equal(new object[] { 12, 4 }, new[] { "M-1", "M-2" }.Select(n => Inventory.Row(materials, n).Cells["quantity"].Value));
            }
        }
    }
}
