/*
 * Declares the chart queries a dashboard can request, each returning rows as a sequence of
 * ChartDto except the pick-ticket transfer status, which has its own DTO. Most charts come as a
 * pair: a Principal overload that carries the TWExport attribute, and an unattributed overload
 * that takes a plain orgId, plus a stockpoint Guid where the chart needs one.
 * LostValueByStockPoint, LostValueByCategory and PickTicketTransferDashboardStatus have only the
 * Principal form. The same chart names appear in IChartsService as DataSet results, alongside
 * members that have no counterpart here.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// The interface-level TWExport sets both requireAuthentication and recursivelyValidateOrgId to
    /// true, matching the flags repeated on each exported member below.
    /// </summary>
    [TWExport(
        requireAuthentication: true,
        recursivelyValidateOrgId: true
    )]
    public interface IChartsCloudService
    {
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> AssetValueByAssignment(Principal p, AssetType assetType,
            CostType? costType = default(CostType?));

        /// <summary>
        /// Unlike the Principal overload, this form requires the stockpoint Guid to be supplied
        /// explicitly; costType again defaults to null.
        /// </summary>
        IEnumerable<ChartDto> AssetValueByAssignment(string orgId, System.Guid stockpointId, AssetType assetType,
            CostType? costType = default(CostType?));

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> AssetValueByCategory(Principal p, AssetType assetType, Scope scope, CostType costType);

        IEnumerable<ChartDto> AssetValueByCategory(string orgId, System.Guid currentStockpoint, AssetType assetType,
            Scope scope, CostType costType);


        /// <summary>
        /// These two lost-value charts take only a principal and have no orgId overload in this
        /// interface.
        /// </summary>
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> LostValueByStockPoint(Principal p);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> LostValueByCategory(Principal p);


        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> PercentOfPickTicketLinesFilled(Principal p);

        IEnumerable<ChartDto> PercentOfPickTicketLinesFilled(string orgId);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> ValueOfAssetsLost(Principal p, AssetType assetType);

        IEnumerable<ChartDto> ValueOfAssetsLost(string orgId, System.Guid stockpointId, AssetType assetType);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> TransferCountByAssignee(Principal p, List<System.Guid> visibleStockpointIds);

        IEnumerable<ChartDto> TransferCountByAssignee(string orgId, List<System.Guid> visibleStockpointIds);

        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> TransferCountByCategory(Principal p, List<System.Guid> visibleStockpointIds);

        IEnumerable<ChartDto> TransferCountByCategory(string orgId, List<System.Guid> visibleStockpointIds);


        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> AvgHoursForHandlingServiceRequests(Principal p);

        IEnumerable<ChartDto> AvgHoursForHandlingServiceRequests(string orgId);


        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> OverdueWorkOrdersByCategory(Principal p);

        IEnumerable<ChartDto> OverdueWorkOrdersByCategory(string orgId);


        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> TotalValueOfPOsByVendor(Principal p);

        IEnumerable<ChartDto> TotalValueOfPOsByVendor(string orgId);


        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<ChartDto> UniquePOsByVendor(Principal p);

        IEnumerable<ChartDto> UniquePOsByVendor(string orgId);


        /// <summary>
        /// The only member here that takes a stockpoint Guid alongside a principal, and the only
        /// one whose result type is not ChartDto.
        /// </summary>
        [TWExport(
            requireAuthentication: true,
            recursivelyValidateOrgId: true
        )]
        IEnumerable<PickTicketTransferDashboardStatusDto> PickTicketTransferDashboardStatus(Principal p,
            System.Guid stockpointId);
    }
}
