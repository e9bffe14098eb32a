/*
 * Loads status codes for the current UserInfo.OrgId from IStatusesService into the typed
 * dsStatusCodes table and hands edited data sets back to the same service. FillByStatusCodeId does
 * the lookup and maps the result through Convert, GetDataByStatusCodeId runs it on a fresh table,
 * and Update passes changes straight through.
 */
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Lists.Contracts;
using System;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaStatusCodes : IDaStatusCodes
    {
        private readonly IStatusesService _statusCodes;

        public DaStatusCodes(IStatusesService statusCodes)
        {
            _statusCodes = statusCodes;
        }

        /// <summary>
        /// statusCodeId must box a Guid; unboxing any other type, or null, throws before the
        /// service is called.
        /// </summary>
        public void FillByStatusCodeId(dsStatusCodes.StatusCodesDataTable dataTable, object statusCodeId)
        {
            var statusCodes = _statusCodes.GetByIds(UserInfo.OrgId, (Guid)statusCodeId);

            // An empty result returns before Clear, so a table passed in keeps whatever rows it
            // already held.
            if (!statusCodes.Any())
            {
                return;
            }

            dataTable.Clear();
            // Only the first match becomes a row, even if the service returns several.
            dataTable.AddStatusCodesRow(Convert(statusCodes.First(), dataTable.NewStatusCodesRow()));
            // Marks the new row Unchanged rather than Added, so it does not read as a pending
            // insert.
            dataTable.AcceptChanges();
        }

        public dsStatusCodes.StatusCodesDataTable GetDataByStatusCodeId(object statusCodeId)
        {
            var dataTable = new dsStatusCodes.StatusCodesDataTable();
            FillByStatusCodeId(dataTable, statusCodeId);
            return dataTable;
        }

        public void Update(DataSet data)
        {
            _statusCodes.Update(data);
        }

        private dsStatusCodes.StatusCodesRow Convert(StatusCodeDto dto, dsStatusCodes.StatusCodesRow row)
        {
            row.statusCodeId = dto.Id;
            row.organizationId = dto.OrgId;
            row.statusCodeNumber = dto.Number;
            row.description = dto.Description;
            row.noTransfer = dto.NoTransfer;
            row.needsService = dto.NeedsService;
            row.destroyed = dto.Destroyed;
            row.sendToLostAndFound = dto.SendToLostAndFound;
            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.deleted = dto.Deleted;
            row.inactive = dto.Inactive;

            return row;
        }
    }
}
