/*
 * Returns a view dataset of tasks performed for a nullable work order id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrdersTasksPerformedViewAdapter
    {
        dsWorkOrdersTasksPerformedView FillByWorkOrderId(Guid? workOrderId);
    }
}
