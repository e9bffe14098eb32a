/*
 * Each public method turns its arguments into one call to a chart operation under the service name
 * "ChartsCloudService" and returns the typed result of SendRequest. Every method follows the same
 * three steps: GetContents creates a container, AppendContent adds each argument under a literal
 * key, and SendRequest is called with the operation name, the container and true. The return type
 * is IEnumerable<ChartDto>, except for PickTicketTransferDashboardStatus. Most operations come in
 * pairs: one overload takes a Principal under the key "p", and an Obsolete overload sends the same
 * operation name with "orgId", and sometimes a stockpoint Guid, in its place. No instance state is
 * kept beyond what ApiClientBase holds.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Dashboards.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Adds no fields of its own; all request building and sending goes through the ApiClientBase
    /// helpers, so each instance is as reusable as the base class allows.
    /// </summary>
    public class ChartsCloudServiceRemote : ApiClientBase, IChartsCloudService
    {
        /// <summary>
        /// The base constructor runs before this body, so any code in ApiClientBase's constructor
        /// sees ServiceName as it was before this assignment; every later request from this
        /// instance uses "ChartsCloudService".
        /// </summary>
        public ChartsCloudServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ChartsCloudService";
        }
        /// <summary>
        /// Builds three entries in the order p, assetType, costType. The key strings, not the C#
        /// parameter names, are what gets sent, so renaming a parameter changes nothing but editing
        /// a key string does.
        /// </summary>
        public IEnumerable<ChartDto> AssetValueByAssignment(Users.Client.Principal p, AssetType assetType, CostType? costType)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "assetType", assetType);
            // costType is nullable here but not in AssetValueByCategory; it is appended even when
            // null, and AppendContent decides how a null is written.
            AppendContent(data, "costType", costType);
            // The third argument is true in every call in this class and in ChartsServiceRemote;
            // changing it for one method makes that method behave unlike all the others.
            var result = SendRequest<IEnumerable<ChartDto>>("AssetValueByAssignment", data, true);
            return result;
        }
        /// <summary>
        /// Marked Obsolete, so callers get a warning; it sends the same operation name as the
        /// Principal overload but identifies the caller by orgId and stockpointId instead of "p".
        /// </summary>
        [Obsolete]
        public IEnumerable<ChartDto> AssetValueByAssignment(string orgId, Guid stockpointId, AssetType assetType, CostType? costType)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "assetType", assetType);
            AppendContent(data, "costType", costType);
            var result = SendRequest<IEnumerable<ChartDto>>("AssetValueByAssignment", data, true);
            return result;
        }
        /// <summary>
        /// Sends four entries: p, assetType, scope and costType; unlike AssetValueByAssignment,
        /// costType cannot be null here.
        /// </summary>
        public IEnumerable<ChartDto> AssetValueByCategory(Users.Client.Principal p, AssetType assetType, Scope scope, CostType costType)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "assetType", assetType);
            AppendContent(data, "scope", scope);
            AppendContent(data, "costType", costType);
            var result = SendRequest<IEnumerable<ChartDto>>("AssetValueByCategory", data, true);
            return result;
        }
        [Obsolete]
        public IEnumerable<ChartDto> AssetValueByCategory(string orgId, Guid currentStockpoint, AssetType assetType, Scope scope, CostType costType)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            // This overload uses the key "currentStockpoint", while the other stockpoint-taking
            // Obsolete overloads in this class use "stockpointId"; the two are not
            // interchangeable.
            AppendContent(data, "currentStockpoint", currentStockpoint);
            AppendContent(data, "assetType", assetType);
            AppendContent(data, "scope", scope);
            AppendContent(data, "costType", costType);
            var result = SendRequest<IEnumerable<ChartDto>>("AssetValueByCategory", data, true);
            return result;
        }
        /// <summary>
        /// LostValueByStockPoint and LostValueByCategory exist only in the Principal form, with "p"
        /// as their only entry.
        /// </summary>
        public IEnumerable<ChartDto> LostValueByStockPoint(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<IEnumerable<ChartDto>>("LostValueByStockPoint", data, true);
            return result;
        }
        public IEnumerable<ChartDto> LostValueByCategory(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<IEnumerable<ChartDto>>("LostValueByCategory", data, true);
            return result;
        }

        public IEnumerable<ChartDto> PercentOfPickTicketLinesFilled(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<IEnumerable<ChartDto>>("PercentOfPickTicketLinesFilled", data, true);
            return result;
        }

        /// <summary>
        /// The orgId-only Obsolete form; with a null orgId, handling of that value is left entirely
        /// to AppendContent and SendRequest.
        /// </summary>
        [Obsolete]
        public IEnumerable<ChartDto> PercentOfPickTicketLinesFilled(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequest<IEnumerable<ChartDto>>("PercentOfPickTicketLinesFilled", data, true);
            return result;
        }

        public IEnumerable<ChartDto> ValueOfAssetsLost(Users.Client.Principal p, AssetType assetType)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "assetType", assetType);
            var result = SendRequest<IEnumerable<ChartDto>>("ValueOfAssetsLost", data, true);
            return result;
        }

        [Obsolete]
        public IEnumerable<ChartDto> ValueOfAssetsLost(string orgId, Guid stockpointId, AssetType assetType)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "assetType", assetType);
            var result = SendRequest<IEnumerable<ChartDto>>("ValueOfAssetsLost", data, true);
            return result;
        }

        public IEnumerable<ChartDto> TransferCountByAssignee(Principal p, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            // The whole list goes in as one value under a single key, not one entry per id; an
            // empty list is passed on as is.
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequest<IEnumerable<ChartDto>>("TransferCountByAssignee", data, true);
            return result;
        }

        /// <summary>
        /// Same list handling as the Principal overload, with orgId in place of "p".
        /// </summary>
        [Obsolete]
        public IEnumerable<ChartDto> TransferCountByAssignee(string orgId, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequest<IEnumerable<ChartDto>>("TransferCountByAssignee", data, true);
            return result;
        }

        public IEnumerable<ChartDto> TransferCountByCategory(Principal p, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequest<IEnumerable<ChartDto>>("TransferCountByCategory", data, true);
            return result;
        }

        [Obsolete]
        public IEnumerable<ChartDto> TransferCountByCategory(string orgId, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequest<IEnumerable<ChartDto>>("TransferCountByCategory", data, true);
            return result;
        }

        /// <summary>
        /// Every remaining pair from here follows one pattern: the Principal form sends just "p",
        /// and the Obsolete form sends just "orgId", to the same operation name.
        /// </summary>
        public IEnumerable<ChartDto> AvgHoursForHandlingServiceRequests(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<IEnumerable<ChartDto>>("AvgHoursForHandlingServiceRequests", data, true);
            return result;
        }

        [Obsolete]
        public IEnumerable<ChartDto> AvgHoursForHandlingServiceRequests(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequest<IEnumerable<ChartDto>>("AvgHoursForHandlingServiceRequests", data, true);
            return result;
        }

        public IEnumerable<ChartDto> OverdueWorkOrdersByCategory(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<IEnumerable<ChartDto>>("OverdueWorkOrdersByCategory", data, true);
            return result;
        }

        [Obsolete]
        public IEnumerable<ChartDto> OverdueWorkOrdersByCategory(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequest<IEnumerable<ChartDto>>("OverdueWorkOrdersByCategory", data, true);
            return result;
        }

        /// <summary>
        /// Returns chart points for the "TotalValueOfPOsByVendor" operation; ChartsServiceRemote
        /// has a DataSet-returning method with the same operation name under a different service
        /// name.
        /// </summary>
        public IEnumerable<ChartDto> TotalValueOfPOsByVendor(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<IEnumerable<ChartDto>>("TotalValueOfPOsByVendor", data, true);
            return result;
        }

        [Obsolete]
        public IEnumerable<ChartDto> TotalValueOfPOsByVendor(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequest<IEnumerable<ChartDto>>("TotalValueOfPOsByVendor", data, true);
            return result;
        }

        public IEnumerable<ChartDto> UniquePOsByVendor(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<IEnumerable<ChartDto>>("UniquePOsByVendor", data, true);
            return result;
        }

        [Obsolete]
        public IEnumerable<ChartDto> UniquePOsByVendor(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequest<IEnumerable<ChartDto>>("UniquePOsByVendor", data, true);
            return result;
        }

        /// <summary>
        /// Has no Obsolete counterpart and is the only method here with a different return type: it
        /// deserializes into PickTicketTransferDashboardStatusDto items rather than ChartDto. It
        /// sends both "p" and "stockpointId".
        /// </summary>
        public IEnumerable<PickTicketTransferDashboardStatusDto> PickTicketTransferDashboardStatus(Principal p, Guid stockpointId)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "stockpointId", stockpointId);
            var result = SendRequest<IEnumerable<PickTicketTransferDashboardStatusDto>>("PickTicketTransferDashboardStatus", data, true);
            return result;
        }
    }
}
