/*
 * Fills the typed dsTemplate lines table with the lines of one template header from
 * ITemplateService and deletes a header's lines, both scoped by UserInfo.OrgId; Convert maps each
 * line DTO onto a new row.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Pick.Contracts;
using System;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaTemplateLines : IDaTemplateLines
    {
        private readonly ITemplateService _templates;

        public DaTemplateLines(ITemplateService templates)
        {
            _templates = templates;
        }

        public void FillByHeaderId(dsTemplate.TemplateLinesDataTable dataTable, object templateHeaderId)
        {
            var lines = _templates.GetLines(UserInfo.OrgId, (Guid)templateHeaderId);

            // Cleared after the fetch, so the table ends with exactly the returned lines, or none
            // for an empty result; the rows are left in the Added state.
            dataTable.Clear();

            foreach (var line in lines)
            {
                dataTable.AddTemplateLinesRow(Convert(line, dataTable.NewTemplateLinesRow()));
            }
        }

        public void DeleteTemplateLinesByHeaderId(object headerId)
        {
            // Works by header id, removing the lines of that header in one service call rather
            // than line by line.
            _templates.DeleteLines(UserInfo.OrgId, (Guid)headerId);
        }

        private dsTemplate.TemplateLinesRow Convert(TemplateLineDto dto, dsTemplate.TemplateLinesRow row)
        {
            row.TemplateLineId = dto.Id;
            row.TemplateHeaderId = dto.HeaderId;
            row.MasterId = dto.MasterId;
            row.Quantity = dto.Quantity;
            row.IsGeneric = dto.IsGeneric;
            row.CreatedById = dto.CreatedById;
            row.CreatedBy = dto.CreatedBy;
            row.CreatedOn = dto.CreatedOn;
            row.ModifiedById = dto.ModifiedById;
            row.ModifiedBy = dto.ModifiedBy;
            row.ModifiedOn = dto.ModifiedOn;

            return row;
        }
    }
}
