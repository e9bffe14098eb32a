using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Count.Contracts;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.CountInventory;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Stock.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class CountInventoryTests
    {
        [Fact]
        public void CountTypedOnANewTicketIsSavedForItsStockpointAndPostedAsTheAdjustment()
        {
            using (var session = new CloudSession("00_81"))
            {
                var yard = session.Yard;
                var rags = ToolsTests.Stocked(session, "M-1", "Rags", 'M', quantity: 10);
                // The cloud's summary of the item at its stockpoint: 10 in stock.
                var key = new InventoryKeyDto { ItemId = rags.Id, EntityId = yard.Id, OwnerId = yard.Id };
                session.Cloud.Answer("CountInvService/GetSummaryViews", r => new List<CountTicketSummaryViewDto> { new CountTicketSummaryViewDto { ItemNumber = "M-1", ItemDescription = "Rags", Type = "M", InStock = 10, Key = key, AssetInfo = new AssetInfo(ItemType.Material) } });
                session.Cloud.Answer("CountInvService/PopulateLineView", r =>
                {
                    var line = r.Arg<CountLineViewDto>("newLine");
                    line.Key = r.Arg<InventoryKeyDto>("invKey");
                    line.ItemNumber = "M-1";
                    line.ItemType = "M";
                    return line;
                });

                // As the shell's Count Tickets entry, then the browser's Create Count Ticket.
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                ShellWorkItem.Instance.Navigate("sec_00_81_00_BrowseCountTickets");
                CloudSession.Click(session.Workspace.SmartParts.OfType<CountTicketBrowser>().Single(), "sec_00_81_01_CreateCountTicket");
                var view = session.Workspace.SmartParts.OfType<CountTicketUI>().Single();
                ((ListSearchComboBox)view.Controls.Find("clpLocation", true).Single()).SelectedValue = yard.Id;
                view.Controls.Find("tbxSummary", true).Single().Text = "Shelf 4";
                view.Controls.Find("tbxQty", true).Single().Text = "7";
                view.Controls.Find("tbxInput", true).Single().Text = "M-1";
                ((Button)view.Controls.Find("btnGo", true).Single()).PerformClick();
                CloudSession.Click(view, "Save");

                var saved = session.Cloud.Sent("CountInvService/SaveCountTicketForDesktop").Single();
                var ticket = saved.Arg<CountTicket>("ticket");
                Assert.Equal(yard.Id, ticket.CountLocationId);
                Assert.Equal("Shelf 4", ticket.Summary);
                var counted = saved.Arg<List<CountLineViewDto>>("lineViews").Single();
                Assert.Equal(rags.Id, counted.Key.ItemId);
                Assert.Equal(7, counted.Count);

                // Then posted from the Inventory Adjustments Browser: the cloud sums the ticket's saved count.
                counted.ItemType = "M";
                session.Cloud.Answer("CountInvService/GetCountSummaryViewByCategoryAndLocation", r => new CountTicketSummaryResultSet { TotalSummaries = 1, Results = new List<CountTicketSummaryViewDto> { new CountTicketSummaryViewDto { TicketId = ticket.Id, LocationId = yard.Id, ItemNumber = "M-1", Type = "M", InStock = 10, Total = counted.Count, Key = counted.Key, AssetInfo = new AssetInfo(ItemType.Material), CountLines = new List<CountLineViewDto> { counted } } } });
                CloudSession.Click(session.Workspace.SmartParts.OfType<CountTicketBrowser>().Single(), "sec_00_81_04_ProcessCountInventory");
                var adjustments = session.Workspace.SmartParts.OfType<AdjustmentsBrowser>().Single();
                ((ListSearchComboBox)adjustments.Controls.Find("clpEntity", true).Single()).SelectedValue = yard.Id;
                ((Button)adjustments.Controls.Find("btnSearch", true).Single()).PerformClick();
                ((UltraGrid)adjustments.Controls.Find("summariesGrid", true).Single()).Rows.Single().Selected = true;
                CloudSession.Click(adjustments, "sec_00_81_04_ProcessCountInventory");

                Assert.Empty(session.Messages);
                var posted = session.Cloud.Sent("CountInvService/ProcessCounts").Single().Arg<List<CountsToProcess>>("views").Single();
                Assert.Equal(ticket.Id, posted.CountTicketId);
                Assert.Equal(rags.Id, posted.Key.ItemId);
                Assert.Equal(7, posted.Count);
            }
        }
    }
}
