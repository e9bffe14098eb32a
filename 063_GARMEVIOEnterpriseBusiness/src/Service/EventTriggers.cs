/*
 * Holds the event triggers of one record. GetByRecordId fills them through the adapter resolved at
 * construction, and Update writes the whole dataset back. The rows are of the type that
 * TwRecurrence.SetTrigger fills in, and callers reach them through DataTable.
 */
using System;
using System.Transactions;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Service
{
    public class EventTriggers
    {
        private readonly IEventTriggersAdapter _adapter;
        private readonly dsEventTriggers _data;
        public dsEventTriggers.EventTriggersDataTable DataTable { get => _data.EventTriggers; }

        public EventTriggers()
        {
            _data = new dsEventTriggers();
            _adapter = Ioc.Resolve<IEventTriggersAdapter>();
        }

        public void GetByRecordId(Guid recordId)
        {
            _adapter.FillByRecordId(_data.EventTriggers, recordId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }
    }
}
