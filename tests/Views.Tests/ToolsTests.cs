using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CloudApi;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// Tools, models, kits, retirement and the recycle bin, as the user works them from the
    /// navigator, against the cloud stand-in and what its saves stored.
    /// </summary>
    [Collection("Cloud")]
    public class ToolsTests
    {
        [Fact]
        public void ToolModelAndToolMadeThroughAddItemAreBrowsedReopenedAndEditedAgain()
        {
            using (var session = new CloudSession("00_10", "00_15"))
            {
                var lists = Lists(session);
                Shell(session).Navigate("sec_00_15_00_BrowseTools");
                CloudSession.Click(View<ctrToolBrowser>(session), "sec_00_15_01_CreateTool");
                var model = View<ctrToolMaster>(session);
                Pick(model, "cbxDescription", lists.Drill);
                Pick(model, "clpCategory", lists.Drills);
                Pick(model, "cbxManufacturer", lists.Hilti);
                model.Controls.Find("tbxModel", true).Single().Text = "TE 7-C";
                session.WillAnswer("Yes");
                CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
                var tool = View<ctrTool>(session);
                tool.Controls.Find("tbxToolNumber", true).Single().Text = "T-100";
                tool.Controls.Find("tbxSerialNumber", true).Single().Text = "SN-1";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");

                // The model browser's tree and grid, then the model reopened and edited.
                Shell(session).Navigate("sec_00_10_00_BrowseToolMasters");
                var models = View<ctrMasterBrowser>(session);
                Select(models, n => n.Key == "All Model Records");
                var row = Grid(models).Rows.Single();
                Assert.Equal(new object[] { "Hammer drill", "Drills", "Hilti", "TE 7-C" }, new[] { "description", "category", "manufacturer", "model" }.Select(c => row.Cells[c].Value));
                row.Selected = true;
                CloudSession.Click(models, "sec_00_10_02_EditToolMaster");
                model = View<ctrToolMaster>(session);
                Assert.Equal(lists.Drill.Id, Combo(model, "cbxDescription").SelectedId);
                Assert.Equal("TE 7-C", model.Controls.Find("tbxModel", true).Single().Text);
                model.Controls.Find("tbxModel", true).Single().Text = "TE 7-C AVR";
                CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
                Assert.Equal("TE 7-C AVR", Stored<ModelDto>(session).Single().Model);

                // The tool browser at the user's stockpoint, then the tool reopened and edited.
                Shell(session).Navigate("sec_00_15_00_BrowseTools");
                var tools = View<ctrToolBrowser>(session);
                Select(tools, n => n.Text == session.Yard.Description);
                row = Grid(tools).Rows.Single();
                Assert.Equal(new object[] { "T-100", "SN-1", "Drills", 1 }, new[] { "itemNumber", "serialNumber", "category", "quantity" }.Select(c => row.Cells[c].Value));
                row.Selected = true;
                CloudSession.Click(tools, "sec_00_15_02_EditTool");
                tool = View<ctrTool>(session);
                Assert.Equal("SN-1", tool.Controls.Find("tbxSerialNumber", true).Single().Text);
                tool.Controls.Find("tbxSerialNumber", true).Single().Text = "SN-2";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");
                Assert.Equal("SN-2", Stored<ItemDto>(session).Single().SerialNumber);
            }
        }

        [Fact]
        public void MaterialMadeThroughAddItemHoldsItsQuantityAndIsListedUnderItsLowLevel()
        {
            using (var session = new CloudSession("00_25", "00_30", "00_55", "00_96"))
            {
                var screws = new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = "Drywall screws", Type = "M" };
                var fasteners = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "F-1", Type = "M", Description = "Fasteners" };
                session.Cloud.Store.Put(screws);
                session.Cloud.Store.Put(fasteners);
                Shell(session).Navigate("sec_00_30_00_BrowseMaterials");
                CloudSession.Click(View<ctrMaterialBrowser>(session), "sec_00_30_01_CreateMaterial");
                var model = View<ctrMaterialMaster>(session);
                Pick(model, "cbxDescription", screws);
                Pick(model, "clpCategory", fasteners);
                model.Controls.Find("tbxModel", true).Single().Text = "DS-1";
                model.Controls.Find("tbxLow", true).Single().Text = "10";
                model.Controls.Find("tbxTarget", true).Single().Text = "20";
                session.WillAnswer("Yes");
                CloudSession.Click(model, "sec_00_25_02_EditMaterial");
                CloudSession.Click(View<ctrMaterial>(session), "sec_00_30_02_EditMaterial");

                // Listed at the user's stockpoint with none yet; reopened, counted in and edited.
                Shell(session).Navigate("sec_00_30_00_BrowseMaterials");
                var materials = View<ctrMaterialBrowser>(session);
                Select(materials, n => n.Key == "AllCategories*AllStockLocations");
                Assert.Equal(0, Grid(materials).Rows.Single().Cells["quantity"].Value);
                Grid(materials).Rows.Single().Selected = true;
                CloudSession.Click(materials, "sec_00_30_02_EditMaterial");
                var material = View<ctrMaterial>(session);
                session.WillAct("Inventory Adjustment", dialog =>
                {
                    ((NumericUpDown)dialog.Controls.Find("nudNewQuantity", true).Single()).Value = 6;
                    CloudSession.Press(dialog, "Save");
                });
                ((Button)material.Controls.Find("btnAdjust", true).Single()).PerformClick();
                material = View<ctrMaterial>(session);
                Assert.Equal("6", material.Controls.Find("tbxQty", true).Single().Text);
                material.Controls.Find("tbxNotes", true).Single().Text = "Box of 100";
                CloudSession.Click(material, "sec_00_30_02_EditMaterial");
                Assert.Equal("Box of 100", Stored<ItemDto>(session).Single().Notes);
                CloudSession.Click(materials, "Refresh");
                CloudSession.WaitUntil(() => Grid(materials).Rows.Single().Cells["quantity"].Value.Equals(6));
                var row = Grid(materials).Rows.Single();
                Assert.Equal(new object[] { 6, session.Yard.Description }, new[] { "quantity", "assignedTo" }.Select(c => row.Cells[c].Value));

                // Six is under the low level of ten at the stockpoint.
                Shell(session).Navigate("sec_00_55_00_ViewLowLevels");
                var low = View<GARMEVIO.Enterprise.Views.LowLevelBrowser.ctrLowLevelBrowser>(session);
                CloudSession.Click(low, "sec_00_55_00RefreshLowLevelBrowser");
                var level = (StockLevelsViewDto)Grid(low).Rows.Single().ListObject;
                Assert.Equal(("Drywall screws", 6, 10), (level.masterDescription, level.stockLevel, level.lowLevel.Value));
            }
        }

        /// <summary>The org's lists the records pick from, as their list screens keep them.</summary>
        internal static (DescriptionDto Drill, CategoryDto Drills, ManufacturerDto Hilti) Lists(CloudSession session)
        {
            var drill = new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = "Hammer drill", Type = "T" };
            var drills = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "C-1", Type = "T", Description = "Drills" };
            var hilti = new ManufacturerDto { ManufacturerId = Guid.NewGuid(), OrganizationId = session.User.OrgId, Name = "Hilti", ManufacturerNumber = "HILTI" };
            session.Cloud.Store.Put(drill);
            session.Cloud.Store.Put(drills);
            session.Cloud.Store.Put(hilti);
            return (drill, drills, hilti);
        }

        /// <summary>The shell as the program loads it, its navigator entries reaching the dock workspace.</summary>
        internal static ShellWorkItem Shell(CloudSession session)
        {
            if (ShellWorkItem.Instance?.Parent != session.Root)
                session.Root.Items.AddNew<ShellModuleInit>().Load();
            return ShellWorkItem.Instance;
        }

        internal static T View<T>(CloudSession session) where T : Control
        {
            CloudSession.WaitUntil(() => session.Workspace.SmartParts.OfType<T>().Any());
            return session.Workspace.SmartParts.OfType<T>().Last();
        }

        internal static ListSearchComboBox Combo(Control view, string name) => (ListSearchComboBox)view.Controls.Find(name, true).Single();

        /// <summary>Picks a list's record in a list box, as choosing it from the box's search does.</summary>
        internal static void Pick(Control view, string name, object record) =>
            Combo(view, name).SelectedValue = (Guid)record.GetType().GetProperties().First(p => p.Name == "Id" || p.Name == record.GetType().Name.Replace("Dto", "") + "Id").GetValue(record);

        /// <summary>The view's (first) grid, once it shows rows.</summary>
        internal static UltraGrid Grid(Control view)
        {
            var grid = Descendants(view).OfType<UltraGrid>().First();
            CloudSession.WaitUntil(() => grid.Rows.Count > 0);
            return grid;
        }

        /// <summary>
        /// Selects the first node of the view's tree that matches, opening the nodes on the way
        /// (their children are filled as they open), as the user clicks through it.
        /// </summary>
        internal static void Select(Control view, Func<UltraTreeNode, bool> match)
        {
            IEnumerable<UltraTreeNode> All(IEnumerable<UltraTreeNode> nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
            var tree = Descendants(view).OfType<UltraTree>().First();
            CloudSession.WaitUntil(() =>
            {
                foreach (var closed in All(tree.Nodes).Where(n => !n.Expanded && n.Nodes.Count > 0).ToList())
                    closed.Expanded = true;
                return All(tree.Nodes).Any(match);
            });
            All(tree.Nodes).First(match).Selected = true;
        }

        internal static IEnumerable<Control> Descendants(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants));

        internal static List<T> Stored<T>(CloudSession session) =>
            session.Cloud.Store.All(Store.BucketOf(typeof(T))).Select(r => r.ToObject<T>()).ToList();
    }
}
