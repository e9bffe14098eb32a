/*
 * Asks about geo tracking for a vehicle item. Both methods send the Principal under p and the item
 * Guid under itemId, and differ only in operation name and result type: bool for IsGeoAvailable
 * and GeoTrackingDto for GetGeoCurrentTracking.
 */
using System;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class VehicleServiceRemote : ApiClientBase, IVehicleService
    {
        public VehicleServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "VehicleService";
        }

        public bool IsGeoAvailable(Principal p, Guid itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "itemId", itemId);
            const string target = "IsGeoAvailable";
            var response = SendRequest<bool>(target, contents);
            return response;
        }

        /// <summary>
        /// Builds the same two keys as IsGeoAvailable; it does not call IsGeoAvailable first, so
        /// any such check is left to the caller.
        /// </summary>
        public GeoTrackingDto GetGeoCurrentTracking(Principal p, Guid itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "itemId", itemId);
            const string target = "GetGeoCurrentTracking";
            var response = SendRequest<GeoTrackingDto>(target, contents);
            return response;
        }
    }
}
