using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Pick.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class PickTicketsTests
    {
        [Fact]
        public void NewPickTicketIsSavedReadyToPickWithItsLine()
        {
            using (var session = new CloudSession("00_75"))
            {
                var site = session.AddStockpoint("North site");
                session.Cloud.Store.Put(new PickTicketFullStatus { StatusId = PickTicketStatus.Draft, Name = "Draft", ParentId = 1, ParentName = "Open" });
                session.Cloud.Store.Put(new PickTicketFullStatus { StatusId = PickTicketStatus.ReadyToPick, Name = "Ready To Pick", ParentId = 1, ParentName = "Open" });
                var tickets = session.Root.WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
                tickets.Show(session.Workspace, false);
                var view = session.Workspace.SmartParts.OfType<ctrPickTicket>().Single();
                ((ListSearchComboBox)view.Controls.Find("clpPickFrom", true).Single()).SelectedValue = session.Yard.Id;
                ((ListSearchComboBox)view.Controls.Find("clpPickFor", true).Single()).SelectedValue = site.Id;
                var chosen = new dsScanBoxView();
                var row = chosen.ScanBoxView.NewScanBoxViewRow();
                row.itemId = Guid.NewGuid();
                row.masterId = Guid.NewGuid();
                row.itemType = "M";
                row.itemNumber = "M-1";
                row.description = "Rags";
                row.organizationId = session.User.OrgId;
                chosen.ScanBoxView.AddScanBoxViewRow(row);
                tickets.AddItems(chosen);

                session.WillAnswer("Yes");
                CloudSession.Click(view, "sec_00_75_01_SavePickTicket");

                Assert.Equal(new[] { "Ready to pick?" }, session.Messages);
                var sent = session.Cloud.Sent("PickTicketsService/SavePickTicket").Single();
                var header = sent.Arg<HeaderDto>("header");
                Assert.Equal(session.Yard.Id, header.FromId);
                Assert.Equal(site.Id, header.ToId);
                Assert.Equal((byte)PickTicketStatus.ReadyToPick, header.StatusId);
                var line = sent.Arg<List<ToPickDto>>("toPick").Single();
                Assert.Equal(row.masterId, line.MasterId);
                Assert.Equal(header.Id, line.PickTicketId);
            }
        }
    }
}
