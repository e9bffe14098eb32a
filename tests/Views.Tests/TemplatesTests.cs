using System;
using System.Linq;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Templates;
using GARMEVIO.Lists.Contracts;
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
                browser.CreateNewTemplate(kitType);

                var detail = session.Workspace.SmartParts.OfType<ctrTemplateDetail>().Single();
                Assert.Equal("Pick Ticket", detail.Controls.Find("txtType", true).Single().Text);
                Assert.Contains(session.Cloud.Sent("ListsService/GetListItems"), r => r.Arg<ListTypes>("type") == ListTypes.CategoryAll);
            }
        }
    }
}
