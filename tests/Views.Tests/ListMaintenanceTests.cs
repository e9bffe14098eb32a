/*
 * Drives the list editors through their screens, each test in a CloudSession opened with the
 * list's code or codes. The action for each editor dialog is registered with session.WillAct under
 * the dialog's title before that dialog is opened, and it ends by pressing Close. Values seen
 * inside an action go into lists captured by the lambda and are asserted only after the dialog
 * returns. The outcome is then read from calls the session records as sent to the cloud, from its
 * store, or from session.Messages. ErrorOf reads the text of the editor's private error provider
 * by reflection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.ListMaintenance;
using GARMEVIO.Enterprise.Views.OrgTree;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.Utility;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// xUnit runs the tests of the "Cloud" collection one after another, never in parallel with
    /// each other.
    /// </summary>
    [Collection("Cloud")]
    public class ListMaintenanceTests
    {
        [Fact]
        public void DepartmentAddedInItsListEditorIsSavedForTheOrg()
        {
            using (var session = new CloudSession("04_40"))
            {
                // As the shell work item shows its Lists pane.
                var shell = session.Root.WorkItems.AddNew<ShellWorkItem>("ShellWorkItem");
                // Docks the list maintenance view at the left, as the shell does; its Departments
                // link is clicked further down.
                var view = CabManager.Show<ctrACTListMaintenance>(shell, session.Workspace, "ctrACTListMaintenance", "Lists", DockedLocation.DockedLeft);
                var cells = new System.Collections.Generic.List<string>();
                session.WillAct("Departments", editor =>
                {
                    Button Named(string name) => (Button)editor.Controls.Find(name, true).Single();
                    Named("btnNew").PerformClick();
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    var added = grid.Rows.Last();
                    // The new entry is edited from its first shown cell (its id hidden); Tab goes on to the next.
                    cells.Add(grid.DisplayLayout.Bands[0].Columns["departmentId"].Hidden + " " + grid.ActiveCell?.Column.Key + " " + grid.ActiveCell?.IsInEditMode);
                    // ProcessCmdKey is protected, so it is called by reflection on the one
                    // DataGridView among the grid's child controls, passing Tab as a keypress
                    // would.
                    typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(grid.Controls.OfType<DataGridView>().Single(), new object[] { new Message(), Keys.Tab });
                    // After Tab the active cell is expected to be description, the second entry of
                    // cells.
                    cells.Add(grid.ActiveCell?.Column.Key);
                    added.Cells["departmentNumber"].Value = "D-7";
                    added.Cells["description"].Value = "Night shift";
                    Named("btnSave").PerformClick();
                    Named("btnClose").PerformClick();
                });

                var link = (LinkLabel)view.Controls.Find("btn_04_40_00_Departments", true).Single();
                // OnLinkClicked is protected, so it is invoked by reflection with the link's first
                // Link; this runs the click handler, which opens the Departments dialog and so the
                // action registered above.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

                // The session recorded the Departments title and nothing else.
                Assert.Equal(new[] { "Departments" }, session.Messages);
                Assert.Equal(new[] { "True departmentNumber True", "description" }, cells);
                // Single also requires exactly one Update call and exactly one row in its
                // Departments table.
                var department = session.Cloud.Sent("DepartmentService/Update").Single().DataSetArg("ds").Tables["Departments"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Night shift", department["description"]);
                Assert.Equal("D-7", department["departmentNumber"]);
                // The organization id is never typed in the grid; it is expected to equal the
                // session user's org.
                Assert.Equal(session.User.OrgId, department["organizationId"]);
            }
        }

        [Fact]
        public void VendorSavedInItsListEditorIsListedWhenTheListOpensAgainUntilDeleted()
        {
            using (var session = new CloudSession("04_80"))
            {
                // Each of the three dialogs below gets its own action, registered just before its
                // ShowDialog: add and save, then list and delete, then count.
                session.WillAct("Vendors", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                    added.Cells["vendorNumber"].Value = "V-1";
                    added.Cells["name"].Value = "Acme Supply";
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                new ctrVendors().ShowDialog("Vendors", false);
                var listed = new System.Collections.Generic.List<object>();
                session.WillAct("Vendors", editor =>
                {
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    listed.AddRange(grid.Rows.Select(r => r.Cells["name"].Value));
                    // Deleted (to the recycle bin), it leaves the grid at once and is no longer listed when the list opens again.
                    grid.ActiveRow = grid.Rows.Single();
                    CloudSession.Press(editor, "Delete");
                    listed.Add(grid.Rows.Count);
                    CloudSession.Press(editor, "Close");
                });
                new ctrVendors().ShowDialog("Vendors", false);
                session.WillAct("Vendors", editor =>
                {
                    listed.Add(((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Count);
                    CloudSession.Press(editor, "Close");
                });

                new ctrVendors().ShowDialog("Vendors", false);

                // "Acme Supply" comes from the second dialog, the first 0 from the count right
                // after Delete, and the second 0 from the third dialog.
                Assert.Equal(new object[] { "Acme Supply", 0, 0 }, listed);
            }
        }

        [Fact]
        public void ClassAndContractorSavedWithOnlyTheirNumberAndNameAreListedWhenTheirListsOpenAgain()
        {
            using (var session = new CloudSession("04_15", "04_85"))
            {
                var listed = new System.Collections.Generic.List<object>();
                // Each tuple gives a title, a factory for a new editor, and the number and name
                // column keys; each list gets one dialog that adds and saves and a second that
                // reads the names back.
                foreach (var (title, open, number, name) in new (string, Func<ctrListEditor>, string, string)[]
                    { ("Classes", () => new ctrClasses(), "classNumber", "description"), ("Contractors", () => new ctrContractors(), "contractorNumber", "name") })
                {
                    session.WillAct(title, editor =>
                    {
                        CloudSession.Press(editor, "New");
                        // After New, the added entry is taken as the grid's active row.
                        var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).ActiveRow;
                        added.Cells[number].Value = "7";
                        added.Cells[name].Value = "Night crew";
                        CloudSession.Press(editor, "Save");
                        CloudSession.Press(editor, "Close");
                    });
                    open().ShowDialog(title, false);
                    session.WillAct(title, editor =>
                    {
                        listed.AddRange(((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Select(r => r.Cells[name].Value));
                        CloudSession.Press(editor, "Close");
                    });
                    open().ShowDialog(title, false);
                }

                // Each title is recorded twice, once for each of its two dialogs.
                Assert.Equal(new[] { "Classes", "Classes", "Contractors", "Contractors" }, session.Messages);
                // One "Night crew" per list: each list shows only the entry just saved with its
                // number and name.
                Assert.Equal(new object[] { "Night crew", "Night crew" }, listed);
            }
        }

        [Fact]
        public void ShippingMethodSavedInItsListEditorIsDeletedToTheRecycleBin()
        {
            using (var session = new CloudSession("04_65"))
            {
                session.WillAct("Shipping Methods", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                    added.Cells["shippingMethodNumber"].Value = "UPS";
                    added.Cells["description"].Value = "Ground";
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                new ctrShippingMethods().ShowDialog("Shipping Methods", false);
                // The second dialog deletes the only row and then saves.
                session.WillAct("Shipping Methods", editor =>
                {
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    grid.ActiveRow = grid.Rows.Single();
                    CloudSession.Press(editor, "Delete");
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });

                new ctrShippingMethods().ShowDialog("Shipping Methods", false);

                // Exactly one record is expected in the store's bucket for RecycleBinViewDto, and
                // its Description must be "Ground".
                Assert.Equal("Ground", session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Lists.Contracts.RecycleBinViewDto))).Single()["Description"].ToString());
            }
        }

        [Fact]
        public void DescriptionsMadeWithTheirTypeAreOfferedByTheModelsDescriptionBox()
        {
            using (var session = new CloudSession("04_90"))
            {
                var errors = new System.Collections.Generic.List<string>();
                session.WillAct("Descriptions", editor =>
                {
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    // For each description the first Save is made without a type and must fail;
                    // the type is then picked by its display text and a second Save is made.
                    foreach (var (text, type) in new[] { ("Hammer drill", "Tool"), ("Copper wire", "Material") })
                    {
                        CloudSession.Press(editor, "New");
                        grid.ActiveRow.Cells["description"].Value = text;
                        // Saved without its type, the error icon names it and nothing is saved.
                        CloudSession.Press(editor, "Save");
                        errors.Add(ErrorOf(editor));
                        grid.ActiveRow.Cells["type"].Value = grid.DisplayLayout.Bands[0].Columns["type"].ValueList.ValueListItems.Single(i => i.DisplayText == type).DataValue;
                        CloudSession.Press(editor, "Save");
                    }
                    CloudSession.Press(editor, "Close");
                });
                new ctrDescriptions().ShowDialog("Descriptions", false);

                // As the browsers' Add Item does: the tool and the material model's Description boxes.
                var tools = session.Root.WorkItems.AddNew<ToolMasterWorkItem>("ToolMasterWorkItem");
                tools.Show(session.Workspace);
                tools.CreateNewToolMaster();
                var materials = session.Root.WorkItems.AddNew<MaterialMasterWorkItem>();
                materials.Show(session.Workspace);
                materials.CreateNew();
                // The tool and material model screens opened above each contribute their one
                // Description box.
                var boxes = new Control[] { session.Workspace.SmartParts.OfType<ctrToolMaster>().Single(), session.Workspace.SmartParts.OfType<ctrMaterialMaster>().Single() }
                    .Select(model => (ListSearchComboBox)model.Controls.Find("cbxDescription", true).Single()).ToList();
                Assert.Equal(new[] { "Type: Required Field", "Type: Required Field" }, errors);
                // The two result lists are joined in order, so "Ham" in the tool box must find
                // only Hammer drill, and "Cop" in the material box only Copper wire.
                Assert.Equal(new[] { "Hammer drill", "Copper wire" }, new[] { boxes[0].SearchProvider.Search("Ham"), boxes[1].SearchProvider.Search("Cop") }.SelectMany(found => found).Select(d => d.Key));

                // Reopened, no entry is edited before one is chosen: what is typed first changes no saved description.
                UltraGridCell active = null;
                session.WillAct("Descriptions", editor =>
                {
                    // Captured when the third dialog opens, before anything is chosen.
                    active = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).ActiveCell;
                    CloudSession.Press(editor, "Close");
                });
                new ctrDescriptions().ShowDialog("Descriptions", false);
                Assert.Null(active);
            }
        }

        [Fact]
        public void CategoryWithoutItsDescriptionGetsTheErrorIconInsteadOfBeingSaved()
        {
            using (var session = new CloudSession("04_05"))
            {
                var errors = new System.Collections.Generic.List<string>();
                session.WillAct("Categories", editor =>
                {
                    CloudSession.Press(editor, "New");
                    // Saved with no description, the first read must be the required-field error;
                    // after the description is set and saved again, it must be the empty string.
                    CloudSession.Press(editor, "Save");
                    errors.Add(ErrorOf(editor));
                    ((UltraGrid)editor.Controls.Find("grdList", true).Single()).ActiveRow.Cells["description"].Value = "Saws";
                    CloudSession.Press(editor, "Save");
                    errors.Add(ErrorOf(editor));
                    CloudSession.Press(editor, "Close");
                });

                new ctrCategories().ShowDialog("Categories", false);

                Assert.Equal(new[] { "Description: Required Field", "" }, errors);
                // Single shows the failed first Save sent nothing: only the second one reached
                // SaveCategory.
                Assert.Equal("Saws", session.Cloud.Sent("CategoriesService/SaveCategory").Single().Arg<GARMEVIO.Lists.Contracts.CategoryDto>("dto").Description);
            }
        }

        [Fact]
        public void StockpointMadeInLocationsIsPlacedUnderTheUsersStockpointAndChosenInTheOrgTree()
        {
            using (var session = new CloudSession("04_55"))
            {
                session.WillAct("Locations", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).ActiveRow;
                    added.Cells["entityNumber"].Value = "NORTH";
                    added.Cells["description"].Value = "North Yard";
                    added.Cells["stockpoint"].Value = true;
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                // The Locations editor is created with a null argument.
                new ctrLocations(null).ShowDialog("Locations", false);

                // Of the TWEntities rows sent to EntitiesService/Update, only the one in the Added
                // state is the new location.
                var place = session.Cloud.Sent("EntitiesService/Update").Single().DataSetArg("ds").Tables["TWEntities"].Rows.Cast<DataRow>().Single(r => r.RowState == DataRowState.Added);
                // Marked as a stockpoint, its stockpointId must be its own twEntityId; its type is
                // "L" and its parent the session's yard.
                Assert.Equal(new[] { "L", session.Yard.Id, place["twEntityId"] }, new[] { place["entityType"], place["parentId"], place["stockpointId"] });
                // The shell module is loaded and the show-org-tree event is raised so that the org
                // tree view is added to the workspace.
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                ShellWorkItem.Instance.ShowOrgTreeEvent(null, new DataEventArgs<bool>(true));
                // Tree nodes are keyed by the entity id as a string.
                var node = ((UltraTree)session.Workspace.SmartParts.OfType<ctrOrgTree>().Single().Controls.Find("ultraTree1", true).Single()).GetNodeByKey(place["twEntityId"].ToString());
                Assert.Equal("Main", node.Parent.Text);
                node.Selected = true;
                // Selecting the node must make it the user's current stockpoint.
                Assert.Equal(place["twEntityId"], TWUser.Instance.CurrentStockpointId);
            }
        }

        /// <summary>What the error icon of a list editor says.</summary>
        private static string ErrorOf(Form editor) =>
            ((ErrorProvider)typeof(ctrListEditor).GetField("errorProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(editor.Controls.OfType<ctrListEditor>().Single())).GetError(editor.Controls.Find("btnNew", true).Single());
    }
}
