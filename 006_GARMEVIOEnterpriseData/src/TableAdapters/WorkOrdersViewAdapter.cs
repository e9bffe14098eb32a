/*
 * Wraps the work orders service's view queries, each scoped to the current UserInfo.OrgId. The
 * Fill methods copy the service's result into a new typed dsWorkOrdersView and commit it. GetRow
 * returns the first row of the service's table for a service request.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using System;
using GARMEVIO.Service.Contracts;
using System.Data;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class WorkOrdersViewAdapter : IWorkOrdersViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public WorkOrdersViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        /// <summary>
        /// includeCharges and chargesColumnName default to false and Charges, and both are
        /// forwarded to the service as given.
        /// </summary>
        public dsWorkOrdersView FillByItemId(Guid itemId, bool includeCharges = false, string chargesColumnName = "Charges")
        {
            var ds = _workOrders.GetWorkOrdersViewByItemId(UserInfo.OrgId, itemId, includeCharges, chargesColumnName);
            var result = new dsWorkOrdersView();
            result.Merge(ds);
            result.AcceptChanges();
            return result;
        }
        public dsWorkOrdersView FillByWorkOrderId(Guid workOrderId)
        {
            var ds = _workOrders.GetWorkOrdersViewByWorkOrderId(UserInfo.OrgId, workOrderId);
            var result = new dsWorkOrdersView();
            result.Merge(ds);
            result.AcceptChanges();
            return result;
        }

        public dsWorkOrdersView FillBySearchCriteria(byte? statusId, byte? stateId, Guid? requestDesc, Guid? assignedToId, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, Guid? stockpointId, Guid? currentAssignment)
        {
            // Besides the caller's criteria, every search passes the fixed arguments true, Charges
            // and false, which callers cannot change.
            var ds = _workOrders.GetWorkOrdersViewBySearchCriteria(UserInfo.OrgId, statusId, stateId, requestDesc, assignedToId, dateCreatedStart, dateCreatedEnd, stockpointId, true, "Charges", false, currentAssignment);
            var result = new dsWorkOrdersView();
            result.Merge(ds);
            result.AcceptChanges();
            return result;
        }

        public DataRow GetRow(Guid serviceRequestId)
        {
            var table = _workOrders.GetRowByServiceRequestId(UserInfo.OrgId, serviceRequestId);
            // Rows[0] throws IndexOutOfRangeException when the service returns no row for the
            // service request. When there are several rows, only the first is returned.
            return table.Rows[0];
        }
    }
}
