/*
 * Returns a work order transfers view dataset for a nullable work order id.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IWorkOrderTransferViewAdapter
    {
        dsWorkOrderTransfersView Fill(Guid? WorkOrderId);
    }
}
