/*
 * Connects the performed-tasks table to the work-orders service, keyed by work order id; unlike
 * the tasks adapter, Update passes the caller's DataSet directly.
 */
namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    using System.Data;

    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Service.Contracts;

    public class DaServiceTasksPerformed : IDaServiceTasksPerformed
    {
        private readonly IWorkOrdersService _workOrders;

        public DaServiceTasksPerformed(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsServiceTasksPerformed.ServiceTasksPerformedDataTable dataTable, object workOrderId)
        {
            // Clearing before the fetch means a failing service call leaves the table empty rather
            // than holding the old rows.
            dataTable.Clear();

            DataTable dt = _workOrders.GetServiceTasksPerformedByWorkOrderId((System.Guid)workOrderId);

            dataTable.Merge(dt);

            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _workOrders.UpdateServiceTasksPerformed(data);
        }

    }

}
