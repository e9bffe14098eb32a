/*
 * Returns the history row of one work order within an organization. It asks a core service
 * resolved on each call and caches nothing.
 */
namespace GARMEVIO.Enterprise.Business.Service
{
    using System;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Models;

    public class ServiceEventsHistoryView
    {
        public ServiceEventsHistoryViewRow Find(string orgId, Guid workOrderId)
        {
            var history = Ioc.Resolve<ICoreService>();
            return history.GetServiceEventHistory(orgId, workOrderId);
        }
    }
}
