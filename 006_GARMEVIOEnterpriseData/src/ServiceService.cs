/*
 * Copies a service event through the work orders service for the current organisation and turns
 * the returned DTO into a typed ServiceEvents row. CopyServiceEvent makes the remote call and
 * hands the DTO to ServiceEventsRowFromDto. That method fills the plain columns directly and
 * routes each optional id through DataRowUtility.SetNullable.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Service.Contracts;
using System;

namespace GARMEVIO.Enterprise.Data
{
    /// <summary>
    /// GARMEVIO.Enterprise.Data implementation of interface IServiceService
    /// </summary>
    public class ServiceService : IServiceService
    {

        private readonly IWorkOrdersService _service;

        public ServiceService(IWorkOrdersService service)
        {
            _service = service;
        }

        public dsServiceEvents.ServiceEventsRow CopyServiceEvent(Guid serviceEventId, Guid? masterId, Guid? itemId)
        {
            // masterId and itemId may be null and are forwarded unchanged. The organisation always
            // comes from UserInfo.OrgId.
            var ret = _service.CopyServiceEventDto(UserInfo.OrgId, serviceEventId, masterId, itemId);
            return ServiceEventsRowFromDto(ret);
        }
        private dsServiceEvents.ServiceEventsRow ServiceEventsRowFromDto(ServiceEventDto serviceEvent)
        {
            using (var recordSet = new dsServiceEvents())
            {
                // NewServiceEventsRow only creates a row with the table's schema and does not add
                // it to recordSet.ServiceEvents, so the caller receives a detached row.
                var result = recordSet.ServiceEvents.NewServiceEventsRow();
                result.serviceEventId = serviceEvent.ServiceEventId;
                result.orgId = serviceEvent.OrgId;
                DataRowUtility.SetNullable(serviceEvent.MasterId, value => result.masterId = value,
                result.SetmasterIdNull);
                DataRowUtility.SetNullable(serviceEvent.ItemId, value => result.itemId = value,
                    result.SetitemIdNull);
                result.workOrderId = serviceEvent.WorkOrderId;
                DataRowUtility.SetNullable(serviceEvent.RecurrenceId, value => result.recurrenceId = value,
                    result.SetrecurrenceIdNull);
                DataRowUtility.SetNullable(serviceEvent.OpenWorkOrderId, value => result.openWorkOrderId = value,
                    result.SetopenWorkOrderIdNull);
                return result;
            }
        }
    }
}
