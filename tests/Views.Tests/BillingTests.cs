using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser;
using GARMEVIO.Enterprise.Views.Billing.RateSheet;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.Browser;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.ListMaintenance;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class BillingTests
    {
        [Fact]
        public void RateSheetIsSavedListedReopenedEditedAndExported()
        {
            using (var session = new CloudSession("08_05"))
            {
                // As the shell's Rate Sheets entry: the browser, kept in the registry.
                WorkItemRegistry.Instance.RateSheetWI = null;
                var browser = WorkItemRegistry.Instance.RateSheetBrowserWI = session.Root.WorkItems.AddNew<RateSheetBrowserWorkItem>("RateSheetBrowserWorkItem");
                browser.Show(session.Workspace);
                var browserView = session.Workspace.SmartParts.OfType<ctrRateSheetBrowser>().Single();
                CloudSession.Click(browserView, "sec_08_05_01_AddMaterialRateSheet");
                var sheet = OpenedSheet(session);

                sheet.Controls.Find("tbNumber", true).Single().Text = "RS-9";
                sheet.Controls.Find("tbDescription", true).Single().Text = "Yard tools";
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");

                var header = session.Cloud.Sent("RateSheetService/SaveRateSheetHeader").Single().Arg<RateSheetHeaderDto>("header");
                Assert.Equal(session.User.OrgId, header.OrgId);
                Assert.Equal((int)RateSheetType.MaterialsConsumables, header.RateSheetTypeId);
                Assert.False(sheet.IsVisible);
                var grid = (UltraGrid)browserView.Controls.Find("ultraGrid", true).Single();
                Assert.Equal(new object[] { "RS-9" }, Listed(grid, "rateSheetNumber"));

                // Reopened from the browser's materials sheets, edited, exported and saved again.
                var tree = (Infragistics.Win.UltraWinTree.UltraTree)browserView.Controls.Find("ultraTree1", true).Single();
                tree.Nodes[0].Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Single(n => Equals(n.Tag, (byte)RateSheetType.MaterialsConsumables)).Selected = true;
                grid.Rows.Single().Selected = true;
                CloudSession.Click(browserView, "sec_08_05_00_ViewRateSheets");
                sheet = OpenedSheet(session);
                Assert.Equal("RS-9", sheet.Controls.Find("tbNumber", true).Single().Text);
                sheet.Controls.Find("tbDescription", true).Single().Text = "Yard and shop tools";
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
                session.WillAct("Rate Sheet Export", dialog => CloudSession.Press(dialog, "Export"));
                session.WillAct("Save As", dialog =>
                {
                    Nested(dialog).OfType<ComboBox>().First(c => !c.Text.Contains("(")).Text = file;
                    CloudSession.Press(dialog, "Save");
                });
                CloudSession.Click(sheet, "Export");
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");

                Assert.Equal(new[] { "Rate Sheet Export", "Save As" }, session.Messages);
                Assert.Contains("Type", System.IO.File.ReadAllLines(file).First());
                Assert.Equal(new object[] { "Yard and shop tools" }, Listed(grid, "description"));
                System.IO.File.Delete(file);
            }
        }

        private static CtrRateSheetView OpenedSheet(CloudSession session)
        {
            var sheet = session.Workspace.SmartParts.OfType<CtrRateSheetView>().Single(v => v.Visible);
            CloudSession.WaitUntil(() => CloudSession.Tool(sheet, "sec_08_05_02_EditRateSheet").Owner.Enabled);
            return sheet;
        }

        private static IEnumerable<Control> Nested(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Nested(c)));

        private static object[] Listed(UltraGrid grid, string column) =>
            ((System.Data.DataView)grid.DataSource).Table.Rows.Cast<System.Data.DataRow>().Select(r => r[column]).ToArray();

        [Fact]
        public void InvoiceBrowserOpensAndGenerateInvoicesOffersTheCostCenterSavedInItsList()
        {
            using (var session = new CloudSession("08_20", "08_25", "04_20"))
            {
                session.WillAct("Cost Centers", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                    added.Cells["costCenterNumber"].Value = "CC-1";
                    added.Cells["description"].Value = "Bridge job";
                    added.Cells["useBilling"].Value = true;
                    added.Cells["allowSelectGlobalCostCodes"].Value = false;
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                new ctrCostCenters().ShowDialog("Cost Centers", false);
                var offered = new List<object>();
                session.WillAct("Generate Invoices", dialog =>
                {
                    offered.AddRange(((UltraGrid)dialog.Controls.Find("ugCostCenters", true).Single()).Rows.Select(r => r.Cells["CostCenterNumber"].Value));
                    CloudSession.Press(dialog, "Close");
                });

                var browser = session.Root.WorkItems.AddNew<InvoiceBrowserWorkItem>("InvoiceBrowser");
                browser.Show(session.Workspace);
                var view = session.Workspace.SmartParts.OfType<ctrInvoiceBrowser>().Single();
                ((Button)view.Controls.Find("btnsearch", true).Single()).PerformClick();
                CloudSession.Click(view, "sec_08_25_04_GenerateInvoices");

                Assert.Equal(new[] { "Cost Centers", "Generate Invoices" }, session.Messages);
                Assert.Empty(((UltraGrid)view.Controls.Find("ugInvoices", true).Single()).Rows);
                Assert.Equal(new object[] { "CC-1" }, offered);
            }
        }
    }
}
