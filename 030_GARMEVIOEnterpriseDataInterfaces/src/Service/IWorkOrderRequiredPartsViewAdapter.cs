/*
 * Returns a required parts view dataset for one work order Guid.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderRequiredPartsViewAdapter
    {
        dsWorkOrderRequiredPartsView FillByWorkOrderId(Guid workOrderId);
    }
}
