/*
 * Declares the KPI queries, returning DataSet tables, untyped objects for the two overdue-age
 * averages, or decimals for the _Get variants. Every Principal overload carries TWExport with
 * authentication and org-id validation enabled; the orgId overloads are unattributed.
 * ToolsByReturnDate, TotalAssetValueTypeInOut and TransferCount exist only in orgId form with a
 * stockpoint Guid, while ToolsByReturnDate_Get and TotalAssetValueTypeInOut_Get return a single
 * decimal through both a Principal and an orgId overload.
 */
using System;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Dashboards.Contracts
{
    [TWExport(
        requireAuthentication: true,
        recursivelyValidateOrgId: true
    )]
    public interface IKpisService
    {
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        object AverageAgeOfOverduePOs(Principal p, DateTime? upperBound = default(DateTime?));

        object AverageAgeOfOverduePOs(string orgId, DateTime? upperBound = default(DateTime?));

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        object AverageAgeOfOverdueWOs(Principal p, DateTime? upperBound = default(DateTime?));

        object AverageAgeOfOverdueWOs(string orgId, DateTime? upperBound = default(DateTime?));

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet MaterialsShrinkage(Principal p);

        DataSet MaterialsShrinkage(string orgId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet NumberOfPendingServiceRequests(Principal p);

        DataSet NumberOfPendingServiceRequests(string orgId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet NumberOfWorkOrdersCreated(Principal p);

        DataSet NumberOfWorkOrdersCreated(string orgId);

        /// <summary>
        /// Only an orgId form exists for the DataSet version; the Principal-facing counterpart is
        /// the decimal-returning ToolsByReturnDate_Get below.
        /// </summary>
        DataSet ToolsByReturnDate(string orgId, Guid stockpointId, AssetType assetType);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        decimal ToolsByReturnDate_Get(Principal p);

        decimal ToolsByReturnDate_Get(string orgId, Guid stockpointId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet ToolsRetired(Principal p, AssetKind assetKind);

        DataSet ToolsRetired(string orgId, Guid stockpointId, AssetKind assetKind);

        /// <summary>
        /// scope takes the In, Out or All values of the Scope enum, and costType here is
        /// non-nullable.
        /// </summary>
        DataSet TotalAssetValueTypeInOut(string orgId, Guid stockpointId, AssetType assetType, Scope scope,
            CostType costType);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        decimal TotalAssetValueTypeInOut_Get(Principal p, AssetType assetType, Scope scope, CostType costType);

        decimal TotalAssetValueTypeInOut_Get(string orgId, Guid stockpointId, AssetType assetType, Scope scope,
            CostType costType);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet TotalValueOfTransfers(Principal p, AssetKind assetKind);

        DataSet TotalValueOfTransfers(string orgId, Guid stockpointId, AssetKind assetKind);

        /// <summary>
        /// Exposed only through orgId and stockpoint; there is no Principal overload.
        /// </summary>
        DataSet TransferCount(string orgId, Guid stockpointId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        DataSet ValueOfItemsReceivedInPeriod(Principal p);

        DataSet ValueOfItemsReceivedInPeriod(string orgId);
    }
}
