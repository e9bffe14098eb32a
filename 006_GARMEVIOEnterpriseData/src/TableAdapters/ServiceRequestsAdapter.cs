/*
 * Fills a client service-requests table, either by work order or by request id, from the
 * work-orders service, scoped to UserInfo.OrgId. Edits are sent back to the same service for
 * saving.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ServiceRequestsAdapter:IServiceRequestsAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public ServiceRequestsAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByWorkOrderId(dsServiceRequests.ServiceRequestsDataTable dataTable, System.Guid workOrderId)
        {
            var data = _workOrders.GetServiceRequestsByWorkOrderId(UserInfo.OrgId, workOrderId);
            dataTable.Merge(data);
            // Marks the merged rows unchanged, so they are not resent as new rows on the next
            // Update.
            dataTable.AcceptChanges();
        }

        public void FillByServiceRequestId(dsServiceRequests.ServiceRequestsDataTable dataTable, System.Guid serviceRequestId)
        {
            var data = _workOrders.GetServiceRequestsByServiceRequestId(UserInfo.OrgId, serviceRequestId);
            dataTable.Merge(data);
            dataTable.AcceptChanges();
        }

        public void Update(System.Data.DataSet data)
        {
            // Copies the data into an untyped DataSet before sending it. Merge keeps each row's
            // state, so added, changed and deleted rows reach the service as such.
            var plainData = new System.Data.DataSet();
            plainData.Merge(data);
            _workOrders.UpdateServiceRequests(plainData);
        }
    }
}
