/*
 * Loads and saves the parts required by a work order through the work-order service, scoping reads
 * to the current organization.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrderRequiredPartsAdapter : IWorkOrderRequiredPartsAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrderRequiredPartsAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsWorkOrderRequiredParts.WorkOrderRequiredPartsDataTable dataTable, object workOrderId)
        {
            // The object argument is cast to Guid?, so a null id is passed on to the service as
            // null instead of failing the cast.
            var dt = _workOrders.GetWorkOrderRequiredPartsByWorkOrderId(UserInfo.OrgId, (Guid?) workOrderId);
            dataTable.Merge(dt);
            dataTable.AcceptChanges();
        }
 
        public void Update(DataSet data)
        {
            // Only changed rows are sent, and GetChanges returns null when nothing changed, so the
            // service is then not called. AcceptChanges runs only after the service call returns,
            // so if that call throws, the caller's rows stay pending.
            var dataChanges = data.GetChanges();
            if (null != dataChanges)
            {
                _workOrders.UpdateWorkOrderRequiredParts(dataChanges);
                data.AcceptChanges();
            }
        }
    }
}
