/*
 * Reads cycle counts of the current organization into the client's CycleCountDataTable, mapping
 * each DTO field to a row column. Edited DataSets go back to the cycle count service through
 * Update.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaCycleCounts : IDaCycleCounts
    {
        private readonly ICycleCountService _service;
        public DaCycleCounts(ICycleCountService service)
        {
            _service = service;
        }

        /// <summary>
        /// cycleCountId must be a boxed Guid, or the cast throws. The table is not cleared, so rows
        /// are appended to its contents. The final AcceptChanges also marks any earlier pending
        /// rows as Unchanged.
        /// </summary>
        public void FillByCycleCountId(dsCycleCount.CycleCountDataTable dataTable, object cycleCountId)
        {
            var dtos = _service.GetCycleCounts(UserInfo.OrgId, new[] { (Guid) cycleCountId });
            var dt = dataTable;
            foreach (var dto in dtos)
            {
                var row = dt.NewCycleCountRow();
                row.cycleCountId = dto.CycleCountId;
                row.organizationId = dto.OrganizationId;
                row.cycleCountNumber = dto.CycleCountNumber;
                row.description = dto.Description;
                row.recurrence = dto.Recurrence;
                row.recurrenceInterval = dto.RecurrenceInterval;
                row.recurrencePeriod = dto.RecurrencePeriod;
                // A null CountStartDate marks the column null through SetcountStartDateNull; a set
                // date is assigned.
                DataRowUtility.SetNullable(dto.CountStartDate, value => row.countStartDate = value, row.SetcountStartDateNull);
                row.createdById = dto.CreatedById;
                row.createdBy = dto.CreatedBy;
                row.createdOn = dto.CreatedOn;
                row.modifiedById = dto.ModifiedById;
                row.modifiedBy = dto.ModifiedBy;
                row.modifiedOn = dto.ModifiedOn;
                row.deleted = dto.Deleted;
                row.inactive = dto.Inactive;
                dt.AddCycleCountRow(row);
            }
            dt.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _service.Update(data);
        }
    }
}
