/*
 * Connects the ServiceTasks table to the work-orders service: the fill replaces the table's rows
 * with those the service returns for a work order, and Update passes edits back.
 */
namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    using System.Data;

    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Service.Contracts;

    public class DaServiceTasks : IDaServiceTasks
    {
        private readonly IWorkOrdersService _workOrders;

        public DaServiceTasks(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsServiceTasks.ServiceTasksDataTable dataTable, object workOrderId)
        {
            DataTable dt = _workOrders.GetServiceTasksByWorkOrderId((System.Guid)workOrderId);

            dataTable.Clear();
            dataTable.Merge(dt);

            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            // The service gets a fresh DataSet into which Merge copies the caller's tables and
            // rows, so the caller's own set isn't the one handed over.
            DataSet ds = new DataSet();

            ds.Merge(data);

            _workOrders.UpdateServiceTasks(ds);
        }

    }

}
