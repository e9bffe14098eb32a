/*
 * Bridges work order reads and writes between the typed work order tables and the work orders
 * service. Reads are scoped to the current UserInfo.OrgId, while Update writes with the
 * organizationId stored on the row. Update chooses between creating and updating by first asking
 * the service for the existing work order, then passes the view row's fields one by one, turning
 * null columns into null arguments.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaWorkOrders : IDaWorkOrders
    {
        private readonly IWorkOrdersService _workOrders;
        private readonly IUserSession _userSession;

        public DaWorkOrders(IWorkOrdersService workOrders, IUserSession userSession)
        {
            _workOrders = workOrders;
            _userSession = userSession;
        }

        public bool OpenWorkOrdersExist()
        {
            // VisibleStockpoints is called with true, and its result is sent along with the
            // current stockpoint id.
            return _workOrders.OpenWorkOrdersExist(UserInfo.OrgId, UserInfo.CurrentStockpointId, _userSession.VisibleStockpoints(true));
        }

        public void FillByWorkOrderId(dsWorkOrders.WorkOrdersDataTable result, Guid workOrderId)
        {
            var table = _workOrders.GetWorkOrdersByWorkOrderId(UserInfo.OrgId, workOrderId);
            // result is not cleared first, so Merge adds the fetched rows to whatever it already
            // holds. Where the table has a primary key, rows with matching keys are replaced.
            result.Merge(table);
            // AcceptChanges commits every row in result, including edits that were pending there
            // before the merge.
            result.AcceptChanges();
        }
        public void Update(dsWorkOrdersView.WorkOrdersViewRow woView)
        {
            // A fresh fetch decides the path: zero rows means the work order is new and goes to
            // Save, otherwise it goes to UpdateWorkOrder.
            var existingTable = _workOrders.GetWorkOrdersByWorkOrderId(UserInfo.OrgId, woView.workOrderId);

            // Save takes only the created fields, while UpdateWorkOrder also takes the modified
            // ones. Each nullable column is tested with its Is...Null method before the typed
            // read, since the getter throws on DBNull. Columns read without a check, such as
            // number and meterLevel, must hold values.
            if (existingTable.Count == 0)
                _workOrders.Save(woView.workOrderId, woView.organizationId, woView.number, woView.serviceRequestId,
                                 woView.instructions,
                                 woView.IsassignedToIdNull() ? (Guid?)null : woView.assignedToId,
                                 woView.IsscheduledDateNull() ? (DateTime?)null : woView.scheduledDate,
                                 woView.IsdefaultServiceClassIdNull() ? (Guid?)null : woView.defaultServiceClassId,
                                 woView.IsdefaultCostCenterIdNull() ? (Guid?)null : woView.defaultCostCenterId,
                                 woView.IsdefaultCostCodeIdNull() ? (Guid?)null : woView.defaultCostCodeId,
                                 woView.createdById, woView.createdBy, woView.createdOn,
                                 woView.IscompletedByIdNull() ? (Guid?)null : woView.completedById,
                                 woView.IscompletedOnNull() ? (DateTime?)null : woView.completedOn,
                                 woView.IscompletedNoteNull() ? null : woView.completedNote,
                                 woView.IspoNumberNull() ? null : woView.poNumber,
                                 woView.meterLevel);
            else
                _workOrders.UpdateWorkOrder(woView.workOrderId, woView.organizationId, woView.number, woView.serviceRequestId,
                                            woView.instructions,
                                            woView.IsassignedToIdNull() ? (Guid?)null : woView.assignedToId,
                                            woView.IsscheduledDateNull() ? (DateTime?)null : woView.scheduledDate,
                                            woView.IsdefaultServiceClassIdNull() ? (Guid?)null : woView.defaultServiceClassId,
                                            woView.IsdefaultCostCenterIdNull() ? (Guid?)null : woView.defaultCostCenterId,
                                            woView.IsdefaultCostCodeIdNull() ? (Guid?)null : woView.defaultCostCodeId,
                                            woView.createdById, woView.createdBy, woView.createdOn, woView.modifiedById, woView.modifiedBy, woView.modifiedOn,
                                            woView.IscompletedByIdNull() ? (Guid?)null : woView.completedById,
                                            woView.IscompletedOnNull() ? (DateTime?)null : woView.completedOn,
                                            woView.IscompletedNoteNull() ? null : woView.completedNote,
                                            woView.IspoNumberNull() ? null : woView.poNumber,
                                            woView.meterLevel);
        }

        public bool CanReinstateWorkOrder(string orgId, Guid workOrderId)
        {
            return _workOrders.CanReinstateWorkOrder(orgId, workOrderId);
        }

        public void UpdateServiceRequestStatus(string orgId, Guid workOrderId, byte status)
        {
            // The byte is cast straight to ServiceRequestStatus, so callers pass the enum's
            // underlying number.
            _workOrders.UpdateServiceRequestStatus(orgId, workOrderId, (ServiceRequestStatus)status);
        }
    }
}
