using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Service.Contracts
{
    /// <summary>
    /// Exposes service plans and work orders for items and models. This is the only TWExport use in
    /// these files that passes a seventh argument, null. Every method here takes the caller's
    /// principal rather than an organization id, so any scoping comes from the principal. The plan
    /// calls differ only in which record their id refers to: masterId is a model record, while
    /// itemId is an item record. The two work order calls both take an item id, and return the same
    /// view type whether the orders are open or past.
    /// </summary>
    [TWExport(null, true, true, false, false, false, null)]
    public interface IWorkOrderCloudService
    {
        /// <summary>Gets the service plan tasks from the model level</summary>
        /// <param name="masterId">The id of the model record for the schedule tasks.</param>
        /// <returns>ServicePlanDto</returns>
        [TWExport(null, true, true, false, false, false)]
        ServicePlanDto GetModelServicePlan(Principal p, Guid masterId);

        /// <summary>Gets the service plan tasks from the item level</summary>
        /// <param name="itemId">The id of the item record for the schedule tasks.</param>
        /// <returns>ServicePlanDto</returns>
        [TWExport(null, true, true, false, false, false)]
        ServicePlanDto GetItemServicePlan(Principal p, Guid itemId);

        /// <summary>Gets the Work Orders in an incomplete status for the given item</summary>
        /// <param name="itemId">The id of the referenced item</param>
        /// <returns>List of WorkOrderViewDto records</returns>
        [TWExport(null, true, true, false, false, false)]
        List<WorkOrderViewDto> GetItemOpenWorkOrders(Principal p, Guid itemId);

        /// <summary>Gets the Work Orders for the given item</summary>
        /// <param name="itemId">The id of the referenced item</param>
        [TWExport(null, true, true, false, false, false)]
        List<WorkOrderViewDto> GetItemWorkOrderHistory(Principal p, Guid itemId);
    }
}
