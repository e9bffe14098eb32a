using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Stock.Contracts;
using Xunit;
using Key = GARMEVIO.Enterprise.Models.Common.InventoryKey;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class AdjustInventoryTests
    {
        [Fact]
        public void MaterialCountAdjustedAtAStockpointIsSavedWithItsReasonAndDifference()
        {
            using (var session = new CloudSession("00_30", "00_96"))
            {
                var rags = Stocked(session, "M-1", 12);
                var materials = Browser(session);
                session.WillAct("Inventory Adjustment", dialog =>
                {
                    ((NumericUpDown)dialog.Controls.Find("nudNewQuantity", true).Single()).Value = 15;
                    dialog.Controls.Find("tbxReason", true).Single().Text = "Shelf count";
                    CloudSession.Press(dialog, "Save");
                });
                materials.AdjustInventory(rags);

                Assert.Equal(new[] { "Inventory Adjustment" }, session.Messages);
                var adjustment = CloudSession.TableArg(session.Cloud.Sent("InventoryTransactionService/UpdateInventoryAdjustments").Single(), "ds").Rows.Cast<DataRow>().Single();
                Assert.Equal(12, adjustment["currentQty"]);
                Assert.Equal(15, adjustment["newQty"]);
                Assert.Equal("Shelf count", adjustment["reason"]);
                Assert.Equal(session.Yard.Id, adjustment["assignmentId"]);
                var stamp = session.Cloud.Sent("InventoryTransactionService/StampTransaction").Single();
                Assert.Equal(rags.ItemId, stamp.Arg<InventoryKey>("key").ItemId);
                Assert.Equal(3, stamp.Arg<int>("quantity"));
                Assert.Equal(adjustment["inventoryAdjustmentId"], stamp.Arg<Guid>("transactionId"));
            }
        }

        [Fact]
        public void BulkAdjustmentSetsEachSelectedMaterialToTheNewCountByItsOwnDifference()
        {
            using (var session = new CloudSession("00_30", "00_96"))
            {
                var rags = Stocked(session, "M-1", 12);
                var gloves = Stocked(session, "M-2", 4);
                var materials = Browser(session);
                session.WillAct("Bulk Inventory Adjustment", dialog =>
                {
                    ((NumericUpDown)dialog.Controls.Find("nudNewQuantity", true).Single()).Value = 10;
                    CloudSession.Press(dialog, "Save");
                });
                materials.AdjustInventory(new List<Key> { rags, gloves });

                var stamps = session.Cloud.Sent("InventoryTransactionService/StampTransaction");
                Assert.Equal(new[] { -2, 6 }, stamps.Select(s => s.Arg<int>("quantity")));
                Assert.Equal(new[] { rags.ItemId, gloves.ItemId }, stamps.Select(s => s.Arg<InventoryKey>("key").ItemId));
                var adjustments = session.Cloud.Sent("InventoryTransactionService/UpdateInventoryAdjustments").Select(r => CloudSession.TableArg(r, "ds").Rows[0]).ToList();
                Assert.Equal(new object[] { 12, 4 }, adjustments.Select(a => a["currentQty"]));
                Assert.All(adjustments, a => Assert.Equal(10, a["newQty"]));
            }
        }

        /// <summary>The material browser as the shell shows it, its adjustments reaching the shell's dialogs.</summary>
        private static MaterialBrowserWorkItem Browser(CloudSession session)
        {
            var shell = session.Root.WorkItems.AddNew<ShellWorkItem>("ShellWorkItem");
            ShellWorkItem.Instance = shell;
            return shell.WorkItems.AddNew<MaterialBrowserWorkItem>("MaterialBrowserWorkItem");
        }

        /// <summary>A material item of its own model at the user's stockpoint, of that count.</summary>
        private static Key Stocked(CloudSession session, string number, int quantity) =>
            new Key(session.Yard.Id, ToolsTests.Stocked(session, number, "Stock " + number, 'M', quantity: quantity).Id, false, null, null, session.Yard.Id);
    }
}
