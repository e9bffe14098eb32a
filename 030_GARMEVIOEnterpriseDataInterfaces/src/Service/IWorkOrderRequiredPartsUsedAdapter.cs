/*
 * Fills a caller-owned typed table of required parts used for a work order Guid, and saves changes
 * through a DataSet.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderRequiredPartsUsedAdapter
    {
        void FillByWorkOrderId(dsWorkOrderRequiredPartsUsed.WorkOrderRequiredPartsUsedDataTable dataTable, Guid workOrderId);

        void Update(DataSet data);
    }
}
