using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Service.Contracts
{
    /// <summary>
    /// Pages the service schedule view and returns the event history for one work order. Every call
    /// is scoped by an organization id passed as a string, in the same way as the meters contract.
    /// </summary>
    [TWExport(null, true, true, false, false, false)]
    public interface IServiceScheduleService
    {
        /// <summary>
        /// The paging and the search are both driven by the criteria object; the result is wrapped
        /// in an envelope type rather than returned as a bare list.
        /// </summary>
        [TWExport(null, true, true, false, false, false)]
        ServiceScheduleViewPagingEnvelope GetPagedServiceScheduleView(string orgId, ServiceScheduleSearchCriteria criteria);

        /// <summary>
        /// Gets the service event history for the provided work order.
        /// </summary>
        /// <param name="orgId">Organization ID.</param>
        /// <param name="workOrderId">Work order ID.</param>
        /// <returns><see cref="ServiceEventsHistoryDto"/></returns>
        [TWExport(null, true, true, false, false, false)]
        ServiceEventsHistoryDto GetServiceEventHistory(string orgId, Guid workOrderId);
    }
}
