/*
 * Reloads the client's TemplateTypesDataTable with the current organization's template types. Each
 * DTO gives one row from its id, description and short description.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Pick.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaTemplateTypes : IDaTemplateTypes
    {
        private readonly ITemplateService _templates;
        public DaTemplateTypes(ITemplateService templates)
        {
            _templates = templates;
        }

        public void Fill(dsTemplateTypes.TemplateTypesDataTable dataTable)
        {
            var templates = _templates.GetTypes(UserInfo.OrgId);
            // No AcceptChanges follows the loop, so the added rows keep the Added row state.
            dataTable.Clear();
            foreach (var templateDto in templates)
            {
                dataTable.AddTemplateTypesRow(templateDto.Id, templateDto.Description, templateDto.ShortDescription);
            }
        }
    }
}
