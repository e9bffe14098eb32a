/*
 * Tests of tool and material model records, covering create, save, reopen, and links to Lists
 * entries. Records open through ToolMasterWorkItem or shell navigation and are filled through
 * ListSearchComboBox values and text boxes. They are saved with the edit command after "No" is
 * queued for the message box it shows. The checks read either the requests in session.Cloud.Sent
 * or the records in the session's store. Lists editors and popups are driven inside WillAct
 * handlers queued before they open. Reopening goes through the material browser's tree and
 * EditSelected, so the values checked are read back from the store and not from the view that was
 * typed into.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.ListMaintenance;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Library.Entities;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class ToolModelTests
    {
        [Fact]
        public void AddItemSearchesToolDescriptionsAndSavesTheModelWithTheChosenOne()
        {
            using (var session = new CloudSession("00_10"))
            {
                var drill = new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = "Hammer drill", Type = "T" };
                session.Cloud.Store.Put(drill);
                // Both descriptions start with "Ham" but have different Type values, 'T' and 'M'.
                // Only the 'T' one should be offered for a tool model.
                session.Cloud.Store.Put(new DescriptionDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Description = "Hammer grease", Type = "M" });
                var drills = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "C-1", Type = "T", Description = "Drills" };
                session.Cloud.Store.Put(drills);
                // As the tool browser's Add Item does.
                var models = session.Root.WorkItems.AddNew<ToolMasterWorkItem>("ToolMasterWorkItem");
                models.Show(session.Workspace);
                models.CreateNewToolMaster();
                var view = session.Workspace.SmartParts.OfType<ctrToolMaster>().Single();
                var description = (ListSearchComboBox)view.Controls.Find("cbxDescription", true).Single();

                // Only the tool descriptions are listed for a tool model.
                Assert.Equal(new[] { "Hammer drill" }, description.SearchProvider.Search("Ham").Select(d => d.Key));
                description.SelectedValue = drill.Id;
                ((ListSearchComboBox)view.Controls.Find("clpCategory", true).Single()).SelectedValue = drills.Id;
                view.Controls.Find("tbxMasterNumber", true).Single().Text = "TM-1";
                // "No" is queued for the message box that the save shows.
                session.WillAnswer("No");
                CloudSession.Click(view, "sec_00_10_02_EditToolMaster");

                // Single also checks that the description list was fetched only once, with the
                // DescriptionTools type.
                Assert.Equal(ListTypes.DescriptionTools, session.Cloud.Sent("ListsService/GetKVPList").Single().Arg<ListTypes>("type"));
                // The save reaches the service as one ChangeSet of MastersEntity, and its single
                // insert is the new model.
                var saved = session.Cloud.Sent("ModelsService/UpdateChangeSet").Single().Arg<ChangeSet<MastersEntity>>("changeSet").Inserts.Single();
                Assert.Equal(drill.Id, saved.DescriptionId);
                Assert.Equal("TM-1", saved.MasterNumber);
            }
        }

        [Fact]
        public void OpenModelRecordShowsItsCategoryAsRenamedInTheListsTab()
        {
            using (var session = new CloudSession("00_10", "04_05"))
            {
                var drills = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "C-1", Type = "T", Description = "Drills", CreatedBy = "Ann", ModifiedBy = "Ann" };
                session.Cloud.Store.Put(drills);
                var models = session.Root.WorkItems.AddNew<ToolMasterWorkItem>("ToolMasterWorkItem");
                models.Show(session.Workspace);
                models.CreateNewToolMaster();
                var category = (ListSearchComboBox)session.Workspace.SmartParts.OfType<ctrToolMaster>().Single().Controls.Find("clpCategory", true).Single();
                category.SelectedValue = drills.Id;

                // Renamed in Lists > Categories while the record stays open.
                var shell = session.Root.WorkItems.AddNew<ShellWorkItem>("ShellWorkItem");
                var lists = CabManager.Show<ctrACTListMaintenance>(shell, session.Workspace, "ctrACTListMaintenance", "Lists", DockedLocation.DockedLeft);
                session.WillAct("Categories", editor =>
                {
                    ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Single().Cells["description"].Value = "Power drills";
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                var link = (LinkLabel)lists.Controls.Find("btn_04_05_00_Categories", true).Single();
                // OnLinkClicked is protected. Calling it with the label's first link acts as a
                // click, which opens the Categories editor answered above.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

                // The open record's combo box shows the new name, while its value, the category
                // id, stays the same.
                Assert.Equal("Power drills", category.SelectedItemText);
                Assert.Equal(drills.Id, category.SelectedValue);
            }
        }

        [Fact]
        public void MaterialModelOfAUnitSavedOnTheListsScreenIsListedWithItAndOpenedListsItsNeverStockedMaterialInItemInfo()
        {
            using (var session = new CloudSession("00_25", "00_30", "04_75"))
            {
                // The unit is made in the Units Of Measure editor, so the store's Uom row is the
                // one that editor saves.
                session.WillAct("Units Of Measure", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).ActiveRow;
                    added.Cells["uomNumber"].Value = "BX";
                    added.Cells["description"].Value = "Box";
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                new ctrUnitsOfMeasure().ShowDialog("Units Of Measure", false);
                // The material uses the id of the first and only Uom row.
                Inventory.Material(session, "M-1", "Rags", (Guid)session.Cloud.Store.Tables("Uom").Single().Rows[0]["uomId"]);
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                ShellWorkItem.Instance.Navigate("sec_00_25_00_BrowseMaterialsMasters");
                var browser = ToolsTests.View<GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser.ctrMaterialMasterBrowser>(session);
                // Selects the tree node with this key so that every material is listed.
                ToolsTests.Select(browser, n => n.Key == "AllCategories*AllAssignments");
                var listed = ToolsTests.Grid(browser).Rows.Single();
                // The uom cell shows the unit's description, Box, not its number BX.
                Assert.Equal(("Rags", "Box"), ((string)listed.Cells["description"].Value, (string)listed.Cells["uom"].Value));
                listed.Selected = true;
                browser.EditSelected();

                // Last picks the material record that EditSelected has just opened.
                var materials = (UltraGrid)session.Workspace.SmartParts.OfType<ctrMaterialMaster>().Last().Controls.Find("grdInstances", true).Single();
                var row = materials.Rows.Single();
                // The never-stocked material still lists one instance, M-1, with quantity 0.
                Assert.Equal(new object[] { "M-1", 0 }, new[] { "itemNumber", "quantity" }.Select(c => row.Cells[c].Value));
            }
        }

        [Fact]
        public void APhotoCutFromAModelIsDeletedOnSaveAlsoWhenCutIsPressedAgain()
        {
            using (var session = new CloudSession("00_10"))
            {
                ToolsTests.Shell(session).Navigate("sec_00_10_01_CreateToolMaster");
                var model = ToolsTests.View<ctrToolMaster>(session);
                Inventory.Describe(session, model, "TM-1", "Hammer drill", "T");
                session.WillAnswer("No");
                // Saved once before a photo is set.
                CloudSession.Click(model, "sec_00_10_02_EditToolMaster");
                // The model's photo, as the image cache hands it to the photo box; then Cut, and Cut again.
                var photo = ToolsTests.Descendants(model).OfType<ctrPhotoBox>().Single();
                // Setting a 100 by 100 bitmap directly on the photo box gives it an image to cut.
                photo.pbxPhoto.Image = new System.Drawing.Bitmap(100, 100);
                photo.btnCut.PerformClick();
                // The second Cut runs when the box no longer holds the cut image. The save must
                // still send the delete.
                photo.btnCut.PerformClick();
                session.WillAnswer("No");
                CloudSession.Click(model, "sec_00_10_02_EditToolMaster");

                // Exactly one DeleteImage: pressing Cut twice neither drops the request nor sends
                // it twice.
                Assert.Single(session.Cloud.Sent("ModelsService/DeleteImage"));
            }
        }

        [Fact]
        public void CostsTypedOnAMaterialModelOpenedAfterAToolModelAreKeptAfterReopening()
        {
            using (var session = new CloudSession("00_10", "00_25"))
            {
                // Tool Models > Add Model - Classic, then Material Models > Add Item - Classic: the costs typed on Cost Info, saved.
                ToolsTests.Shell(session).Navigate("sec_00_10_01_CreateToolMaster");
                // The tool record is opened first, so the material record's costs must survive an
                // earlier record being open.
                ToolsTests.Shell(session).Navigate("sec_00_25_01_CreateMaterialMaster");
                var model = ToolsTests.View<ctrMaterialMaster>(session);
                Inventory.Describe(session, model, "OR-12", "O-ring", "M");
                var costs = new[] { "tbxMSRP", "tbxReplacementCost", "tbxItemBaseValue" };
                // Zip pairs each box with its text: MSRP 4.50, replacement cost 3.75, base value
                // 2.25.
                foreach (var (box, text) in costs.Zip(new[] { "4.50", "3.75", "2.25" }, (b, t) => (b, t)))
                    model.Controls.Find(box, true).Single().Text = text;
                session.WillAnswer("No");
                CloudSession.Click(model, "sec_00_25_02_EditMaterial");

                // ItemType 'M' picks the material model out of the stored models.
                var stored = ToolsTests.Stored<ModelDto>(session).Single(m => m.ItemType == 'M');
                // The stored costs are nullable decimals, and the base value box ends up in Cost.
                Assert.Equal(new decimal?[] { 4.5m, 3.75m, 2.25m }, new[] { stored.Msrp, stored.ReplacementCost, stored.Cost });
                ToolsTests.Shell(session).Navigate("sec_00_25_00_BrowseMaterialsMasters");
                var browser = ToolsTests.View<GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser.ctrMaterialMasterBrowser>(session);
                ToolsTests.Select(browser, n => n.Key == "AllCategories*AllAssignments");
                ToolsTests.Grid(browser).Rows.Single().Selected = true;
                browser.EditSelected();
                model = ToolsTests.View<ctrMaterialMaster>(session);
                // NumberStyles.Currency lets Parse accept a currency symbol or group separators in
                // the box. Decimal equality ignores trailing zeros, so "4.50" parsed equals 4.5m.
                Assert.Equal(new[] { 4.5m, 3.75m, 2.25m }, costs.Select(c => decimal.Parse(model.Controls.Find(c, true).Single().Text, System.Globalization.NumberStyles.Currency)));
            }
        }
    }
}
