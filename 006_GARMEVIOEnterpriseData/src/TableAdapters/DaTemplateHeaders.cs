/*
 * Loads one template header from ITemplateService, scoped by UserInfo.OrgId, into the typed
 * dsTemplate header table.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Pick.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaTemplateHeaders : IDaTemplateHeaders
    {
        private readonly ITemplateService _templates;

        public DaTemplateHeaders(ITemplateService templates)
        {
            _templates = templates;
        }

        public void FillById(dsTemplate.TemplateHeaderDataTable dataTable, object headerId)
        {
            // headerId must box a Guid; the cast throws otherwise, before the table is cleared.
            var header = _templates.GetHeader(UserInfo.OrgId, (Guid)headerId);
            dataTable.Clear();
            // The AddTemplateHeaderRow overload takes column values by position, so this argument
            // order has to match its parameter order.
            dataTable.AddTemplateHeaderRow(header.Id, header.OrgId, header.Number, header.CategoryId, header.TemplateTypeId, header.DescriptionId, header.Notes,
                header.CreatedById, header.CreatedBy, header.CreatedOn, header.ModifiedById, header.ModifiedBy, header.ModifiedOn);
        }
    }
}
