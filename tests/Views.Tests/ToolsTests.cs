/*
 * Drives the program's WinForms views through the shell navigator, command buttons and dialogs,
 * and checks both what the grids and trees show and what the saves wrote to the session's cloud
 * store. Each test seeds list records or stocked items straight into the store, then works the
 * screens as a user would. The helpers at the bottom are shared: Shell loads the shell module once
 * per session root, and View waits for a smart part of a type and takes the newest one. Select
 * keeps opening tree nodes until a match appears, Grid waits for rows, and Stored reads a record
 * type's bucket back. The class sits in the xUnit "Cloud" collection, so its tests run one after
 * another and not in parallel. A WillAnswer or WillAct is always set up before the click that
 * raises the question or modal dialog, because that dialog blocks until it is handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CloudApi;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.KitDetail;
using GARMEVIO.Enterprise.Views.ListMaintenance;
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
            // Disposing the session at the end of the block keeps each test's records and views
            // apart from the next test's.
            using (var session = new CloudSession("00_10", "00_15"))
            {
                // Lists seeds a description, a category and a manufacturer so the model's combo
                // boxes have records to pick by Id.
                var lists = Lists(session);
                Shell(session).Navigate("sec_00_15_00_BrowseTools");
                CloudSession.Click(View<ctrToolBrowser>(session), "sec_00_15_01_CreateTool");
                var model = View<ctrToolMaster>(session);
                Pick(model, "cbxDescription", lists.Drill);
                Pick(model, "clpCategory", lists.Drills);
                Pick(model, "cbxManufacturer", lists.Hilti);
                model.Controls.Find("tbxModel", true).Single().Text = "TE 7-C";
                // The Yes answers the question raised after the model is saved, and that answer is
                // what opens the tool view that is read next.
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
                // The cells are read in the order of the column names, so the expected array lines
                // up with them. The manufacturer's name appears in both manufacturer columns.
                Assert.Equal(new object[] { "Hammer drill", "Drills", "Hilti", "Hilti", "TE 7-C" }, new[] { "description", "category", "manufacturer", "manufacturerDescription", "model" }.Select(c => row.Cells[c].Value));
                row.Selected = true;
                CloudSession.Click(models, "sec_00_10_02_EditToolMaster");
                model = View<ctrToolMaster>(session);
                // SelectedId matching the description's Id shows that the reopened model binds its
                // combo to the saved record again.
                Assert.Equal(lists.Drill.Id, Combo(model, "cbxDescription").SelectedId);
                Assert.Equal("TE 7-C", model.Controls.Find("tbxModel", true).Single().Text);
                // The model's instances grid lists the tool made from it, by the number typed
                // earlier.
                Assert.Equal("T-100", ((UltraGrid)model.Controls.Find("grdInstances", true).Single()).Rows.Single().Cells["itemNumber"].Value);
                model.Controls.Find("tbxModel", true).Single().Text = "TE 7-C AVR";
                CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
                // Single proves that the second save updated the model record and added no new
                // one.
                Assert.Equal("TE 7-C AVR", Stored<ModelDto>(session).Single().Model);

                // The tool browser at the user's stockpoint, then the tool reopened and edited.
                Shell(session).Navigate("sec_00_15_00_BrowseTools");
                var tools = View<ctrToolBrowser>(session);
                // The stockpoint's node is found by the yard's description text and not by a key.
                Select(tools, n => n.Text == session.Yard.Description);
                row = Grid(tools).Rows.Single();
                // The quantity is 1 because a new tool is filled once when it is first saved.
                Assert.Equal(new object[] { "T-100", "SN-1", "Drills", 1 }, new[] { "itemNumber", "serialNumber", "category", "quantity" }.Select(c => row.Cells[c].Value));
                row.Selected = true;
                CloudSession.Click(tools, "sec_00_15_02_EditTool");
                tool = View<ctrTool>(session);
                Assert.Equal("SN-1", tool.Controls.Find("tbxSerialNumber", true).Single().Text);
                tool.Controls.Find("tbxSerialNumber", true).Single().Text = "SN-2";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");
                // Single again shows that editing the serial number rewrote the same item record.
                Assert.Equal("SN-2", Stored<ItemDto>(session).Single().SerialNumber);
            }
        }

        [Fact]
        public void MaterialNumberedByHandAheadOfTheItemNumbersMovesTheNextToolsNumberPastIt()
        {
            using (var session = new CloudSession("00_10", "00_15", "00_25", "00_30"))
            {
                // A material numbered 7 by hand is stored before any tool exists.
                Inventory.Material(session, "7", "Rags");

                var lists = Lists(session);
                Shell(session).Navigate("sec_00_15_00_BrowseTools");
                CloudSession.Click(View<ctrToolBrowser>(session), "sec_00_15_01_CreateTool");
                var model = View<ctrToolMaster>(session);
                Pick(model, "cbxDescription", lists.Drill);
                Pick(model, "clpCategory", lists.Drills);
                session.WillAnswer("Yes");
                CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
                // The next proposed tool number is 8, one past the hand-entered 7, so item
                // numbering skips past numbers already taken.
                Assert.Equal("8", View<ctrTool>(session).Controls.Find("tbxToolNumber", true).Single().Text);
            }
        }

        [Fact]
        public void MaterialMadeThroughAddItemHoldsItsQuantityAndIsListedUnderItsLowLevel()
        {
            using (var session = new CloudSession("00_25", "00_30", "00_55", "00_96"))
            {
                // The helper opens a new material model for Drywall screws and returns the view,
                // not yet saved, together with its Fasteners category.
                var (model, fasteners) = DrywallScrewsModel(session);
                // A low level of 10 is set here; the low-level check at the end relies on the
                // stocked 6 being under it.
                model.Controls.Find("tbxLow", true).Single().Text = "10";
                model.Controls.Find("tbxTarget", true).Single().Text = "20";
                session.WillAnswer("Yes");
                CloudSession.Click(model, "sec_00_25_02_EditMaterial");
                // A second save is needed on the material view that opens after the model's Yes
                // answer, to store the material record itself.
                CloudSession.Click(View<ctrMaterial>(session), "sec_00_30_02_EditMaterial");

                // Listed at the user's stockpoint with none yet; reopened, counted in and edited.
                Shell(session).Navigate("sec_00_30_00_BrowseMaterials");
                var materials = View<ctrMaterialBrowser>(session);
                // The node key is matched exactly as the browser builds it, for all categories at
                // all stock locations.
                Select(materials, n => n.Key == "AllCategories*AllStockLocations");
                // The quantity is 0 because no inventory adjustment has filled the new material
                // yet.
                Assert.Equal(0, Grid(materials).Rows.Single().Cells["quantity"].Value);
                Grid(materials).Rows.Single().Selected = true;
                CloudSession.Click(materials, "sec_00_30_02_EditMaterial");
                var material = View<ctrMaterial>(session);
                // The handler sets the new quantity to 6 and saves, so it must be registered
                // before Adjust opens the modal dialog.
                session.WillAct("Inventory Adjustment", dialog =>
                {
                    ((NumericUpDown)dialog.Controls.Find("nudNewQuantity", true).Single()).Value = 6;
                    CloudSession.Press(dialog, "Save");
                });
                ((Button)material.Controls.Find("btnAdjust", true).Single()).PerformClick();
                // The view is fetched again because the adjustment may have put a newer material
                // view in the workspace.
                material = View<ctrMaterial>(session);
                Assert.Equal("6", material.Controls.Find("tbxQty", true).Single().Text);
                material.Controls.Find("tbxNotes", true).Single().Text = "Box of 100";
                CloudSession.Click(material, "sec_00_30_02_EditMaterial");
                Assert.Equal("Box of 100", Stored<ItemDto>(session).Single().Notes);
                CloudSession.Click(materials, "Refresh");
                // The refresh fills the grid later, so the test waits; the cell holds a boxed int,
                // hence Equals(6) rather than ==.
                CloudSession.WaitUntil(() => Grid(materials).Rows.Single().Cells["quantity"].Value.Equals(6));
                var row = Grid(materials).Rows.Single();
                Assert.Equal(new object[] { 6, session.Yard.Description }, new[] { "quantity", "assignedTo" }.Select(c => row.Cells[c].Value));

                // The material model browser lists the model under its category, beside no tool model.
                Stocked(session, "T-1", "Chop saw");
                Shell(session).Navigate("sec_00_25_00_BrowseMaterialsMasters");
                var models = View<GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser.ctrMaterialMasterBrowser>(session);
                // The material model browser keys its category nodes as the category Id followed
                // by "*AllAssignments".
                Select(models, n => n.Key == fasteners.Id + "*AllAssignments");
                Assert.Equal(("Drywall screws", "DS-1"), ((string)Grid(models).Rows.Single().Cells["description"].Value, (string)Grid(models).Rows.Single().Cells["model"].Value));

                // Six is under the low level of ten at the stockpoint.
                Shell(session).Navigate("sec_00_55_00_ViewLowLevels");
                var low = View<GARMEVIO.Enterprise.Views.LowLevelBrowser.ctrLowLevelBrowser>(session);
                CloudSession.Click(low, "sec_00_55_00RefreshLowLevelBrowser");
                // The row's bound object is the stock-level record, so its fields can be checked
                // without looking up column names.
                var level = (StockLevelsViewDto)Grid(low).Rows.Single().ListObject;
                Assert.Equal(("Drywall screws", 6, 10), (level.masterDescription, level.stockLevel, level.lowLevel.Value));
            }
        }

        [Fact]
        public void KitOfTwoToolsIsSavedBrowsedAndReopenedWithItsContents()
        {
            using (var session = new CloudSession("00_65", "00_15"))
            {
                // The kit's category is seeded directly with type "T", the same type the tool
                // categories use.
                var kits = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "K-1", Type = "T", Description = "Kits" };
                session.Cloud.Store.Put(kits);
                Stocked(session, "T-1", "Chop saw");
                Stocked(session, "T-2", "Hammer drill");
                Shell(session).Navigate("sec_00_15_00_BrowseKits");
                CloudSession.Click(View<ctrToolBrowser>(session), "sec_00_65_01_AddKit");
                var kit = View<ctrKitDetail>(session);
                kit.Controls.Find("ddlDescriptions", true).Single().Text = "Site kit";
                Pick(kit, "ddlCategory", kits);
                // Each tool number typed into the input box and confirmed with Go adds one line to
                // the kit.
                foreach (var number in new[] { "T-1", "T-2" })
                {
                    kit.Controls.Find("tbxInput", true).Single().Text = number;
                    ((Button)kit.Controls.Find("btnGo", true).Single()).PerformClick();
                }
                CloudSession.Click(kit, "sec_00_65_01_AddKit");

                // The kit browser lists the kit alone at the stockpoint; reopened, it holds both tools.
                Shell(session).Navigate("sec_00_15_00_BrowseKits");
                var browser = View<ctrToolBrowser>(session);
                // Its grid reaches across the screen beside the tree.
                var area = browser.Controls.Find("browserArea", true).Single();
                // The area's client rectangle is turned into screen coordinates and then into the
                // browser's own coordinates. Its right edge must land within 30 pixels of the
                // browser's width.
                Assert.InRange(browser.RectangleToClient(area.RectangleToScreen(area.ClientRectangle)).Right, browser.Width - 30, browser.Width);
                Select(browser, n => n.Text == session.Yard.Description);
                var row = Grid(browser).Rows.Single();
                // Only the kit is listed here, and it is marked with item type "K".
                Assert.Equal("K", row.Cells["itemType"].Value);
                row.Selected = true;
                CloudSession.Click(browser, "sec_00_65_01_EditKit");
                kit = View<ctrKitDetail>(session);
                Assert.Equal("Site kit", kit.Controls.Find("ddlDescriptions", true).Single().Text);
                // The numbers are sorted because the order of the kit's rows is not part of what
                // is checked.
                Assert.Equal(new[] { "T-1", "T-2" }, Grid(kit).Rows.Select(r => (string)r.Cells["itemNumber"].Value).OrderBy(n => n));
            }
        }

        [Fact]
        public void RefreshOnANewKitNotYetSavedKeepsItsLines()
        {
            using (var session = new CloudSession("00_65", "00_15"))
            {
                // The kit holds one scanned line and has not been saved.
                var kit = NewKitOf(session, "T-1");
                // Refresh on the unsaved kit must not reload it from the store, where it does not
                // yet exist, and so must not drop the line.
                CloudSession.Click(kit, "Refresh");
                Assert.Equal(new[] { "T-1" }, Grid(kit).Rows.Select(r => (string)r.Cells["itemNumber"].Value));
            }
        }

        /// <summary>A new kit from the kit browser's Add Kit, those stocked tools scanned into it, not saved.</summary>
        private static ctrKitDetail NewKitOf(CloudSession session, params string[] numbers)
        {
            // Each number gets its own category and model through Stocked, all described as "Chop
            // saw".
            foreach (var number in numbers)
                Stocked(session, number, "Chop saw");
            Shell(session).Navigate("sec_00_15_00_BrowseKits");
            CloudSession.Click(View<ctrToolBrowser>(session), "sec_00_65_01_AddKit");
            var kit = View<ctrKitDetail>(session);
            foreach (var number in numbers)
            {
                kit.Controls.Find("tbxInput", true).Single().Text = number;
                ((Button)kit.Controls.Find("btnGo", true).Single()).PerformClick();
            }
            // The kit is returned unsaved, so the caller decides whether to save it, refresh it or
            // leave it.
            return kit;
        }

        [Fact]
        public void DeletedToolAndToolCategoryAreFoundInTheRecycleBinAndRestored()
        {
            using (var session = new CloudSession("00_15", "00_46", "04_05"))
            {
                // The stocked item is kept so its Id can be matched against the recycle bin entry
                // later.
                var saw = Stocked(session, "T-1", "Chop saw");
                var tools = ToolsAt(session);
                Grid(tools).Rows.Single().Selected = true;
                CloudSession.Click(tools, "sec_00_15_02_EditTool");
                session.WillAnswer("Yes");
                // The Yes confirms the delete prompt that the Delete command raises.
                CloudSession.Click(View<ctrTool>(session), "sec_00_15_03_DeleteItem");
                // The item record remains in the store with IsDeleted set, which is what lets the
                // recycle bin restore it.
                Assert.True(Stored<ItemDto>(session).Single().IsDeleted);
                // Refresh waits for zero rows through Descendants, because Grid would wait forever
                // for rows that never come.
                Refresh(tools, 0);
                // Lists > Categories: its tool category is deleted too.
                session.WillAct("Categories", editor =>
                {
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    grid.ActiveRow = grid.Rows.Single();
                    CloudSession.Press(editor, "Delete");
                    CloudSession.Press(editor, "Close");
                });
                // ShowDialog is modal, so the handler registered just above is what works the
                // editor and closes it.
                new ctrCategories().ShowDialog("Categories", false);

                Shell(session).Navigate("sec_00_46_00_RecycleBin");
                var bin = View<GARMEVIO.Enterprise.Views.Administration.RecyclingBin.ctrRecycleBin>(session);
                // The tool's entry is found by its deleted record Id, since the deleted category
                // sits in the same grid.
                var entry = Grid(bin).Rows.Single(r => ((RecycleBinViewDto)r.ListObject).DeletedRecordId == saw.Id);
                var deleted = (RecycleBinViewDto)entry.ListObject;
                Assert.Equal((saw.Id, "Chop saw", session.Yard.Description), (deleted.DeletedRecordId, deleted.Description, deleted.Stockpoint));
                Grid(bin).ActiveRow = entry;
                ((Button)bin.Controls.Find("btnRestore", true).Single()).PerformClick();
                // The category's entry is found by its description, the "Saws" that Stocked gives
                // every category.
                Grid(bin).ActiveRow = Grid(bin).Rows.Single(r => ((RecycleBinViewDto)r.ListObject).Description == "Saws");
                ((Button)bin.Controls.Find("btnRestore", true).Single()).PerformClick();

                // After both restores the bin is empty. The grid is found directly, because Grid
                // would block on an empty grid.
                Assert.Empty(Descendants(bin).OfType<UltraGrid>().Single().Rows);
                // The restored tool shows again in the tool browser, which is now waiting for one
                // row.
                Refresh(tools, 1);
                Assert.Equal("T-1", Grid(tools).Rows.Single().Cells["itemNumber"].Value);
                // The Categories editor opened after the restore lists the category again.
                var listed = new List<object>();
                session.WillAct("Categories", editor =>
                {
                    listed.AddRange(((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Select(r => r.Cells["description"].Value));
                    CloudSession.Press(editor, "Close");
                });
                new ctrCategories().ShowDialog("Categories", false);
                // Exactly one category is listed again, the restored "Saws".
                Assert.Equal(new object[] { "Saws" }, listed);
            }
        }

        [Fact]
        public void ToolReportOfItsGroupPreviewsTheOrgsModels()
        {
            using (var session = new CloudSession("05_40"))
            {
                Stocked(session, "T-1", "Chop saw");
                Shell(session).Navigate("Reporting");
                // The tool report group is selected directly through the work item registry, not
                // by a click.
                GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance.ReportingWI.SelectReportGroup(GARMEVIO.Enterprise.Models.Common.E.ReportGroupType.ToolReports);
                var reporting = View<GARMEVIO.Enterprise.Views.Reporting.ctrReporting>(session);
                var reports = (ListBox)reporting.Controls.Find("lstReports", true).Single();
                // The report list is filled later, so the test waits for it. FindIndex then picks
                // the entry by its shown text.
                CloudSession.WaitUntil(() => reports.Items.Count > 0);
                reports.SelectedIndex = reports.Items.Cast<object>().ToList().FindIndex(r => reports.GetItemText(r) == "Tool Model List");
                ((Button)reporting.Controls.Find("btnView", true).Single()).PerformClick();

                // The preview opens as its own form, so the test waits for it among the
                // application's open forms.
                CloudSession.WaitUntil(() => Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Any());
                var preview = Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Single();
                // The report line carries the model number "M-T-1", which Stocked builds as "M-"
                // plus the item number, beside its description.
                Assert.Contains(ReportingTests.Lines(preview), l => l.Contains("M-T-1") && l.Contains("Chop saw"));
                // Closing the preview keeps it from staying open into later tests.
                preview.Close();
            }
        }

        [Fact]
        public void NewMaterialOfNoStockLevelsIsListedAtNoneAndAddInventoryRecordMakesNoSecondRecord()
        {
            using (var session = new CloudSession("00_25", "00_30"))
            {
                // The model and its material are saved through the Yes answer and the second save,
                // which stocks one record at the stockpoint.
                var (model, fasteners) = DrywallScrewsModel(session);
                session.WillAnswer("Yes");
                CloudSession.Click(model, "sec_00_25_02_EditMaterial");
                CloudSession.Click(View<ctrMaterial>(session), "sec_00_30_02_EditMaterial");

                // Material Models > Add Inventory Record: it is stocked here already.
                Shell(session).Navigate("sec_00_25_00_BrowseMaterialsMasters");
                var models = View<GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser.ctrMaterialMasterBrowser>(session);
                Select(models, n => n.Key == fasteners.Id + "*AllAssignments");
                Grid(models).Rows.Single().Selected = true;
                CloudSession.Click(models, "sec_00_30_01_Stockmaterial");
                // The message counts the one existing record at the current stock location, and no
                // second record is made.
                Assert.Contains("1  already exist for your current stock location.", session.Messages.Last());

                Shell(session).Navigate("sec_00_30_00_BrowseMaterials");
                var materials = View<ctrMaterialBrowser>(session);
                Select(materials, n => n.Key == "AllCategories*AllStockLocations");
                // The single row with quantity 0 shows that the material without stock levels is
                // listed, and only once.
                Assert.Equal(0, Grid(materials).Rows.Single().Cells["quantity"].Value);
            }
        }

        [Fact]
        public void GoCreateMaterialMakesAMaterialOfThePickedModelThatIsSavedAndListed()
        {
            using (var session = new CloudSession("00_25", "00_30"))
            {
                // Only the model view is kept; the category is not needed here.
                var (model, _) = DrywallScrewsModel(session);
                // The No answer saves the model without opening a material view, so the material
                // comes only from the Go menu.
                session.WillAnswer("No");
                CloudSession.Click(model, "sec_00_25_02_EditMaterial");

                // Go > Create Material: the model picked in the model browser, its new material record numbered and saved.
                session.WillAct("Material Model Browser", popup =>
                {
                    Inventory.Search(popup).Rows.Single().Selected = true;
                    CloudSession.Click(popup, "sec_00_30_01_CreateMaterial");
                });
                Shell(session).Navigate("sec_00_30_01_CreateMaterial");
                var material = View<ctrMaterial>(session);
                // The material's number is typed by hand before it is saved.
                material.Controls.Find("tbxToolNumber", true).Single().Text = "DS-100";
                CloudSession.Click(material, "sec_00_30_02_EditMaterial");

                Shell(session).Navigate("sec_00_30_00_BrowseMaterials");
                var materials = View<ctrMaterialBrowser>(session);
                Select(materials, n => n.Key == "AllCategories*AllStockLocations");
                var row = Grid(materials).Rows.Single();
                // The listed row joins the new material's number to its model's description.
                Assert.Equal(new object[] { "DS-100", "Drywall screws" }, new[] { "itemNumber", "description" }.Select(c => row.Cells[c].Value));
            }
        }

        /// <summary>
        /// An item of a model of its own (a uniquely tracked tool unless another type is given), in
        /// stock at the user's stockpoint or the place given, as its records and its stock
        /// transactions keep it in the cloud.
        /// </summary>
        internal static ItemDto Stocked(CloudSession session, string number, string description, char type = 'T', Guid? at = null, int quantity = 1)
        {
            // Any type other than 'M' gets a category of type "T". Each call makes a new category
            // named "Saws", numbered "C-" plus the item number.
            var category = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "C-" + number, Type = type == 'M' ? "M" : "T", Description = "Saws" };
            var model = new ModelDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "M-" + number, Description = description, CategoryId = category.Id, ItemType = type, ItemTypeId = new AssetInfo(type).ItemTypeId, CreatedBy = "Ann Lee", ModifiedBy = "Ann Lee" };
            // The model is its own master, its MasterId set to its own Id.
            model.MasterId = model.Id;
            var item = new ItemDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, MasterId = model.Id, Number = number, CreatedById = session.User.Id, CreatedBy = "Ann Lee", CreatedOn = DateTime.Now, ModifiedById = session.User.Id, ModifiedBy = "Ann Lee", ModifiedOn = DateTime.Now };
            // The stockpoint is used for both place arguments, the given place when there is one
            // and otherwise the user's yard.
            var key = new InventoryKey(at ?? session.Yard.Id, item.Id, at ?? session.Yard.Id) { InventoryKeyId = Guid.NewGuid() };
            // The hash is the key's Id written as 32 hex digits with no hyphens.
            key.Hash = key.InventoryKeyId.Value.ToString("N");
            session.Cloud.Store.Put(category);
            session.Cloud.Store.Put(model);
            session.Cloud.Store.Put(item);
            session.Cloud.Store.Put(key);
            // A single initial-fill transaction of the given quantity on that key is what puts the
            // item in stock. The default quantity is 1.
            session.Cloud.Store.Put(new InvTransaction { Id = Guid.NewGuid(), InvKeyId = key.InventoryKeyId.Value, Quantity = quantity, OrgId = session.User.OrgId, TypeId = (int)InventoryTransactionType.InitialFill });
            return item;
        }

        /// <summary>Refreshes the browser, as its Refresh does, until it shows that many rows.</summary>
        internal static void Refresh(Control browser, int rows)
        {
            // The browser's Refresh command is clicked before waiting, so the count comes from
            // reloaded data.
            CloudSession.Click(browser, "Refresh");
            // The first grid is read directly, not through Grid, so a wait for zero rows can
            // succeed.
            CloudSession.WaitUntil(() => Descendants(browser).OfType<UltraGrid>().First().Rows.Count == rows);
        }

        /// <summary>The tool browser showing the tools at the user's stockpoint.</summary>
        internal static ctrToolBrowser ToolsAt(CloudSession session)
        {
            // Navigating again reuses the shell helper, so the shell module loads only if this
            // session has not loaded it.
            Shell(session).Navigate("sec_00_15_00_BrowseTools");
            var tools = View<ctrToolBrowser>(session);
            Select(tools, n => n.Text == session.Yard.Description);
            return tools;
        }

        /// <summary>The org's lists the records pick from, as their list screens keep them.</summary>
        internal static (DescriptionDto Drill, CategoryDto Drills, ManufacturerDto Hilti) Lists(CloudSession session)
        {
            // The description and category have type "T", so they are offered to tool models.
            var drill = new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = "Hammer drill", Type = "T" };
            var drills = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "C-1", Type = "T", Description = "Drills" };
            // The manufacturer's key is ManufacturerId and not Id, which Pick's property lookup
            // allows for.
            var hilti = new ManufacturerDto { ManufacturerId = Guid.NewGuid(), OrganizationId = session.User.OrgId, Name = "Hilti", ManufacturerNumber = "HILTI" };
            session.Cloud.Store.Put(drill);
            session.Cloud.Store.Put(drills);
            session.Cloud.Store.Put(hilti);
            return (drill, drills, hilti);
        }

        /// <summary>The shell as the program loads it, its navigator entries reaching the dock workspace.</summary>
        internal static ShellWorkItem Shell(CloudSession session)
        {
            // The module is loaded when there is no shell yet, or when the shell belongs to an
            // earlier session's root. Later calls in the same session return the same shell.
            if (ShellWorkItem.Instance?.Parent != session.Root)
                session.Root.Items.AddNew<ShellModuleInit>().Load();
            return ShellWorkItem.Instance;
        }

        internal static T View<T>(CloudSession session) where T : Control
        {
            // The wait ends as soon as any smart part of the type is in the workspace.
            CloudSession.WaitUntil(() => session.Workspace.SmartParts.OfType<T>().Any());
            // Last returns the latest of that type in the workspace's list, so a view opened again
            // while an older one remains is the one returned.
            return session.Workspace.SmartParts.OfType<T>().Last();
        }

        /// <summary>
        /// The cast throws if the named control is not a list search combo box, and Single throws
        /// if the name is missing or appears twice.
        /// </summary>
        internal static ListSearchComboBox Combo(Control view, string name) => (ListSearchComboBox)view.Controls.Find(name, true).Single();

        /// <summary>Picks a list's record in a list box, as choosing it from the box's search does.</summary>
        internal static void Pick(Control view, string name, object record) =>
            Combo(view, name).SelectedValue = (Guid)record.GetType().GetProperties().First(p => p.Name == "Id" || p.Name == record.GetType().Name.Replace("Dto", "") + "Id").GetValue(record);

        /// <summary>The view's (first) grid, once it shows rows.</summary>
        internal static UltraGrid Grid(Control view)
        {
            // The search runs depth-first from the view itself, so the first grid in that order is
            // taken.
            var grid = Descendants(view).OfType<UltraGrid>().First();
            // The wait never ends on a grid meant to stay empty, so callers read such grids
            // through Descendants instead.
            CloudSession.WaitUntil(() => grid.Rows.Count > 0);
            return grid;
        }

        /// <summary>
        /// Selects the first node of the view's tree that matches, opening the nodes on the way
        /// (their children are filled as they open), as the user clicks through it.
        /// </summary>
        internal static void Select(Control view, Func<UltraTreeNode, bool> match)
        {
            // All flattens the tree depth-first, each node before its children.
            IEnumerable<UltraTreeNode> All(IEnumerable<UltraTreeNode> nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
            var tree = Descendants(view).OfType<UltraTree>().First();
            CloudSession.WaitUntil(() =>
            {
                // The closed nodes are copied to a list first, because opening a node fills its
                // children and changes the collection being walked. Each pass of the wait opens
                // one more level.
                foreach (var closed in All(tree.Nodes).Where(n => !n.Expanded && n.Nodes.Count > 0).ToList())
                    closed.Expanded = true;
                return All(tree.Nodes).Any(match);
            });
            // If several nodes match, only the first in depth-first order is selected.
            All(tree.Nodes).First(match).Selected = true;
        }

        /// <summary>
        /// The control itself comes first, then each child's subtree in turn.
        /// </summary>
        internal static IEnumerable<Control> Descendants(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants));

        internal static List<T> Stored<T>(CloudSession session) =>
            session.Cloud.Store.All(Store.BucketOf(typeof(T))).Select(r => r.ToObject<T>()).ToList();

        /// <summary>
        /// Materials > Add Item: a new material model (Drywall screws, model DS-1) of a description and
        /// category (Fasteners) the org holds; the model record and the category.
        /// </summary>
        private static (ctrMaterialMaster, CategoryDto) DrywallScrewsModel(CloudSession session)
        {
            // The description and category have type "M", so they are offered to material models.
            var screws = new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = "Drywall screws", Type = "M" };
            var fasteners = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "F-1", Type = "M", Description = "Fasteners" };
            session.Cloud.Store.Put(screws);
            session.Cloud.Store.Put(fasteners);
            Shell(session).Navigate("sec_00_30_00_BrowseMaterials");
            // Create Material from the material browser opens the material model view first.
            CloudSession.Click(View<ctrMaterialBrowser>(session), "sec_00_30_01_CreateMaterial");
            var model = View<ctrMaterialMaster>(session);
            Pick(model, "cbxDescription", screws);
            Pick(model, "clpCategory", fasteners);
            // The model is left unsaved, so each test chooses its own answer to the save question.
            model.Controls.Find("tbxModel", true).Single().Text = "DS-1";
            return (model, fasteners);
        }

        [Fact]
        public void NewMaterialSavedTwiceWithItsWindowKeptOpenIsFilledOnce()
        {
            using (var session = new CloudSession("00_25", "00_30"))
            {
                var (model, _) = DrywallScrewsModel(session);
                // The Yes leads on to the material view, which stays open after saving because of
                // the checkbox set below.
                session.WillAnswer("Yes");
                CloudSession.Click(model, "sec_00_25_02_EditMaterial");
                var material = View<ctrMaterial>(session);
                ((CheckBox)material.Controls.Find("cbKeepWindowOpen", true).Single()).Checked = true;
                // The first save stores the material. The second, made from the same window that
                // was kept open, must update it.
                CloudSession.Click(material, "sec_00_30_02_EditMaterial");
                material.Controls.Find("tbxNotes", true).Single().Text = "Box of 100";
                CloudSession.Click(material, "sec_00_30_02_EditMaterial");

                Assert.Equal("Box of 100", Stored<ItemDto>(session).Single().Notes);
                // One inventory transaction shows that the second save did not fill the material
                // again.
                Assert.Single(Stored<InvTransaction>(session));
            }
        }

        [Fact]
        public void NewToolSavedTwiceWithItsWindowKeptOpenIsFilledOnce()
        {
            using (var session = new CloudSession("00_10", "00_15"))
            {
                var lists = Lists(session);
                Shell(session).Navigate("sec_00_15_00_BrowseTools");
                CloudSession.Click(View<ctrToolBrowser>(session), "sec_00_15_01_CreateTool");
                var model = View<ctrToolMaster>(session);
                Pick(model, "cbxDescription", lists.Drill);
                Pick(model, "clpCategory", lists.Drills);
                session.WillAnswer("Yes");
                CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
                var tool = View<ctrTool>(session);
                ((CheckBox)tool.Controls.Find("cbKeepWindowOpen", true).Single()).Checked = true;
                tool.Controls.Find("tbxToolNumber", true).Single().Text = "T-100";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");
                tool.Controls.Find("tbxSerialNumber", true).Single().Text = "SN-1";
                CloudSession.Click(tool, "sec_00_15_02_EditTool");

                Assert.Equal("SN-1", Stored<ItemDto>(session).Single().SerialNumber);
                // The transactions' quantities add up to 1, so only the first save filled the
                // tool.
                Assert.Equal(1, Stored<InvTransaction>(session).Sum(t => t.Quantity));
            }
        }
    }
}
