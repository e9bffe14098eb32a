using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Service.Contracts
{
    /// <summary>
    /// Lists request and work order numbers for the numbers list view. Both methods take the
    /// caller's principal rather than an organization id, and with the defaults shown a call with
    /// no number set also asks for deleted records, since includeDeleted defaults to true.
    /// </summary>
    public interface IServiceNumbersService
    {
        /// <summary>
        /// Get a list of service requests with the needed informations for ServiceNumbers List View, the data is brought from 'Service Request' table
        /// </summary>
        /// <returns>the list of Service Requests</returns>
        List<ServiceRequestDto> GetServiceRequestNumbers(Principal p, int? number = null, bool includeDeleted = true);

        /// <summary>
        /// Get a list of Work Orders with the needed informations for ServiceNumbers List View, the data is brought from 'Work Order' table
        /// </summary>
        /// <returns>the list of Work Orders</returns>
        List<WorkOrderDto> GetWorkOrderNumbers(Principal p, int? number = null, bool includeDeleted = true);

    }
}
