/*
 * Fills a caller-owned typed table of work order required parts for an untyped work order id, and
 * saves changes through a DataSet.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderRequiredPartsAdapter
    {
        void FillByWorkOrderId(dsWorkOrderRequiredParts.WorkOrderRequiredPartsDataTable dataTable, object workOrderId);

        void Update(DataSet data);
    }
}
