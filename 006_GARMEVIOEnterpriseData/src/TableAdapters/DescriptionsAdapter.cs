/*
 * Reads descriptions for the current organization into a typed DataTable, looks up a single
 * description's text by id, and sends edited tables back to the descriptions service. Fill clears
 * the table and adds one converted row per DTO. It then accepts changes, so the loaded rows are
 * not pending inserts.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DescriptionsAdapter : IDescriptionsAdapter
    {
        private readonly IDescriptionsService _descriptions;

        public DescriptionsAdapter(IDescriptionsService descriptions)
        {
            _descriptions = descriptions;
        }

        public string GetDescriptionByRS(Guid id)
        {
            return _descriptions.GetDescription(UserInfo.OrgId, id);
        }

        public void Fill(dsDescription.DescriptionsDataTable dataTable, string orgId, bool excludeDeleted = false)
        {
            // excludeDeleted defaults to false and is forwarded unchanged; the two null arguments
            // are passed as they stand.
            var descriptions = _descriptions.Get(UserInfo.OrgId, null, null, excludeDeleted);
            dataTable.Clear();
            foreach (var d in descriptions)
            {
                dataTable.AddDescriptionsRow(Convert(d, dataTable.NewDescriptionsRow()));
            }

            dataTable.AcceptChanges();
        }
    

        public void Update(dsDescription.DescriptionsDataTable table)
        {
            _descriptions.UpdateDescriptions(table);
        }

        /// <summary>
        /// Unlike the other mappings in these adapters, string fields here are copied without
        /// replacing null with an empty string.
        /// </summary>
        private dsDescription.DescriptionsRow Convert(DescriptionDto dto, dsDescription.DescriptionsRow row)
        {
            row.descriptionId = dto.Id;
            row.orgId = dto.OrgId;
            row.description = dto.Description;
            row.type = dto.Type;
            row.createdOn = dto.CreatedOn;
            row.modifiedOn = dto.ModifiedOn;
            row.deleted = dto.Deleted;
            return row;
        }
    }
}
