/*
 * Declares the contract for cost codes: existence and id lookups, filtered reads by cost center,
 * stockpoint and default cost code, paged search with a matching count, delete and undelete, flat
 * and Principal-based saves, and DataSet updates. Most reads exist both as a Principal overload
 * marked with TWExport and as an orgId overload. The list and single Principal saves name the
 * AddCostCodes and EditCostCodes permissions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface ICostCodesService
    {
        Guid[] FindCostCodeIds(string orgId, string description = null, string number = null);

        bool Exists(Guid costCodeId, string orgId);

        [TWExport(requireAuthentication: true)]
        CostCodeDto Get(Principal p, Guid costCodeId);

        /// <summary>
        /// Takes the Guid before orgId, so this overload and Get(orgId, costCodeNumber) are told
        /// apart by argument types.
        /// </summary>
        CostCodeDto Get(Guid costCodeId, string orgId);

        /// <summary>
        /// GetById exists only as a Principal overload and has the same parameters as
        /// Get(Principal, Guid).
        /// </summary>
        [TWExport(requireAuthentication: true)]
        CostCodeDto GetById(Principal p, Guid costCodeId);

        string GetCostCodeDescription(string orgId, Guid id);

        [TWExport(requireAuthentication: true)]
        string GetCostCodeDescription(Principal p, Guid id);

        /// <summary>
        /// Unlike the cost center versions, delete and undelete here take an orgId first.
        /// </summary>
        void DeleteCostCode(string orgId, Guid costCodeId, Guid userId, string username, DateTime modifiedDateTime);

        void UndeleteCostCode(string orgId, Guid costCodeId, Guid userId, string username, DateTime modifiedDateTime);

        /// <summary>
        /// Returns a list, not a single DTO, so a number may match more than one cost code.
        /// </summary>
        List<CostCodeDto> Get(string orgId, string costCodeNumber);

        List<CostCodeDto> GetByCostCenterId(string orgId, Guid costCenterid);

        /// <summary>
        /// stockpointId is required while costCenterId is nullable. The longer variants below add a
        /// nullable defaultCostCodeId.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        List<CostCodeDto> GetByCostCenterIdAndStockpointId(Principal p, Guid? costCenterId, Guid stockpointId);

        List<CostCodeDto> GetByCostCenterIdAndStockpointId(string orgId, Guid? costCenterId, Guid stockpointId);

        [TWExport(requireAuthentication: true)]
        List<CostCodeDto> GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(Principal p, Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId);

        List<CostCodeDto> GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(string orgId, Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId);

        [TWExport(requireAuthentication: true)]
        List<CostCodeDto> GetByStockpointIdAndDefaultCostCodeId(Principal p, Guid stockpointId, Guid? defaultCostCodeId);

        List<CostCodeDto> GetByStockpointIdAndDefaultCostCodeId(string orgId, Guid stockpointId, Guid? defaultCostCodeId);

        [TWExport(requireAuthentication: true)]
        int GetCountOfCostCodesPerCostCenter(Principal p, Guid costCenterId);

        int GetCountOfCostCodesPerCostCenter(string orgId, Guid costCenterId);

        /// <summary>
        /// This is the count companion of FindCostCodes with the same filters. isGlobal is a
        /// nullable bool, so it has three possible values.
        /// </summary>
        long GetFindCostCodesCount(string orgId, Guid? stockpointId, string search = null,
            bool includeDeleted = false, bool includedInactive = false, bool includeNotVisible = false,
    bool? isGlobal = null, Guid? costCenterId = null, string codeGroup = null);

        /// <summary>
        /// stockpointId comes before page here, the reverse of FindCostCenters, where page comes
        /// first. Positional callers must follow each signature's own order.
        /// </summary>
        List<CostCodeDto> FindCostCodes(string orgId, Guid? stockpointId, int page, long pageSize,
            string search = null, bool includeDeleted = false, bool includedInactive = false, bool includeNotVisible = false,
            bool? isGlobal = null, Guid? costCenterId = null, string codeGroup = null);

        /// <summary>
        /// Unlike ICostCentersService.Save, this returns void, has no listVisibilityLocationIds or
        /// insertActiveOnly, and adds an optional rootId.
        /// </summary>
        void Save(CostCodeDto cc, Guid userId, DateTime? now = null, bool makeListVisOnInsert = false,
            bool truncateInputs = true, string externalIdType = null, string externalId = null,
            Guid? rootId = null);

        [TWExport(requireAuthentication: true)]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);

        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCostCodes", "EditCostCodes" })]
        void SaveList(Principal p, List<CostCodeDto> costCodes);

        /// <summary>
        /// This overloads the flat Save by taking a Principal and the DTO only.
        /// </summary>
        [TWExport(requireAuthentication: true, orPermissions: new[] { "AddCostCodes", "EditCostCodes" })]
        void Save(Principal p, CostCodeDto costCode);
        /// <summary>
        /// Takes orgId, the DTO, replicationId and lastChangedOn, with no user fields or Principal.
        /// </summary>
        void SaveReplicatedCostCode(string orgId, CostCodeDto costCode, Guid replicationId, DateTimeOffset lastChangedOn);
    }
}
