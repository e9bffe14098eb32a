using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class PickTicketsTests
    {
        [Fact]
        public void PickTicketOfAToolModelAndAMaterialModelIsCreatedSavedBrowsedAndReopened()
        {
            using (var session = new CloudSession("00_75"))
            {
                var site = session.AddStockpoint("North site");
                Inventory.Tool(session, "T-7", "Chop saw");
                Inventory.Material(session, "M-1", "Rags");
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                // Pick Tickets > Create Ticket: from the user's stockpoint for the site, a line of each model chosen in its model browser.
                ShellWorkItem.Instance.Navigate("sec_00_75_00_BrowsePickTickets");
                var tickets = session.Workspace.SmartParts.OfType<ctrPickTicketBrowser>().Single();
                CloudSession.Click(tickets, "sec_00_75_01_CreatePickTicket");
                var ticket = session.Workspace.SmartParts.OfType<ctrPickTicket>().Single();
                ((ListSearchComboBox)ticket.Controls.Find("clpPickFrom", true).Single()).SelectedValue = session.Yard.Id;
                ((ListSearchComboBox)ticket.Controls.Find("clpPickFor", true).Single()).SelectedValue = site.Id;
                Choose(session, ticket, "sec_00_75_00_AddToolToPickTicket", "Tool Model Browser", "MT-7", null);
                Choose(session, ticket, "sec_00_75_00_AddMaterialToPickTicket", "Material Model Browser", "MM-1", "sec_00_30_01_CreateMaterial");
                session.WillAnswer("Yes");
                CloudSession.Click(ticket, "sec_00_75_01_SavePickTicket");

                // The browser lists it, ready to pick with its two lines; View Ticket reopens it with them.
                Inventory.Press(tickets, "Search");
                var listed = ((UltraGrid)tickets.Controls.Find("ultraGrid", true).Single()).Rows.Single();
                Assert.Equal("Main North site", listed.Cells["pickFrom"].Value + " " + listed.Cells["pickFor"].Value);
                Assert.Equal("Ready To Pick", listed.Cells["status"].Value);
                listed.Selected = true;
                CloudSession.Click(tickets, "sec_00_75_00_ViewPickTicket");
                var reopened = session.Workspace.SmartParts.OfType<ctrPickTicket>().Last();
                var lines = (UltraGrid)reopened.Controls.Find("ugToPick", true).Single();
                Assert.Equal(new[] { "Chop saw", "Rags" }, lines.Rows.Select(r => (string)r.Cells["description"].Value).OrderBy(d => d));
            }
        }

        /// <summary>
        /// Adds a line of the model of that number, chosen in the model browser the toolbar's key
        /// opens (confirmed by its add tool, else its OK button).
        /// </summary>
        private static void Choose(CloudSession session, Control ticket, string key, string browser, string modelNumber, string addKey)
        {
            session.WillAct(browser, popup =>
            {
                Inventory.Row(Inventory.Search(popup), modelNumber, "masterNumber").Selected = true;
                if (addKey == null)
                    Inventory.Press(popup, "OK");
                else
                    CloudSession.Click(popup, addKey);
            });
            CloudSession.Click(ticket, key);
        }
    }
}
