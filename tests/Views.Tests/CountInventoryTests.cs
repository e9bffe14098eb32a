/*
 * Drives the count-inventory screens end to end in a CloudSession: a material is stocked at 10 in
 * the user's stockpoint, a count ticket of 7 is saved for it, the count is found and posted from
 * the adjustments browser, and the material browser is then searched to read the new quantity. The
 * session is asked for three permission keys, and its constructor checks each one against the seed
 * before signing in.
 */
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.CountInventory;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class CountInventoryTests
    {
        [Fact]
        public void CountTicketForTheStockpointPostedMakesItsCountTheQuantityTheBrowserShows()
        {
            using (var session = new CloudSession("00_81", "00_30", "00_96"))
            {
                Inventory.Material(session, "M-1", "Rags");
                // The shell module is loaded before the navigation below, which goes through
                // ShellWorkItem.Instance.
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                Inventory.Stock(session, "M-1", 10);

                // Count Tickets > Create Count Ticket: for the user's stockpoint, 7 counted of the material.
                ShellWorkItem.Instance.Navigate("sec_00_81_00_BrowseCountTickets");
                // Single throws unless exactly one browser is in the workspace, so a second
                // browser left open would also fail the test.
                var tickets = session.Workspace.SmartParts.OfType<CountTicketBrowser>().Single();
                CloudSession.Click(tickets, "sec_00_81_01_CreateCountTicket");
                var ticket = session.Workspace.SmartParts.OfType<CountTicketUI>().Single();
                ((ListSearchComboBox)ticket.Controls.Find("clpLocation", true).Single()).SelectedValue = session.Yard.Id;
                ticket.Controls.Find("tbxSummary", true).Single().Text = "Shelf 4";
                ticket.Controls.Find("tbxQty", true).Single().Text = "7";
                ticket.Controls.Find("tbxInput", true).Single().Text = "M-1";
                ((Button)ticket.Controls.Find("btnGo", true).Single()).PerformClick();
                CloudSession.Click(ticket, "Save");

                // Inventory Adjustments: the stockpoint's count found (10 in stock in bin A-3, 7 counted) and posted.
                CloudSession.Click(tickets, "sec_00_81_04_ProcessCountInventory");
                var adjustments = session.Workspace.SmartParts.OfType<AdjustmentsBrowser>().Single();
                ((ListSearchComboBox)adjustments.Controls.Find("clpEntity", true).Single()).SelectedValue = session.Yard.Id;
                // All chosen before the first search: the search shows every summary (the one counted).
                ((RadioButton)adjustments.Controls.Find("rbnAll", true).Single()).Checked = true;
                ((Button)adjustments.Controls.Find("btnSearch", true).Single()).PerformClick();
                // Rows.Single makes the test fail if the search finds other summaries besides the
                // one counted.
                var counted = ((UltraGrid)adjustments.Controls.Find("summariesGrid", true).Single()).Rows.Single();
                // The five cells are joined with spaces, so one string compare checks the item,
                // the place, the 10 in stock, the 7 counted and the bin.
                Assert.Equal("M-1 Main 10 7 A-3", $"{counted.Cells["ItemNumber"].Value} {counted.Cells["Location"].Value} {counted.Cells["InStock"].Value} {counted.Cells["Total"].Value} {counted.Cells["Bin"].Value}");
                counted.Selected = true;
                // The same tool key is clicked again, this time on the adjustments browser and
                // with the found summary selected.
                CloudSession.Click(adjustments, "sec_00_81_04_ProcessCountInventory");

                // Any message box other than the adjustment dialog and the "Would you like"
                // prompts fails the test here.
                Assert.Empty(session.Messages.Where(m => m != "Inventory Adjustment" && !m.StartsWith("Would you like")));
                var materials = Inventory.Search(session.Workspace.SmartParts.OfType<ctrMaterialBrowser>().Single());
                // 7 and not 17: the posted count sets the quantity rather than adding to the 10 in
                // stock.
                Assert.Equal(7, Inventory.Row(materials, "M-1").Cells["quantity"].Value);
            }
        }
    }
}
