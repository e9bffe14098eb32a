/*
 * Handles recurrences: three fills load a caller's typed table by recurrence, service event or
 * work order Guid, Update saves the whole typed dataset, and one delete is keyed by service event
 * Guid.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IRecurrencesAdapter
    {
        void FillByRecurrenceId(dsRecurrences.RecurrencesDataTable dataTable, Guid recurrenceId);

        void FillByServiceEventId(dsRecurrences.RecurrencesDataTable dataTable, Guid serviceEventId);

        void FillByWorkOrderId(dsRecurrences.RecurrencesDataTable dataTable, Guid workOrderId);

        void DeleteByServiceEventId(Guid serviceEventId);

        void Update(dsRecurrences data);
    }
}
