using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.ListMaintenance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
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
                    typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(grid.Controls.OfType<DataGridView>().Single(), new object[] { new Message(), Keys.Tab });
                    cells.Add(grid.ActiveCell?.Column.Key);
                    added.Cells["departmentNumber"].Value = "D-7";
                    added.Cells["description"].Value = "Night shift";
                    Named("btnSave").PerformClick();
                    Named("btnClose").PerformClick();
                });

                var link = (LinkLabel)view.Controls.Find("btn_04_40_00_Departments", true).Single();
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

                Assert.Equal(new[] { "Departments" }, session.Messages);
                Assert.Equal(new[] { "True departmentNumber True", "description" }, cells);
                var department = session.Cloud.Sent("DepartmentService/Update").Single().DataSetArg("ds").Tables["Departments"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Night shift", department["description"]);
                Assert.Equal("D-7", department["departmentNumber"]);
                Assert.Equal(session.User.OrgId, department["organizationId"]);
            }
        }

        [Fact]
        public void VendorSavedInItsListEditorIsListedWhenTheListOpensAgainUntilDeleted()
        {
            using (var session = new CloudSession("04_80"))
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
                new ctrVendors().ShowDialog("Vendors", false);
                var listed = new System.Collections.Generic.List<object>();
                session.WillAct("Vendors", editor =>
                {
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    listed.AddRange(grid.Rows.Select(r => r.Cells["name"].Value));
                    // Deleted (to the recycle bin) and saved, it is no longer listed when the list opens again.
                    grid.ActiveRow = grid.Rows.Single();
                    CloudSession.Press(editor, "Delete");
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                new ctrVendors().ShowDialog("Vendors", false);
                session.WillAct("Vendors", editor =>
                {
                    listed.Add(((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Count);
                    CloudSession.Press(editor, "Close");
                });

                new ctrVendors().ShowDialog("Vendors", false);

                Assert.Equal(new object[] { "Acme Supply", 0 }, listed);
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
                session.WillAct("Shipping Methods", editor =>
                {
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    grid.ActiveRow = grid.Rows.Single();
                    CloudSession.Press(editor, "Delete");
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });

                new ctrShippingMethods().ShowDialog("Shipping Methods", false);

                Assert.Equal("Ground", session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Lists.Contracts.RecycleBinViewDto))).Single()["Description"].ToString());
            }
        }
    }
}
