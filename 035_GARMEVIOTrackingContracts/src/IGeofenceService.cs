/*
 * Reads a location's geofence settings and writes changes on behalf of a Principal, both as
 * GeofenceDto.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tracking.Contracts
{
    [TWExport]
    public interface IGeofenceService
    {
        [TWExport]
        GeofenceDto GetGeofenceForLocation(System.Guid locationId);

        [TWExport]
        void UpdateGeofence(GeofenceDto geofenceDto, Principal p);
    }
}
