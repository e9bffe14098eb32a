/*
 * Sends work order transfer changes to the service through a new DataSet copied from the caller's
 * data.
 */
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderTransfersAdapter : IWorkOrderTransfersAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderTransfersAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void Update(DataSet data)
        {
            var ds = new DataSet();
            // Merge into the empty DataSet brings across the schema and each row's RowState, so
            // pending changes survive the copy.
            ds.Merge(data);
            _workOrders.UpdateDataSet(ds);
        }
    }
}
