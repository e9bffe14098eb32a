/*
 * Fills a caller-owned typed table of inspection tasks performed for an untyped work order id, and
 * saves changes through a DataSet.
 */
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IInspectionTasksPerformedAdapter
    {
        void FillByWorkOrderId(dsInspectionTasksPerformed.InspectionTasksPerformedDataTable dataTable, object workOrderId);

        void Update(DataSet data);
    }
}
