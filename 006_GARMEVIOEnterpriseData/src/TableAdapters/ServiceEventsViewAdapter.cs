/*
 * Returns a new service-events view dataset for a master and an optional item, merged from the
 * work-orders service for UserInfo.OrgId.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ServiceEventsViewAdapter : IServiceEventsViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public ServiceEventsViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsServiceEventsView FillBy(Guid masterId, Guid? itemId)
        {
            var data = _workOrders.GetServiceEventsView(UserInfo.OrgId, masterId, itemId);
            var result = new dsServiceEventsView();
            result.Merge(data);
            // Accepting changes leaves every row unchanged, so the returned dataset starts with no
            // pending edits.
            result.AcceptChanges();

            return result;
        }

    }
}
