/*
 * Tests that the template screens create a template of the chosen type and keep its lines correct.
 * Screens open through the template browser WorkItem or through shell navigation. The New Template
 * Type dialog and the Tool Model Browser popup are answered by WillAct handlers queued before the
 * click that opens them. CreatePickTicketTemplate returns the new detail view with its type,
 * category and description filled, and AddModels picks model rows in the popup and presses OK.
 * CreatePickTicketTemplate navigates through ShellWorkItem.Instance, so the shell module must be
 * loaded before it is called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Templates;
using GARMEVIO.Lists.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class TemplatesTests
    {
        [Fact]
        public void NewTemplateDetailOpensOnItsTypeWithTheModelCategories()
        {
            using (var session = new CloudSession("00_75", "00_25"))
            {
                var types = new dsTemplateTypes();
                var kitType = types.TemplateTypes.AddTemplateTypesRow(Guid.NewGuid(), "Pick Ticket", "P");
                // As the template browser's Create Template does with the chosen type.
                var browser = session.Root.WorkItems.AddNew<TemplateBrowserWorkItem>("TemplateBrowserWorkItem");
                browser.Show(session.Workspace);
                // CreateNewTemplate receives a typed template-type row directly, and the detail
                // must show that type's name.
                browser.CreateNewTemplate(kitType);

                var detail = session.Workspace.SmartParts.OfType<ctrTemplateDetail>().Single();
                Assert.Equal("Pick Ticket", detail.Controls.Find("txtType", true).Single().Text);
                // The detail asked the lists service for the CategoryAll list type.
                Assert.Contains(session.Cloud.Sent("ListsService/GetListItems"), r => r.Arg<ListTypes>("type") == ListTypes.CategoryAll);
            }
        }

        [Fact]
        public void ModelAddedAfterALineOfASavedTemplateIsRemovedTakesItsPlace()
        {
            using (var session = new CloudSession("00_75", "00_25"))
            {
                // The category the template is filed under; its id is passed to
                // CreatePickTicketTemplate.
                var kits = new CategoryDto { Id = Guid.NewGuid(), OrgId = session.User.OrgId, Number = "K-1", Type = "A", Description = "Job kits" };
                session.Cloud.Store.Put(kits);
                Inventory.Tool(session, "T-7", "Chop saw");
                Inventory.Tool(session, "T-8", "Drill");
                Inventory.Tool(session, "T-9", "Level");
                session.Root.Items.AddNew<ShellModuleInit>().Load();

                // A template of the chop saw and the drill, saved with Keep open.
                var template = CreatePickTicketTemplate(session, kits.Id, out _);
                ((CheckBox)template.Controls.Find("chkKeepOpen", true).Single()).Checked = true;
                // Lines are matched by masterNumber, here MT-7 and MT-8.
                AddModels(session, template, "MT-7", "MT-8");
                CloudSession.Click(template, "sec_00_25_00_SaveTemplate");

                // The chop saw's line is removed and the level added in its place.
                var lines = (UltraGrid)template.Controls.Find("grdItems", true).Single();
                // Clears the selection so that only the chop saw's row is selected when RemoveLine
                // runs.
                lines.Selected.Rows.Clear();
                Inventory.Row(lines, "MT-7", "masterNumber").Selected = true;
                // "Yes" is queued for the message box that RemoveLine shows.
                session.WillAnswer("Yes");
                CloudSession.Click(template, "RemoveLine");
                AddModels(session, template, "MT-9");
                // The numbers are sorted before comparing, so the grid's row order does not
                // matter.
                Assert.Equal(new[] { "MT-8", "MT-9" }, lines.Rows.Select(r => (string)r.Cells["masterNumber"].Value).OrderBy(n => n));
            }
        }

        [Fact]
        public void NewTemplateTypeDialogClosedWithItsCloseBoxCreatesNoTemplate()
        {
            using (var session = new CloudSession("00_75", "00_25"))
            {
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                ShellWorkItem.Instance.Navigate("TemplateBrowser");
                var templates = session.Workspace.SmartParts.OfType<ctrTemplateBrowser>().Single();
                // The dialog is closed without choosing a type.
                session.WillAct("New Template Type", type => type.Close());
                CloudSession.Click(templates, "sec_00_25_00_CreateTemplate");

                // The recorded messages include the dialog's title, which shows the dialog was
                // opened.
                Assert.Contains("New Template Type", session.Messages);
                Assert.Empty(session.Workspace.SmartParts.OfType<ctrTemplateDetail>());
            }
        }

        /// <summary>Templates > Create Template of the Pick Ticket type, in that category, described "Framing crew".</summary>
        internal static ctrTemplateDetail CreatePickTicketTemplate(CloudSession session, Guid categoryId, out ctrTemplateBrowser templates)
        {
            // Needs ShellWorkItem.Instance, so callers load the shell module first.
            ShellWorkItem.Instance.Navigate("TemplateBrowser");
            templates = session.Workspace.SmartParts.OfType<ctrTemplateBrowser>().Single();
            session.WillAct("New Template Type", type =>
            {
                var types = (ComboBox)type.Controls.Find("cboTemplateType", true).Single();
                // FindStringExact returns -1 when no item reads Pick Ticket exactly, and a
                // SelectedIndex of -1 clears the selection.
                types.SelectedIndex = types.FindStringExact("Pick Ticket");
                CloudSession.Press(type, "Ok");
            });
            CloudSession.Click(templates, "sec_00_25_00_CreateTemplate");
            var template = session.Workspace.SmartParts.OfType<ctrTemplateDetail>().Single();
            ((ListSearchComboBox)template.Controls.Find("cbxCategory", true).Single()).SelectedValue = categoryId;
            template.Controls.Find("cboDescription", true).Single().Text = "Framing crew";
            return template;
        }

        /// <summary>Add Tool: the models chosen in the Tool Model Browser.</summary>
        private static void AddModels(CloudSession session, Control template, params string[] modelNumbers)
        {
            session.WillAct("Tool Model Browser", popup =>
            {
                var models = (UltraGrid)popup.Controls.Find("browserArea", true).Single();
                // The popup can open with no rows. Search fills it before any rows are picked, and
                // on a second call the grid is already filled.
                if (models.Rows.Count == 0)
                    Inventory.Search(popup);
                // Clears the selection first so that only the given models are added.
                models.Selected.Rows.Clear();
                foreach (var number in modelNumbers)
                    Inventory.Row(models, number, "masterNumber").Selected = true;
                Inventory.Press(popup, "OK");
            });
            CloudSession.Click(template, "sec_00_25_00_AddToolToTemplate");
        }
    }
}
