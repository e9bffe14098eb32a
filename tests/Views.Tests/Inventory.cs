using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Lists.Contracts;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

namespace Views.Tests
{
    /// <summary>
    /// Tools and materials as the user makes them on their own screens (a model record with its
    /// description and category from the org's lists, then the item of that model), and the
    /// browsers' searches the jobs on them start from.
    /// </summary>
    internal static class Inventory
    {
        /// <summary>
        /// A tool model (with a material model as its repair part, chosen on its Service tab, if
        /// one is given) and one tool of it at the user's stockpoint.
        /// </summary>
        public static void Tool(CloudSession session, string number, string description, string repairPartModel = null)
        {
            var models = session.Root.WorkItems.AddNew<ToolMasterWorkItem>();
            models.Show(session.Workspace);
            models.CreateNewToolMaster();
            var model = session.Workspace.SmartParts.OfType<ctrToolMaster>().Last();
            Describe(session, model, number, description, "T");
            if (repairPartModel != null)
            {
                var pages = (UltraTabControl)model.Controls.Find("pageRepairParts", true).Single();
                pages.SelectedTab = pages.Tabs["Service"];
                var service = (UltraTabControl)model.Controls.Find("serviceTabs", true).Single();
                service.SelectedTab = service.Tabs["RepairParts"];
                session.WillAct("Material Model Browser", popup =>
                {
                    Row(Search(popup), repairPartModel, "masterNumber").Selected = true;
                    CloudSession.Click(popup, "sec_00_30_01_CreateMaterial");
                });
                Press(model, "Add...");
            }
            session.WillAnswer("Yes");
            CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
            var tool = session.Workspace.SmartParts.OfType<ctrTool>().Last();
            tool.Controls.Find("tbxToolNumber", true).Single().Text = number;
            CloudSession.Click(tool, "sec_00_15_02_EditTool");
        }

        /// <summary>A vendor made in the Lists tab's vendor editor; its id.</summary>
        public static Guid Vendor(CloudSession session)
        {
            session.WillAct("Vendors", editor =>
            {
                CloudSession.Press(editor, "New");
                var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                added.Cells["vendorNumber"].Value = "V-1";
                added.Cells["name"].Value = "Acme Supply";
                CloudSession.Press(editor, "Save");
                CloudSession.Press(editor, "Close");
            });
            new GARMEVIO.Enterprise.Views.ListMaintenance.ctrVendors().ShowDialog("Vendors", false);
            return (Guid)session.Cloud.Store.Tables("Vendors").Single().Rows[0]["vendorId"];
        }

        /// <summary>A material model stocked at the user's stockpoint (its levels set, its unit and Item Base Value if given) and one material of it there.</summary>
        public static void Material(CloudSession session, string number, string description, Guid? uom = null, string baseValue = null)
        {
            var models = session.Root.WorkItems.AddNew<MaterialMasterWorkItem>();
            models.Show(session.Workspace);
            models.CreateNew();
            var model = session.Workspace.SmartParts.OfType<ctrMaterialMaster>().Last();
            Describe(session, model, number, description, "M");
            model.Controls.Find("tbxLow", true).Single().Text = "2";
            model.Controls.Find("tbxHigh", true).Single().Text = "50";
            model.Controls.Find("tbxBin", true).Single().Text = "A-3";
            if (uom != null)
                ((ListSearchComboBox)model.Controls.Find("clpUom", true).Single()).SelectedValue = uom;
            if (baseValue != null)
                model.Controls.Find("tbxItemBaseValue", true).Single().Text = baseValue;
            session.WillAnswer("Yes");
            CloudSession.Click(model, "sec_00_25_02_EditMaterial");
            var material = session.Workspace.SmartParts.OfType<ctrMaterial>().Last();
            material.Controls.Find("tbxToolNumber", true).Single().Text = number;
            CloudSession.Click(material, "sec_00_30_02_EditMaterial");
        }

        /// <summary>The material's count at the user's stockpoint set from the material browser's Adjust Inventory.</summary>
        public static void Stock(CloudSession session, string number, int quantity)
        {
            ShellWorkItem.Instance.Navigate("sec_00_30_00_BrowseMaterials");
            var browser = session.Workspace.SmartParts.OfType<ctrMaterialBrowser>().Single();
            var grid = Search(browser);
            grid.Selected.Rows.Clear();
            Row(grid, number).Selected = true;
            session.WillAct("Inventory Adjustment", dialog =>
            {
                ((NumericUpDown)dialog.Controls.Find("nudNewQuantity", true).Single()).Value = quantity;
                dialog.Controls.Find("tbxReason", true).Single().Text = "Received";
                CloudSession.Press(dialog, "Save");
            });
            grid.ContextMenuStrip.Items["menuAdjustInventory"].PerformClick();
        }

        /// <summary>The model's number, its description and category, as the org's lists hold them.</summary>
        internal static void Describe(CloudSession session, Control model, string number, string description, string type)
        {
            var text = new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = description, Type = type };
            session.Cloud.Store.Put(text);
            var category = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "C" + number, Type = type, Description = type == "T" ? "Saws" : "Supplies" };
            session.Cloud.Store.Put(category);
            var descriptions = (ListSearchComboBox)model.Controls.Find("cbxDescription", true).Single();
            descriptions.SearchProvider.Search(description.Substring(0, 3));
            descriptions.SelectedValue = text.Id;
            ((ListSearchComboBox)model.Controls.Find("clpCategory", true).Single()).SelectedValue = category.Id;
            model.Controls.Find("tbxMasterNumber", true).Single().Text = "M" + number;
        }

        /// <summary>
        /// Opens a browser's search and runs it (Search..., then Search), or in a browser picker
        /// with no search, chooses All Categories and its All node in its tree; its grid once filled.
        /// </summary>
        public static UltraGrid Search(Control browser)
        {
            var grid = (UltraGrid)browser.Controls.Find("browserArea", true).Single();
            var shown = grid.DataSource;
            var search = CloudSession.Buttons(browser).Where(b => b.Name == "btnSearch").ToList();
            if (search.Any(b => b.Visible))
            {
                // Search... opens the search panel (and hides itself while it is open).
                if (search[0].Visible)
                    search[0].PerformClick();
                CloudSession.Buttons(browser).Last(b => b.Name == "btnSearch").PerformClick();
            }
            else
            {
                // The browser's All node under All Categories: of materials, of models.
                var tree = All(browser).OfType<UltraTree>().First();
                foreach (var all in new[] { "AllCategories", "All Categories" }.Select(tree.GetNodeByKey).Where(n => n != null))
                    all.Expanded = true;
                new[] { "AllCategories*AllStockLocations", "AllCategories*AllAssignments", "All Model Records" }.Select(tree.GetNodeByKey).First(n => n != null).Selected = true;
            }
            // The search's own result: the grid is emptied as it starts, filled as it ends.
            CloudSession.WaitUntil(() => grid.DataSource != shown && grid.Rows.Count > 0);
            return grid;
        }

        /// <summary>The browser's row of that item (or model) number.</summary>
        public static UltraGridRow Row(UltraGrid grid, string number, string column = "itemNumber") =>
            grid.Rows.Single(r => Equals(r.Cells[column].Value, number));

        /// <summary>Presses the button of that caption on a screen.</summary>
        public static void Press(Control view, string caption) => CloudSession.Buttons(view).First(b => b.Text == caption).PerformClick();

        /// <summary>All the controls inside a control.</summary>
        public static IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
