/*
 * Fills a caller-owned typed service task table for an untyped work order id, and saves changes
 * through a DataSet.
 */
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaServiceTasks
    {
        void FillByWorkOrderId(dsServiceTasks.ServiceTasksDataTable dataTable, object workOrderId);

        void Update(System.Data.DataSet data);
    }
}
