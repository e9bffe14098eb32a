using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Transfers;
using GARMEVIO.Stock.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class TransfersTests
    {
        [Fact]
        public void ProcessedTransferSendsItsHeaderAndScannedLine()
        {
            using (var session = new CloudSession("00_35"))
            {
                var site = session.AddStockpoint("North site");
                var transfers = session.Root.WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                transfers.Show(session.Workspace);
                transfers.CreateNewTransfer();
                var scanned = new dsScanBoxView();
                var row = scanned.ScanBoxView.NewScanBoxViewRow();
                row.itemId = Guid.NewGuid();
                row.itemType = "M";
                row.itemNumber = "M-1";
                row.description = "Rags";
                row.organizationId = session.User.OrgId;
                row.entityId = session.Yard.Id;
                row.assignedTo = session.Yard.Description;
                row.ownerId = session.Yard.Id;
                row.personalIssue = false;
                row.quantity = 4;
                scanned.ScanBoxView.AddScanBoxViewRow(row);

                transfers.AddItems(scanned, true);
                var view = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single();
                ((ListSearchComboBox)view.Controls.Find("clpTransferTo", true).Single()).SelectedValue = site.Id;
                CloudSession.Click(view, "sec_00_35_04_Transfer");

                var sent = session.Cloud.Sent("TransfersService/Process").Single();
                Assert.Equal(session.Yard.Id, sent.Arg<HeaderDto>("header").FromId);
                Assert.Equal(site.Id, sent.Arg<HeaderDto>("header").ToId);
                var line = sent.Arg<System.Collections.Generic.List<LineViewDto>>("lines").Single();
                Assert.Equal(row.itemId, line.FromKey.ItemId);
                Assert.Equal(4, line.Quantity);
            }
        }

        [Fact]
        public void NewTransfersAreNumberedOneAfterAnother()
        {
            using (var session = new CloudSession("00_35"))
            {
                var transfers = session.Root.WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                transfers.Show(session.Workspace);
                var number = session.Workspace.SmartParts.OfType<CtrXferTicket>().Single().Controls.Find("tbxTransferNumber", true).Single();
                var numbers = new System.Collections.Generic.List<string>();

                transfers.CreateNewTransfer();
                numbers.Add(number.Text);
                transfers.CreateNewTransfer();
                numbers.Add(number.Text);

                Assert.Equal(new[] { "1", "2" }, numbers);
            }
        }
    }
}
