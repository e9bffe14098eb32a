using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Library.Export;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Billing.Contracts
{
	/// <summary>
	/// Calculation queue contract. Methods marked TWExport with permissions are exposed behind the named
	/// permission; the unmarked overloads are only for in-process callers.
	/// </summary>
	[TWExport]
    public interface IBillingCalcQueueService
    {
        /// <summary>
        /// Removes one queued calculation record by its id.
        /// </summary>
        void DeleteBillingCalcQueued(Guid recordId);

        List<ToPostDto> GetToPost();

        /// <summary>
        /// Just submits the request.  Will be handled by an async job launcher later.
        /// </summary>
        [TWExport(permissions: "ExecutePostJobCostBilling")]
        void SubmitPostRequest(Principal p, Guid[] costCenterIds, int itemGroupId,DateTime? postTime=null );

        /// <summary>
        /// Adds tools and materials from transactions for the given cost centers.  Does only those not already locked.
        /// </summary>
        [TWExport(permissions: "ExecuteCalculateJobCostBilling")]
        void AddToolsAndMaterials(Principal p, DateTime cutOffDate, Guid[] costCenters, bool locking, Guid batchId, DateTime? calcDate = null);

        /// <summary>
        /// Adds Materials from transactions for the given cost centers.  Does only those not already locked.
        /// </summary>
        [TWExport(permissions: "ExecuteCalculateJobCostBilling")]
        void AddMaterials(Principal p, DateTime cutOffDate, Guid[] costCenters, bool locking, Guid batchId, DateTime? calcDate = null);

        /// <summary>
        /// Adds Tools from transactions for the given cost centers.  Does only those not already locked.
        /// </summary>
        [TWExport(permissions: "ExecuteCalculateJobCostBilling")]
        void AddTools(Principal p, DateTime cutOffDate, Guid[] costCenters, bool locking, Guid batchId, DateTime? calcDate = null);

        /// <summary>
        /// The Principal overload supplies the caller's org; stockpointId and status are optional
        /// filters.
        /// </summary>
        [TWExport]
        dsBillingCalcStatus GetStatus(Principal p, Guid? stockpointId, byte? status);

        /// <summary>
        /// Overload without a Principal, for in-process callers.
        /// </summary>
        dsBillingCalcStatus GetStatus(Guid? stockpointId, byte? status);

        /// <summary>
        /// Returns information about Cost Centers that need calculation or are currently being calculated.  Based on AllCostCenters table.
        /// </summary>
        [TWExport]
        dsBillingCalcStatus GetStatusForCloud(Principal p, Guid? stockpointId, byte? status);

        /// <summary>
        /// List form of GetStatusForCloud, returned as DTOs rather than a dataset.
        /// </summary>
        [TWExport]
        List<BillingCalcCostCenterDto> GetStatusListForCloud(Principal p, Guid? stockpointId, byte? status);

        /// <summary>
        /// Sets or clears the lock flag on every cost center in ccIds; locked cost centers are
        /// skipped by the Add* methods.
        /// </summary>
        [TWExport]
        void UpdateCostCenterLocks(Principal p, IEnumerable<Guid> ccIds, bool locking);

    }
}
