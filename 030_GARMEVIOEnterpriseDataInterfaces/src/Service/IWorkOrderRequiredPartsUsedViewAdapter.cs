/*
 * Returns a required-parts-used view dataset selected either by one required-part-used Guid or by
 * a work order Guid.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderRequiredPartsUsedViewAdapter
    {
        dsWorkOrderRequiredPartsUsedView FillByRequiredPartUsedId(Guid requiredPartsUsedId);

        dsWorkOrderRequiredPartsUsedView FillByWorkOrderId(Guid workOrderId);
    }
}
