/*
 * Reads service events for UserInfo.OrgId from the work-orders service in three ways: by master
 * and optional item, by event id, or by work order. Each result is merged into the caller's table
 * and its changes accepted. Saving goes the other way: the first row of a dsServiceEvents is
 * mapped to a ServiceEventDto and passed to SaveServiceEvent. Deletes go by event id.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ServiceEventsAdapter: IServiceEventsAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public ServiceEventsAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void Delete(Guid serviceEventId)
        {
            _workOrders.DeleteServiceEvent(UserInfo.OrgId, serviceEventId, null);
        }

        /// <summary>
        /// itemId may be null and is passed through to the service unchanged.
        /// </summary>
        public void FillBy(dsServiceEvents.ServiceEventsDataTable result, Guid masterId, Guid? itemId)
        {
            var data = _workOrders.GetServiceEventsByModelAndItem(UserInfo.OrgId, masterId, itemId);
            result.Merge(data);
            result.AcceptChanges();
        }

        public void FillByServiceEventId(dsServiceEvents.ServiceEventsDataTable result, Guid serviceEventId)
        {
            var data = _workOrders.GetServiceEventsByServiceEventId(UserInfo.OrgId, serviceEventId);
            result.Merge(data);
            result.AcceptChanges();
        }

        public void FillByWorkOrderId(dsServiceEvents.ServiceEventsDataTable result, Guid workOrderId)
        {
            var data = _workOrders.GetServiceEventsByWorkOrderId(UserInfo.OrgId, workOrderId);
            result.Merge(data);
            result.AcceptChanges();
        }

        public void UpdateEvent(dsServiceEvents data)
        {
            var serviceEvent = ServiceEventDtoFromDataSet(data);
            _workOrders.SaveServiceEvent(UserInfo.OrgId, serviceEvent);
        }

        private ServiceEventDto ServiceEventDtoFromDataSet(dsServiceEvents data)
        {
            // Only the first row is saved, and the table must hold at least one row, or the
            // indexer throws.
            var row = data.ServiceEvents[0];
            var result = new ServiceEventDto
            {
                ServiceEventId = row.serviceEventId,
                OrgId = UserInfo.OrgId
            };

            // Optional ids are copied only when their column is not null, otherwise the DTO keeps
            // its default. workOrderId is read without a null check, so the row must carry one.
            if (!row.IsmasterIdNull()) result.MasterId = row.masterId;
            if (!row.IsitemIdNull()) result.ItemId = row.itemId;
            result.WorkOrderId = row.workOrderId;
            if (!row.IsrecurrenceIdNull()) result.RecurrenceId = row.recurrenceId;
            if (!row.IsopenWorkOrderIdNull()) result.OpenWorkOrderId = row.openWorkOrderId;
            return result;
        }
    }
}
