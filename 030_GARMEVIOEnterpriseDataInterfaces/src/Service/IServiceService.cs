/*
 * Copies a service event by id, with nullable master and item ids, and returns a typed service
 * event row.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IServiceService
    {
        dsServiceEvents.ServiceEventsRow CopyServiceEvent(Guid serviceEventId, Guid? masterId, Guid? itemId);
    }
}
