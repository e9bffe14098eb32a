/*
 * Loads and saves the parts used on a work order through the work-order service, scoping reads to
 * the current organization.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderRequiredPartsUsedAdapter : IWorkOrderRequiredPartsUsedAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderRequiredPartsUsedAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsWorkOrderRequiredPartsUsed.WorkOrderRequiredPartsUsedDataTable dataTable, Guid workOrderId)
        {
            var dt = _workOrders.GetWorkOrderRequiredPartsUsedByWorkOrderId(UserInfo.OrgId, workOrderId);
            dataTable.Merge(dt);
            // Accepting after the merge leaves the loaded rows Unchanged, so they are not treated
            // as edits later.
            dataTable.AcceptChanges();
        }
 
        public void Update(DataSet data)
        {
            // The whole DataSet, unchanged rows included, is copied into an untyped DataSet for
            // the service; row states are not accepted here.
            var dataSet = new System.Data.DataSet();
            dataSet.Merge(data);
            _workOrders.UpdateWorkOrderRequiredPartsUsed(dataSet);
        }
    }
}
