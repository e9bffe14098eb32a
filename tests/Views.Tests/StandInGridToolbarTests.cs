using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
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
    }
}
