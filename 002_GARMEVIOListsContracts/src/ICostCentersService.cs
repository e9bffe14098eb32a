/*
 * Declares the contract for cost centers: id and description lookups, delete and undelete, a
 * parameter-rich Save, paged search with a matching count, and Principal-based saves that name the
 * AddCostCenters and EditCostCenters permissions. Some operations are scoped by orgId and others
 * by the cost center Guid alone.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface ICostCentersService
    {
        Guid[] FindCostCenterIds(string orgId, string description = null, string number = null);

        [TWExport(requireAuthentication: true)]
        string GetCostCenterDescription(Principal p, Guid id);

        string GetCostCenterDescription(string orgId, Guid id);

        /// <summary>
        /// Delete and undelete take only the cost center Guid and no orgId, unlike Get, Exists and
        /// the find methods.
        /// </summary>
        void DeleteCostCenter(Guid costCenterId, Guid userId, string username, DateTime modifiedDateTime);

        void UndeleteCostCenter(Guid costCenterId, Guid userId, string username, DateTime modifiedDateTime);

        /// <summary>
        /// Returns the saved cost center's Guid. now defaults to null, and the list-visibility,
        /// truncation, external-id and insertActiveOnly options are all optional.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        Guid Save(CostCenterDto cc, Guid userId, DateTime? now = null, bool makeListVisOnInsert = false,
            List<Guid> listVisibilityLocationIds = null, bool truncateInputs = true, string externalIdType = null,
            string externalId = null, bool insertActiveOnly = false);

        bool Exists(Guid costCenterId, string orgId);

        [TWExport(requireAuthentication: true)]
        CostCenterDto Get(Principal p, Guid costCenterId);

        CostCenterDto Get(Guid costCenterId, string orgId);

        /// <summary>
        /// page is an int and pageSize a long, and the inactive flag is spelled includedInactive.
        /// GetFindCostCentersCount takes the same filters without paging, so a caller can derive
        /// the page count: 45 matches at pageSize 20 gives 3 pages.
        /// </summary>
        List<CostCenterDto> FindCostCenters(string orgId, int page, long pageSize, Guid? stockpointId = null,
            string search = null, bool includeDeleted = false, bool includedInactive = false, bool searchNumbers = false);

        /// <summary>
        /// Unlike in FindCostCenters, stockpointId has no default here and must be passed, even if
        /// only as null.
        /// </summary>
        long GetFindCostCentersCount(string orgId, Guid? stockpointId, string search = null,
            bool includeDeleted = false, bool includedInactive = false, bool searchNumbers = false);

        /// <summary>
        /// Takes no orgId and returns counts keyed by string.
        /// </summary>
        Dictionary<string, int> CountCostCenters();

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCostCenters", "EditCostCenters" })]
        void SaveCostCenter(Principal principal, CostCenterDto costCenter);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCostCenters", "EditCostCenters" })]
        void SaveList(Principal principal, List<CostCenterDto> costCenters);

        List<CostCenterDto> GetAll(string orgId);
        /// <summary>
        /// Like the replicated contractor save, this takes both explicit user fields and a
        /// Principal, plus replicationId and lastChangedOn.
        /// </summary>
        void SaveReplicatedCostCenter(string orgId, Guid userId, string userDescription, Principal principal, CostCenterDto costCenter, Guid replicationId, DateTimeOffset lastChangedOn);
    }
}
