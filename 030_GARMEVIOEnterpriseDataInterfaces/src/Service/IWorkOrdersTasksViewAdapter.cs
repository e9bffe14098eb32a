/*
 * Returns a work order tasks view dataset for a nullable work order id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrdersTasksViewAdapter
    {
        dsWorkOrdersTasksView FillByWorkOrderId(Guid? workOrderId);
    }
}
