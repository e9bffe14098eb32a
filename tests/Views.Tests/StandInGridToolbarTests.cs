using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.Item.State;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.LowLevelBrowser;
using GARMEVIO.Library.Data;
using GARMEVIO.Stock.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    /// <summary>The Infragistics stand-in as the views use it: their grids and toolbars.</summary>
    [Collection("Cloud")]
    public class StandInGridToolbarTests
    {
        [Fact]
        public void OpenWorkOrdersGridShowsTheItemsOpenOrdersAndHidesColumnsItsLayoutLacks()
        {
            using (var session = new CloudSession("01_10"))
            {
                var orders = new dsWorkOrdersView();
                var open = AddOrder(orders, 7, "Open");
                AddOrder(orders, 8, "Closed");
                session.Cloud.Answer("WorkOrdersService/GetWorkOrdersViewByItemId", r => orders.ToBase64String());
                // The step of the sign-in that applies the org's theme (the views recolour by it).
                typeof(TWUser).GetMethod("SetupAfterLoginSuccess", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(TWUser.Instance, null);
                var item = new DSItem().Items.NewItemsRow();
                item.ItemId = Guid.NewGuid();

                // Shown: its Load lists the item's work orders.
                var view = new ctrOpenWorkOrders(new ItemDetail { ItemRow = item });
                session.Shell.Controls.Add(view);
                var grid = (UltraGrid)view.Controls.Find("ultraGridWorkOrders", true).Single();

                var row = Assert.Single(grid.Rows);
                Assert.Equal(7, row.Cells["number"].Value);
                Assert.Null(grid.ActiveRow);
                Assert.True(grid.DisplayLayout.Bands[0].Columns["workOrderId"].Hidden);
                Assert.False(grid.DisplayLayout.Bands[0].Columns["status"].Hidden);
                row.Selected = true;
                Assert.Equal(open, typeof(ctrOpenWorkOrders).GetProperty("SelectedWorkOrderId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view));
                Assert.Equal(item.ItemId, session.Cloud.Sent("WorkOrdersService/GetWorkOrdersViewByItemId").Single().Arg<Guid>("itemId"));
            }
        }

        [Fact]
        public void LowLevelBrowsersRecalculateToolFillsTheGridWithTheLowModels()
        {
            using (var session = new CloudSession("00_55"))
            {
                // Two drill bits at the user's stockpoint, where their low level is five.
                var bits = ToolsTests.Stocked(session, "D-100", "Drill bits", 'M', quantity: 2);
                var low = new StockLevelsViewDto { masterId = bits.MasterId };
                session.Cloud.Store.Put(new GARMEVIO.Stock.Contracts.StockpointData { RecordId = Guid.NewGuid(), OrgId = session.User.OrgId, StockpointId = session.Yard.Id, ModelId = low.masterId, LowLevel = 5 });
                var view = new ctrLowLevelBrowser { Dock = DockStyle.Fill };
                session.Shell.Controls.Add(view);
                var grid = (UltraGrid)view.Controls.Find("ugMain", true).Single();

                CloudSession.Click(view, "sec_00_55_00RefreshLowLevelBrowser");
                for (var i = 0; i < 100 && grid.Rows.Count == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                var row = Assert.Single(grid.Rows);
                Assert.Equal(low.masterId, ((StockLevelsViewDto)row.ListObject).masterId);
                Assert.Equal("M-D-100", row.Cells["masterNumber"].Value);
                Assert.Single(session.Cloud.Sent("StockpointDataService/GetLow"));
            }
        }

        [Fact]
        public void ModelBrowsersCategoryTreesShowTheirNodesByTextAndKey()
        {
            using (var session = new CloudSession())
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                ShellWorkItem.Instance.Navigate("sec_00_10_00_BrowseToolMasters");
                ShellWorkItem.Instance.Navigate("sec_00_25_00_BrowseMaterialsMasters");

                // Nodes made with a key only show it; the root made with none has the empty key, so selecting it lists nothing.
                UltraTree Tree(Control view) => (UltraTree)view.Controls.Find("kittree", true).Single();
                var all = Tree(session.Workspace.SmartParts.OfType<ctrMasterBrowser>().Single()).Nodes[0].Nodes["All Categories"];
                Assert.Equal("All Categories", all.Text);
                Assert.Equal("All Model Records", all.Nodes["All Model Records"].Text);
                var materials = Tree(session.Workspace.SmartParts.OfType<ctrMaterialMasterBrowser>().Single());
                Assert.Equal("", materials.Nodes[0].Key);
                Assert.Equal("All Categories", materials.Nodes[0].Nodes["AllCategories"].Text);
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
                Assert.Equal("", CloudSession.Tool(view, "ExpanderLabel").Text);
                Assert.Equal(ToolStripItemAlignment.Right, CloudSession.Tool(view, "Refresh").Alignment);
            }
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
                Assert.NotEmpty(search.Controls.OfType<Label>());
                Assert.All(search.Controls.OfType<Label>(), label => Assert.NotEqual(System.Drawing.Color.White.ToArgb(), label.ForeColor.ToArgb()));
            }
        }

        private static Guid AddOrder(dsWorkOrdersView orders, int number, string state)
        {
            var row = orders.WorkOrdersView.NewWorkOrdersViewRow();
            row.workOrderId = Guid.NewGuid();
            row.number = number;
            row.state = state;
            row.priorityLevelId = 2;
            row.status = "Assigned";
            orders.WorkOrdersView.AddWorkOrdersViewRow(row);
            return row.workOrderId;
        }

        /// <summary>The item detail screen the sub-control sits on, as far as the sub-control reads it.</summary>
        private sealed class ItemDetail : IItemDetail
        {
            public event SavingDetailHandler SavingDetailEvent { add { } remove { } }
            public event SaveDetailHandler SaveDetailEvent { add { } remove { } }
            public event MasterChangeHandler MasterChangeEvent { add { } remove { } }
            public DetailState State => default(DetailState);
            public GARMEVIO.Enterprise.Models.Common.Asset Asset { get; set; }
            public dsMasters.MastersRow MasterRow { get; set; }
            public DSItem.ItemsRow ItemRow { get; set; }
            public bool AllowStockLevelChanges => false;
            public IItemDetailWorkItem WorkItem => null;
            public bool IsDirty { get; set; }
            public void CloseMe() { }
            public void Save(bool close) { }
            public void Activate() { }
        }
    }
}
