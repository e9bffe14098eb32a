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
        public void NewRateSheetFromTheBrowserIsSavedAndListedByTheBrowser()
        {
            using (var session = new CloudSession("08_05"))
            {
                // As the shell's Rate Sheets entry: the browser, kept in the registry.
                WorkItemRegistry.Instance.RateSheetWI = null;
                var browser = WorkItemRegistry.Instance.RateSheetBrowserWI = session.Root.WorkItems.AddNew<RateSheetBrowserWorkItem>("RateSheetBrowserWorkItem");
                browser.Show(session.Workspace);
                CloudSession.Click(session.Workspace.SmartParts.OfType<ctrRateSheetBrowser>().Single(), "sec_08_05_01_AddMaterialRateSheet");
                var sheet = session.Workspace.SmartParts.OfType<CtrRateSheetView>().Single();
                CloudSession.WaitUntil(() => CloudSession.Tool(sheet, "sec_08_05_02_EditRateSheet").Owner.Enabled);

                sheet.Controls.Find("tbNumber", true).Single().Text = "RS-9";
                sheet.Controls.Find("tbDescription", true).Single().Text = "Yard tools";
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");

                var header = session.Cloud.Sent("RateSheetService/SaveRateSheetHeader").Single().Arg<RateSheetHeaderDto>("header");
                Assert.Equal("RS-9", header.RateSheetNumber);
                Assert.Equal("Yard tools", header.Description);
                Assert.Equal(session.User.OrgId, header.OrgId);
                Assert.Equal((int)RateSheetType.MaterialsConsumables, header.RateSheetTypeId);
                Assert.False(sheet.IsVisible);
                var listed = (System.Data.DataView)((UltraGrid)session.Workspace.SmartParts.OfType<ctrRateSheetBrowser>().Single().Controls.Find("ultraGrid", true).Single()).DataSource;
                Assert.Equal(new object[] { "RS-9" }, listed.Table.Rows.Cast<System.Data.DataRow>().Select(r => r["rateSheetNumber"]));
            }
        }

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
