/*
 * Print data source for a work order: five methods each return an untyped DataTable for one work
 * order Guid, covering three task kinds, required parts and the header data.
 */
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderPrintViewAdapter
    {
        DataTable TasksCalibration(Guid workOrderId);

        DataTable TasksInspection(Guid workOrderId);

        DataTable TasksService(Guid workOrderId);

        DataTable PartsRequiredData(Guid workOrderId);

        DataTable WorkOrdersPrintData(Guid workOrderId);
    }
}
