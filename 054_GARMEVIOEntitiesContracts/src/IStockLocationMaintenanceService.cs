using System;

namespace GARMEVIO.Entities.Contracts {
    public interface IStockLocationMaintenanceService {
        /// <summary>
        /// Method for creating a new root stock location.
        /// </summary>
        /// <param name="orgId">Org to create the root location in</param>
        void CreateNewRootStockLocation(string orgId);

        /// <summary>
        /// Method to decommission one stock location and move all of its activity to a 
        /// different stock location.  
        /// </summary>
        /// <param name="orgId">Org the activity is being done for</param>
        /// <param name="decomissionedStockLocationId">Stock location that's being decomissioned</param>
        /// <param name="moveToStockLocationId">Stock location that decomissioned stock location's activity is being moved to.</param>
        /// <param name="millisecondsStockViewQueuePollInterval">Interval to wait to check stockview queue, in milliseconds.</param>
        void DecommissionStockLocation(string orgId, Guid decomissionedStockLocationId, Guid moveToStockLocationId, int millisecondsStockViewQueuePollInterval = 1000);
    }
}
