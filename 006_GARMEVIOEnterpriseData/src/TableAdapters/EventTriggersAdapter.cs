/*
 * Merges the event triggers for one record from the work-orders service into a client table. Whole
 * datasets are passed to the service's generic update call.
 */
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class EventTriggersAdapter:IEventTriggersAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public EventTriggersAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByRecordId(dsEventTriggers.EventTriggersDataTable dataTable, System.Guid recordId)
        {
            DataTable data;
            data = _workOrders.GetEventTriggersByRecordId(UserInfo.OrgId, recordId);
            // No AcceptChanges follows this merge, so the merged rows keep whatever row states the
            // returned table carries.
            dataTable.Merge(data);
        }

        
        public void Update(System.Data.DataSet data)
        {
            // The dataset goes to the service as it is, without being copied into a contract type
            // first.
            _workOrders.UpdateDataSet(data);
        }

        
    }
}
