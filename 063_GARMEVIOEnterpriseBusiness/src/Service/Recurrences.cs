/*
 * Loads recurrence rows into a private dataset, by recurrence id, service-event id or work-order
 * id, and saves them back with Update. All fills target the same table, and only that table is
 * exposed through DataTable. These are the rows that TwRecurrence reads in its constructor and
 * writes in Save.
 */
namespace GARMEVIO.Enterprise.Business.Service
{
    using System;
    using System.Transactions;

    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Data.Interfaces.Service;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;

    public class Recurrences
    {
        private readonly IRecurrencesAdapter _adapter;

        private dsRecurrences Data { get; }
        public dsRecurrences.RecurrencesDataTable DataTable { get => Data.Recurrences; }

        public Recurrences()
        {
            Data = new dsRecurrences();
            _adapter = Ioc.Resolve<IRecurrencesAdapter>();
        }

        /// <summary>
        /// Deletes in the data store through the adapter. Rows already loaded for that service
        /// event stay in DataTable.
        /// </summary>
        public void DeleteByServiceEventId(Guid serviceEventId)
        {
            _adapter.DeleteByServiceEventId(serviceEventId);
        }

        public void GetByRecurrenceId(Guid recurrenceId)
        {
            _adapter.FillByRecurrenceId(Data.Recurrences, recurrenceId);
        }

        public void GetByServiceEventId(Guid serviceEventId)
        {
            _adapter.FillByServiceEventId(Data.Recurrences, serviceEventId);
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(Data.Recurrences, workOrderId);
        }

        public void Update()
        {
            // Writes every change in the dataset, whichever Get call loaded the rows.
            _adapter.Update(Data);
        }
    }
}
