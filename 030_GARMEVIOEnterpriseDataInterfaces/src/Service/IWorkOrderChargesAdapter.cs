/*
 * Fills a caller-owned typed work order charge table for an untyped work order id, and saves
 * changes through a DataSet.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderChargesAdapter
    {
        void FillByWorkOrderId(dsWorkOrderCharges.WorkOrderChargesDataTable dataTable, object workOrderId);

        void Update(DataSet data);
    }
}
