/*
 * Fills a caller-supplied typed service request table by work order Guid or by service request
 * Guid, and saves changes through a DataSet.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IServiceRequestsAdapter
    {
        void FillByWorkOrderId(dsServiceRequests.ServiceRequestsDataTable dataTable, Guid workOrderId);

        void FillByServiceRequestId(dsServiceRequests.ServiceRequestsDataTable dataTable, Guid serviceRequestId);

        void Update(DataSet data);
    }
}
