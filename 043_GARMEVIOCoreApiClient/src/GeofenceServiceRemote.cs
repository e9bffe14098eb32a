/*
 * Forwards IGeofenceService calls to the remote GeofenceService, packing arguments with
 * GetContents and AppendContent and sending them through SendRequest.
 */
using System;
using GARMEVIO.Tracking.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class GeofenceServiceRemote : ApiClientBase, IGeofenceService {
		public GeofenceServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
			ServiceName = "GeofenceService";
		}

		/// <summary>
		/// Takes only a location Guid and no Principal, so no caller identity is appended to this
		/// request.
		/// </summary>
		public GeofenceDto GetGeofenceForLocation(Guid locationId) {
			var contents = GetContents();
			AppendContent(contents, "locationId", locationId);

			const string action = "GetGeofenceForLocation";
			var result = SendRequest<GeofenceDto>(action, contents, true);
			return result;
		}

		/// <summary>
		/// Appends the DTO before the Principal, the reverse of the p-first order the other methods
		/// use.
		/// </summary>
		public void UpdateGeofence(GeofenceDto geofenceDto, Principal p) {
			var contents = GetContents();
			AppendContent(contents, "geofenceDto", geofenceDto);
			AppendContent(contents, "p", p);

			const string action = "UpdateGeofence";
			SendRequest(action, contents, true);
		}
	}
}
