/*
 * Builds service-request view datasets from the work-orders service in three ways: by item id for
 * deletion, by search criteria, or by request id. Each call merges the service's result into a new
 * dataset and accepts the changes.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ServiceRequestsViewAdapter: IServiceRequestsViewAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public ServiceRequestsViewAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsServiceRequestsView FillByItemIdToDelete(System.Guid itemId)
        {
            var result = new dsServiceRequestsView();

            // Fetches the view rows the service's to-delete query links to this item.
            var data = _workOrders.GetServiceRequestsViewToDeleteByItemId(UserInfo.OrgId, itemId);
            result.Merge(data);
            result.AcceptChanges();

            return result;
        }

        /// <summary>
        /// Unlike the other fill methods, this one takes the org id from the caller instead of from
        /// UserInfo.OrgId. Every filter, null ones included, is handed to the service unchanged,
        /// and the service decides what a null filter means.
        /// </summary>
        public dsServiceRequestsView FillBySearchCriteria(string orgId, byte? statusId, byte? stateId, System.Guid? requestedById, System.DateTime? dateCreatedStart, System.DateTime? dateCreatedEnd, string serviceRequested, bool isStandalone)
        {
            var result = new dsServiceRequestsView();

            var data = _workOrders.GetServiceRequestsViewBySearch(orgId, statusId, stateId, requestedById, dateCreatedStart,dateCreatedEnd, serviceRequested, isStandalone);
            result.Merge(data);
            result.AcceptChanges();

            return result;
        }

        public dsServiceRequestsView FillByServiceRequestId(System.Guid serviceRequestId)
        {
            var result = new dsServiceRequestsView();
            var data = _workOrders.GetServiceRequestsViewByServiceRequestId(UserInfo.OrgId, serviceRequestId);
            result.Merge(data);
            result.AcceptChanges();

            return result;
        }
    }
}
