/*
 * Returns the service-request statuses view for UserInfo.OrgId as a new dataset with all changes
 * accepted. The using alias binds dsServiceRequestStatusesView to the Models views type. The
 * service interface is named in full because its namespace is not imported here.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Service.Contracts.DataSets;
using GARMEVIO.Users.Client;
using dsServiceRequestStatusesView = GARMEVIO.Enterprise.Models.DataSets.Views.dsServiceRequestStatusesView;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class ServiceRequestStatusViewAdapter: IServiceRequestStatusViewAdapter
    {
        private readonly GARMEVIO.Service.Contracts.IWorkOrdersService _workOrders;

        public ServiceRequestStatusViewAdapter(GARMEVIO.Service.Contracts.IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public dsServiceRequestStatusesView Fill()
        {
            var result = new dsServiceRequestStatusesView();
            result.Merge(_workOrders.GetServiceRequestStatusesView(UserInfo.OrgId));
            // The caller receives rows with no pending changes.
            result.AcceptChanges();
            return result;
        }
        
    }
}
