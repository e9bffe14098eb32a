/*
 * Builds the template browser dataset by finding template headers through the template service. It
 * then resolves each header's type, description and category through lookups loaded in bulk.
 * Types, descriptions and categories are each fetched once and indexed by Id in dictionaries, so
 * the row loop makes no further service calls.
 */
using System;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daTemplateBrowserView : IdaTemplateBrowserView
    {
        private readonly ITemplateService _service;
        private readonly IDescriptionsService _descriptions;
        private readonly ICategoriesService _categories;

        public daTemplateBrowserView(ITemplateService service, IDescriptionsService descriptions, ICategoriesService categories)
        {
            _service = service;
            _descriptions = descriptions;
            _categories = categories;
        }

        public dsTemplateBrowserFill Fill(Guid? templateTypeId, Guid? categoryId)
        {
            var headers = _service.Find(UserInfo.OrgId, templateTypeId, categoryId);
            var types = _service.GetTypes(UserInfo.OrgId).ToDictionary(type => type.Id, type => type);
            // Only the distinct description and category ids of the found headers are requested;
            // for example, five headers sharing two descriptions ask for two descriptions.
            var descriptions = _descriptions.Get(UserInfo.OrgId, null, headers.Select(t => t.DescriptionId).Distinct().ToArray(), false).ToDictionary(desc => desc.Id, desc => desc);
            var categories = _categories.GetCategories(UserInfo.OrgId, headers.Select(t => t.CategoryId).Distinct().ToList(), null, null, !categoryId.HasValue).ToDictionary(cat => cat.Id, cat => cat);
            var data = new dsTemplateBrowserFill();
            foreach (TemplateHeaderDto template in headers)
            {
                // Each lookup indexes a dictionary directly, so a header whose type, category or
                // description was not returned throws KeyNotFoundException. ToDictionary above
                // throws ArgumentException on duplicate Ids.
                data.TemplateBrowserView.AddTemplateBrowserViewRow(
                    template.TemplateTypeId,
                    types[template.TemplateTypeId].ShortDescription,
                    categories[template.CategoryId].Description,
                    template.Id,
                    descriptions[template.DescriptionId].Description,
                    template.CategoryId,
                    template.OrgId,
                    template.Number);
            }
            return data;
        }
    }
}
