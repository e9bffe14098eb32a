/*
 * FillBy loads a caller-owned typed required tools table for an untyped work order id, and Update
 * saves through a DataSet.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderRequiredToolsAdapter
    {
        void FillBy(dsWorkOrderRequiredTools.WorkOrderRequiredToolsDataTable dataTable, object workOrderId);

        void Update(DataSet data);
    }
}
