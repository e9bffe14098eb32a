/*
 * Holds one ServiceRequests table for the caller to fill, edit and save. Both Get methods fill
 * that same table through the adapter, and Update hands the whole data set back to it. Delete uses
 * neither the table nor the adapter: it sends the request's id, its number as text and its
 * description to the recycle bin and returns true.
 */
using System;

using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share.Utility;



namespace GARMEVIO.Enterprise.Business.Service
{
    public class ServiceRequests
    {
        #region Fields (2) 

        readonly IServiceRequestsAdapter _adapter;
        readonly dsServiceRequests _data;

        #endregion Fields 

        #region Constructors (1) 

        public ServiceRequests()
        {
            _data = new dsServiceRequests();
            _adapter = Ioc.Resolve<IServiceRequestsAdapter>();
        }

        #endregion Constructors 

        #region Properties (1) 

        public dsServiceRequests.ServiceRequestsDataTable DataTable { get { return _data.ServiceRequests; } }

        #endregion Properties 

        #region Methods (4) 

        // Public Methods (4) 

        public void GetByServiceRequestId(Guid serviceRequestId)
        {
            _adapter.FillByServiceRequestId(_data.ServiceRequests, serviceRequestId);
        }

        public void GetByWorkOrderId(Guid workOrderId)
        {
            _adapter.FillByWorkOrderId(_data.ServiceRequests, workOrderId);
        }

        public void Update()
        {
            // The whole data set is passed, so every pending row change in it reaches the adapter
            // in one call.
            _adapter.Update(_data);
        }

        public bool Delete(Guid serviceRequestId, int number, string description)
        {
            var recycle = new RecycleBin();
            recycle.Recycle(serviceRequestId, number.ToString(), description, RecordType.ServiceRequests);
            return true;
        }

        #endregion Methods 
    }
}
