/*
 * Loads and saves work orders through IDaWorkOrders and sets the status of their service requests.
 * GetByWorkOrderId fills the held data set, but Update writes a row from the separate work orders
 * view set, not from this held table. Status changes turn a ServiceRequestStatus into a byte id
 * through the shared ServiceRequestStatusesView.Instance.
 */
using System;

using Newtonsoft.Json;

using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Library.Logging;



namespace GARMEVIO.Enterprise.Business.Service
{
    public class WorkOrders
    {
        readonly IDaWorkOrders _adapter;

        dsWorkOrders Data { get; }

        public dsWorkOrders.WorkOrdersDataTable DataTable { get { return this.Data.WorkOrders; } }

        public WorkOrders()
        {
            this.Data = new dsWorkOrders();
            _adapter = Ioc.Resolve<IDaWorkOrders>();
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(this.Data.WorkOrders, workOrderId);
        }

        public void Update(dsWorkOrdersView.WorkOrdersViewRow wo)
        {
            _adapter.Update(wo);
        }

        public bool OpenWorkOrdersExist()
        {
            return _adapter.OpenWorkOrdersExist();
        }

        public bool Delete(Guid workOrderId, int number, string description)
        {
            var recycle = new RecycleBin();
            recycle.Recycle(workOrderId, number.ToString(), description, RecordType.WorkOrders);
            _adapter.UpdateServiceRequestStatus(TWUser.Instance.OrgId,
                                                workOrderId,
                                                ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId);
            return true;
        }

        public bool CanReinstateWorkOrder(string orgId, Guid workOrderId)
        {
            return _adapter.CanReinstateWorkOrder(orgId, workOrderId);
        }

        public void UpdateServiceRequestStatus(string orgId, Guid workOrderId, ServiceRequestStatus status)
        {
            _adapter.UpdateServiceRequestStatus(orgId, workOrderId, ServiceRequestStatusesView.Instance[status].statusId);
        }
    }
}
