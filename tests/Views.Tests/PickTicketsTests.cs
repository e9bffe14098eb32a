using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Templates;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Pick.Contracts;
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
                Inventory.Tool(session, "T-8", "Drill");
                Inventory.Tool(session, "T-9", "Level");
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                // Pick Tickets > Create Ticket: from the user's stockpoint for the site, a line of each model chosen in its model browser.
                var ticket = Create(session, out var tickets);
                var pickFor = (ListSearchComboBox)ticket.Controls.Find("clpPickFor", true).Single();
                // Pick For finds people as well as places.
                Assert.Equal(new[] { "Ann Lee", "North site" }, new[] { "Ann", "North" }.SelectMany(q => pickFor.SearchProvider.Search(q).Select(k => k.Key)));
                pickFor.SelectedValue = site.Id;
                Choose(session, ticket, "sec_00_75_00_AddToolToPickTicket", "Tool Model Browser", null, "MT-7", "MT-8", "MT-9");
                Choose(session, ticket, "sec_00_75_00_AddMaterialToPickTicket", "Material Model Browser", "sec_00_30_01_CreateMaterial", "MM-1");
                // Saved as a draft (not ready to pick) and reopened, the drill's line, clicked, is taken off with the Delete key.
                session.WillAnswer("No");
                CloudSession.Click(ticket, "sec_00_75_01_SavePickTicket");
                var draft = Reopen(session, tickets);
                var drafted = (UltraGrid)draft.Controls.Find("ugToPick", true).Single();
                StandInGridToolbarTests.ClickCell(drafted, drafted.Rows.IndexOf(drafted.Rows.Single(r => (string)r.Cells["description"].Value == "Drill")), "description");
                session.WillAnswer("Yes");
                typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(drafted.Controls.OfType<DataGridView>().Single(), new object[] { new Message(), Keys.Delete });
                Assert.Equal("Are you sure you want to remove this line?", session.Messages.Last());
                Assert.Equal(new[] { "Chop saw", "Level", "Rags" }, drafted.Rows.Select(r => (string)r.Cells["description"].Value).OrderBy(d => d));
                Assert.DoesNotContain(drafted.Rows, r => r.Cells["description"].IsInEditMode); // no editor left where the line that moved up was
                // After the question, the level's line, clicked (its cell twice: the line stays selected), takes the Delete key typed next
                // (a key goes to the control with the focus); answered No, it stays, and the grid takes the Delete typed again.
                var level = drafted.Rows.IndexOf(drafted.Rows.Single(r => (string)r.Cells["description"].Value == "Level"));
                StandInGridToolbarTests.ClickCell(drafted, level, "description");
                StandInGridToolbarTests.ClickCell(drafted, level, "description");
                session.WillAnswer("No", "Yes");
                StandInGridToolbarTests.PressKey(session.Shell, Keys.Delete);
                Assert.Equal(3, drafted.Rows.Count);
                StandInGridToolbarTests.PressKey(session.Shell, Keys.Delete);
                Assert.Equal(new[] { "Chop saw", "Rags" }, drafted.Rows.Select(r => (string)r.Cells["description"].Value).OrderBy(d => d));
                session.WillAnswer("Yes");
                CloudSession.Click(draft, "sec_00_75_01_SavePickTicket");

                // The browser lists it, ready to pick; View Ticket reopens it with its two lines.
                var reopened = Reopen(session, tickets);
                var listed = ((UltraGrid)tickets.Controls.Find("ultraGrid", true).Single()).Rows.Single();
                Assert.Equal("Main North site", listed.Cells["pickFrom"].Value + " " + listed.Cells["pickFor"].Value);
                Assert.Equal("Ready to Pick", listed.Cells["status"].Value);
                var lines = (UltraGrid)reopened.Controls.Find("ugToPick", true).Single();
                Assert.Equal(new[] { "Chop saw", "Rags" }, lines.Rows.Select(r => (string)r.Cells["description"].Value).OrderBy(d => d));
                Assert.Equal("A-3", lines.Rows.Single(r => (string)r.Cells["description"].Value == "Rags").Cells["binId"].Value);

                // Print previews its lines.
                CloudSession.Click(reopened, "Print");
                var preview = Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Single(f => f.Text == "Pick Ticket");
                var printed = ReportingTests.Lines(preview);
                preview.Close();
                Assert.Contains(printed, l => l.Contains("MT-7") && l.Contains("Chop saw"));
                Assert.Contains(printed, l => l.Contains("MM-1") && l.Contains("Rags"));

                // Ready to pick, it is picked from the browser.
                CloudSession.Click(tickets, "sec_00_75_04_Pick");
                Assert.DoesNotContain(session.Messages, m => m.StartsWith("You cannot pick"));
            }
        }

        [Fact]
        public void PickTicketTemplateOfAToolModelIsMadeAndBrowsedInItsCategory()
        {
            using (var session = new CloudSession("00_75", "00_25"))
            {
                var kits = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "K-1", Type = "A", Description = "Job kits" };
                session.Cloud.Store.Put(kits);
                Inventory.Tool(session, "T-7", "Chop saw");
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                // Templates > Create Template of the Pick Ticket type: its category and description, a line of the tool model.
                var template = TemplatesTests.CreatePickTicketTemplate(session, kits.Id, out var templates);
                Choose(session, template, "sec_00_25_00_AddToolToTemplate", "Tool Model Browser", null, "MT-7");
                CloudSession.Click(template, "sec_00_25_00_SaveTemplate");

                // The browser lists it under its category, with its type and category.
                var browsed = Inventory.Search(templates).Rows.Single();
                Assert.Equal(new object[] { "Framing crew", "PT", "Job kits" }, new[] { "description", "ShortDescription", "categoryDescription" }.Select(c => browsed.Cells[c].Value));
            }
        }

        [Fact]
        public void PickedLinesTransferredFromTheTicketReopenWithTheirTransferAndAreNotOfferedToASecondTransfer()
        {
            using (var session = new CloudSession("00_75", "00_30", "00_35"))
            {
                Inventory.Material(session, "M-1", "Tee fitting");
                Inventory.Material(session, "M-2", "Hose clamp");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                Inventory.Stock(session, "M-1", 50);
                Inventory.Stock(session, "M-2", 80);

                // A ticket from the user's stockpoint for the user, a line of each material model; ready to pick, then picked.
                var ticket = Create(session, out var tickets);
                ((ListSearchComboBox)ticket.Controls.Find("clpPickFor", true).Single()).SelectedValue = session.User.Id;
                foreach (var model in new[] { "MM-1", "MM-2" })
                {
                    session.WillAct("Material Model Browser", popup =>
                    {
                        var models = (UltraGrid)popup.Controls.Find("browserArea", true).Single();
                        if (models.Rows.Count == 0)
                            Inventory.Search(popup);
                        models.Selected.Rows.Clear();
                        Inventory.Row(models, model, "masterNumber").Selected = true;
                        CloudSession.Click(popup, "sec_00_30_01_CreateMaterial");
                    });
                    CloudSession.Click(ticket, "sec_00_75_00_AddMaterialToPickTicket");
                }
                session.WillAnswer("Yes");
                CloudSession.Click(ticket, "sec_00_75_01_SavePickTicket");
                Inventory.Press(tickets, "Search");
                ((UltraGrid)tickets.Controls.Find("ultraGrid", true).Single()).Rows.Single().Selected = true;
                CloudSession.Click(tickets, "sec_00_75_04_Pick");
                ticket = session.Workspace.SmartParts.OfType<ctrPickTicket>().Last();

                // Each line selected, its material picked from the Material Browser (Pick for Pick Ticket); 12 and 30 picked.
                var toPick = (UltraGrid)ticket.Controls.Find("ugToPick", true).Single();
                foreach (var number in new[] { "M-1", "M-2" })
                {
                    toPick.Selected.Rows.Clear();
                    toPick.Rows.Single(r => (string)r.Cells["masterNumber"].Value == "M" + number).Selected = true;
                    ShellWorkItem.Instance.Navigate("sec_00_30_00_BrowseMaterials");
                    var materials = Inventory.Search(session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Materials.MaterialBrowser.ctrMaterialBrowser>().Single());
                    materials.Selected.Rows.Clear();
                    Inventory.Row(materials, number).Selected = true;
                    materials.ContextMenuStrip.Items["menuPickForPickTicket"].PerformClick();
                }
                var picked = (UltraGrid)ticket.Controls.Find("ugPicked", true).Single();
                Inventory.Row(picked, "M-1").Cells["pickedQty"].Value = 12;
                Inventory.Row(picked, "M-2").Cells["pickedQty"].Value = 30;

                // Saved: transferred, not closed; the transfer screen lists both lines and processes them.
                session.WillAnswer("Yes", "No");
                CloudSession.Click(ticket, "sec_00_75_01_SavePickTicket");
                var transfer = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Transfers.CtrXferTicket>().Single();
                CloudSession.Click(transfer, "sec_00_35_04_Transfer");

                // Reopened still in progress, its picked lines show their item numbers and the transfer; a second Transfer finds none to move.
                Assert.Equal(new[] { "M-1 12 1", "M-2 30 1" }, Picked(Reopen(session, tickets)));
                session.WillAnswer("Yes", "Yes");
                CloudSession.Click(session.Workspace.SmartParts.OfType<ctrPickTicket>().Last(), "sec_00_75_01_SavePickTicket");
                Assert.Equal("There are no lines to be transfered.", session.Messages.Last());

                // Closed, it reopens from the closed tickets with both lines and the transfer.
                ShellWorkItem.Instance.Navigate("sec_00_75_00_BrowsePickTickets");
                ((RadioButton)tickets.Controls.Find("rbnClosed", true).Single()).PerformClick();
                Assert.Equal(new[] { "M-1 12 1", "M-2 30 1" }, Picked(Reopen(session, tickets)));
            }
        }

        /// <summary>The ticket's Picked Items: each line's item number, quantity and transfer number.</summary>
        private static System.Collections.Generic.IEnumerable<string> Picked(Control ticket) =>
            ((UltraGrid)ticket.Controls.Find("ugPicked", true).Single()).Rows
                .Select(r => r.Cells["itemNumber"].Value + " " + r.Cells["pickedQty"].Value + " " + r.Cells["transferNumber"].Value).OrderBy(l => l);

        [Fact]
        public void DraftsLineThatTakesARemovedLinesPlaceIsTakenOffWithTheDeleteKey()
        {
            using (var session = new CloudSession("00_75"))
            {
                var site = session.AddStockpoint("North site");
                Inventory.Tool(session, "T-7", "Chop saw");
                Inventory.Tool(session, "T-8", "Drill");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                var ticket = Create(session, out var tickets);
                ((ListSearchComboBox)ticket.Controls.Find("clpPickFor", true).Single()).SelectedValue = site.Id;
                Choose(session, ticket, "sec_00_75_00_AddToolToPickTicket", "Tool Model Browser", null, "MT-7", "MT-8");
                session.WillAnswer("No");
                CloudSession.Click(ticket, "sec_00_75_01_SavePickTicket");

                // The first line taken off with the Delete key; the line that moved up into its place, clicked, is taken off the same way.
                var lines = (UltraGrid)Reopen(session, tickets).Controls.Find("ugToPick", true).Single();
                foreach (var left in new[] { 1, 0 })
                {
                    StandInGridToolbarTests.ClickCell(lines, 0, "description");
                    session.WillAnswer("Yes");
                    typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(lines.Controls.OfType<DataGridView>().Single(), new object[] { new Message(), Keys.Delete });
                    Assert.Equal(left, lines.Rows.Count);
                }
            }
        }

        [Fact]
        public void DraftTicketDeletedFromTheBrowserLeavesIt()
        {
            using (var session = new CloudSession("00_75"))
            {
                Inventory.Tool(session, "T-7", "Chop saw");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                var ticket = Create(session, out var tickets);
                ((ListSearchComboBox)ticket.Controls.Find("clpPickFor", true).Single()).SelectedValue = session.User.Id;
                Choose(session, ticket, "sec_00_75_00_AddToolToPickTicket", "Tool Model Browser", null, "MT-7");
                session.WillAnswer("No");
                CloudSession.Click(ticket, "sec_00_75_01_SavePickTicket");

                // The draft, selected in the browser: Delete Ticket, Yes; the browser searches again and no longer lists it.
                ShellWorkItem.Instance.Navigate("sec_00_75_00_BrowsePickTickets");
                Inventory.Press(tickets, "Search");
                var listed = (UltraGrid)tickets.Controls.Find("ultraGrid", true).Single();
                listed.Rows.Single().Selected = true;
                session.WillAnswer("Yes");
                CloudSession.Click(tickets, "sec_00_75_03_DeletePickTicket");
                Assert.Equal("Are you sure you want to delete this ticket?", session.Messages.Last());
                Assert.Empty(listed.Rows);
            }
        }

        /// <summary>Pick Tickets > Create Ticket, from the user's stockpoint; the browser is handed out.</summary>
        private static ctrPickTicket Create(CloudSession session, out ctrPickTicketBrowser tickets)
        {
            ShellWorkItem.Instance.Navigate("sec_00_75_00_BrowsePickTickets");
            tickets = session.Workspace.SmartParts.OfType<ctrPickTicketBrowser>().Single();
            CloudSession.Click(tickets, "sec_00_75_01_CreatePickTicket");
            var ticket = session.Workspace.SmartParts.OfType<ctrPickTicket>().Single();
            ((ListSearchComboBox)ticket.Controls.Find("clpPickFrom", true).Single()).SelectedValue = session.Yard.Id;
            return ticket;
        }

        /// <summary>The browser's one ticket, found by Search and opened with View Ticket.</summary>
        private static ctrPickTicket Reopen(CloudSession session, Control tickets)
        {
            Inventory.Press(tickets, "Search");
            ((UltraGrid)tickets.Controls.Find("ultraGrid", true).Single()).Rows.Single().Selected = true;
            CloudSession.Click(tickets, "sec_00_75_00_ViewPickTicket");
            return session.Workspace.SmartParts.OfType<ctrPickTicket>().Last();
        }

        /// <summary>
        /// Adds a line of each model of those numbers, chosen in the model browser the toolbar's key
        /// opens (confirmed by its add tool, else its OK button).
        /// </summary>
        private static void Choose(CloudSession session, Control ticket, string key, string browser, string addKey, params string[] modelNumbers)
        {
            session.WillAct(browser, popup =>
            {
                var models = Inventory.Search(popup);
                foreach (var number in modelNumbers)
                    Inventory.Row(models, number, "masterNumber").Selected = true;
                if (addKey == null)
                    Inventory.Press(popup, "OK");
                else
                    CloudSession.Click(popup, addKey);
            });
            CloudSession.Click(ticket, key);
        }

        [Fact]
        public void IncompleteTicketSavedWithYesToTransferPickedItemsTransfersThem()
        {
            using (var session = new CloudSession("00_75", "00_35"))
            {
                Inventory.Tool(session, "T-7", "Chop saw");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                var ticket = Create(session, out var tickets);
                ((ListSearchComboBox)ticket.Controls.Find("clpPickFor", true).Single()).SelectedValue = session.User.Id;
                Choose(session, ticket, "sec_00_75_00_AddToolToPickTicket", "Tool Model Browser", null, "MT-7");
                session.WillAnswer("No");
                CloudSession.Click(ticket, "sec_00_75_01_SavePickTicket");

                // Picking stopped short (Incomplete); saved, Yes to the transfer question.
                var header = ToolsTests.Stored<HeaderDto>(session).Single();
                header.StatusId = 8;
                session.Cloud.Store.Put(header);
                var incomplete = Reopen(session, tickets);
                session.WillAnswer("Yes");
                CloudSession.Click(incomplete, "sec_00_75_01_SavePickTicket");
                Assert.Equal(new[] { "Transfer picked items?", "There are no lines to be transfered." }, session.Messages.Skip(session.Messages.Count - 2));
            }
        }
    }
}
