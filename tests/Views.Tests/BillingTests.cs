using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.Criteria;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser;
using GARMEVIO.Enterprise.Views.Billing.RateSheet;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.Browser;
using GARMEVIO.Enterprise.Views.CAB;
using BasicInvoiceDataEnvelope = GARMEVIO.Invoicing.Contracts.BasicInvoiceDataEnvelope;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class BillingTests
    {
        [Fact]
        public void NewRateSheetFromTheBrowserIsSavedWithItsNumberAndDescription()
        {
            using (var session = new CloudSession("08_05"))
            {
                // The cloud starts no job building the new sheet's rates, so its grids stay empty.
                session.Cloud.Answer("BillingClientService/GetRateSheetView", r => throw new InvalidOperationException("No rate job."));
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
            }
        }

        [Fact]
        public void InvoiceBrowserShowsTheInvoicesOfTheNumbersSearched()
        {
            using (var session = new CloudSession("08_20"))
            {
                var invoices = new[] { "98", "101", "150" }.Select(n => new InvoiceBrowserDto { InvoiceHeaderId = Guid.NewGuid(), InvoiceNumber = n, InvoiceDate = DateTime.Today, CostCenter = "Main" }).ToList();
                // The cloud answers the invoices whose numbers are in the criteria's range.
                session.Cloud.Answer("InvoiceService/RetrieveInvoiceBrowserList", r =>
                {
                    var criteria = JsonConvert.DeserializeObject<InvoiceBrowserCriteria>(r.Arg<string>("criteria"));
                    var found = invoices.Where(i => criteria.InvoiceNumberFrom == null || int.Parse(i.InvoiceNumber) >= int.Parse(criteria.InvoiceNumberFrom));
                    return new BasicInvoiceDataEnvelope { JsonObject = JsonConvert.SerializeObject(found) };
                });
                var browser = session.Root.WorkItems.AddNew<InvoiceBrowserWorkItem>("InvoiceBrowser");
                browser.Show(session.Workspace);
                var view = session.Workspace.SmartParts.OfType<ctrInvoiceBrowser>().Single();

                view.Controls.Find("tbxInvoiceNumberStart", true).Single().Text = "100";
                ((Button)view.Controls.Find("btnsearch", true).Single()).PerformClick();

                var criteriaSent = JsonConvert.DeserializeObject<InvoiceBrowserCriteria>(session.Cloud.Sent("InvoiceService/RetrieveInvoiceBrowserList").Last().Arg<string>("criteria"));
                Assert.Equal(session.User.OrgId, criteriaSent.OrgId);
                var shown = ((UltraGrid)view.Controls.Find("ugInvoices", true).Single()).Rows.Select(r => r.Cells["InvoiceNumber"].Value).ToList();
                Assert.Equal(new object[] { "101", "150" }, shown.OrderBy(n => n));
            }
        }
    }
}
