/*
 * Each member returns a service request view dataset, selected by item id, by one request id, or
 * by a search over org, nullable status, state, requester and creation dates, text and a
 * standalone flag.
 */
using System;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.Interfaces.Service
{
    public interface IServiceRequestsViewAdapter
    {
        dsServiceRequestsView FillByItemIdToDelete(Guid itemId);

        dsServiceRequestsView FillBySearchCriteria(string orgId, byte? statusId, byte? stateId, Guid? requestedById, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, string serviceRequested, bool isStandalone);

        dsServiceRequestsView FillByServiceRequestId(Guid serviceRequestId);
    }
}
