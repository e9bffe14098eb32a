/*
 * Declares the DataSet-returning form of the dashboard charts, plus two scalar queries:
 * GetPercentFilledAllTime returns an untyped object and GetValueLost returns a decimal for a given
 * DateTime. Every query is paired: a Principal overload carrying TWExport with authentication and
 * org-id validation enabled, and an unattributed overload keyed by orgId. The orgId overloads of
 * AssetValueByAssignment, AssetValueByCategory, ValueOfAssetsLost and GetValueLost also take a
 * stockpoint Guid that their Principal counterparts lack.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using System.Data;

namespace GARMEVIO.Dashboards.Contracts
{
    [TWExport(
        requireAuthentication: true,
        recursivelyValidateOrgId: true
    )]
    public interface IChartsService
    {
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet TotalValueOfPOsByVendor(Principal p);
        DataSet TotalValueOfPOsByVendor(string orgId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet OverdueWorkOrdersByCategory(Principal p);
        DataSet OverdueWorkOrdersByCategory(string orgId);



        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet AssetValueByAssignment(Principal p, AssetType assetType, CostType? costType = default(CostType?));

        DataSet AssetValueByAssignment(string orgId, System.Guid stockpointId, AssetType assetType,
            CostType? costType = default(CostType?));

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet AssetValueByCategory(Principal p, AssetType assetType, Scope scope, CostType costType);

        DataSet AssetValueByCategory(string orgId, System.Guid currentStockpoint, AssetType assetType, Scope scope,
            CostType costType);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet PercentOfPickTicketLinesFilled(Principal p);
        DataSet PercentOfPickTicketLinesFilled(string orgId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        object GetPercentFilledAllTime(Principal p);
        object GetPercentFilledAllTime(string orgId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet TransferCountByAssignee(Principal p, List<Guid> visibleStockpointIds);
        DataSet TransferCountByAssignee(string orgId, List<Guid> visibleStockpointIds);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet TransferCountByCategory(Principal p, List<Guid> visibleStockpointIds);
        DataSet TransferCountByCategory(string orgId, List<Guid> visibleStockpointIds);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet UniquePOsByVendor(Principal p);
        DataSet UniquePOsByVendor(string orgId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet ValueOfAssetsLost(Principal p, AssetType assetType);
        DataSet ValueOfAssetsLost(string orgId, Guid stockpointId, AssetType assetType);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        decimal GetValueLost(Principal p, DateTime monthYear);
        decimal GetValueLost(string orgId, Guid stockpointId, DateTime monthYear);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet AvgHoursForHandlingServiceRequests(Principal p);
        DataSet AvgHoursForHandlingServiceRequests(string orgId);
    }
}
