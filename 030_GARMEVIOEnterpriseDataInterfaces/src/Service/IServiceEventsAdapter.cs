/*
 * Handles service events: it fills a caller table by master id with an optional item id, by event
 * id or by work order id, UpdateEvent saves the typed dataset, and Delete takes a single event
 * Guid.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IServiceEventsAdapter
    {
        void Delete(Guid serviceEventId);

        void FillBy(dsServiceEvents.ServiceEventsDataTable result, Guid masterId, Guid? itemId);

        void FillByServiceEventId(dsServiceEvents.ServiceEventsDataTable result, Guid serviceEventId);

        void FillByWorkOrderId(dsServiceEvents.ServiceEventsDataTable result, Guid workOrderId);

        void UpdateEvent(dsServiceEvents data);
    }
}
