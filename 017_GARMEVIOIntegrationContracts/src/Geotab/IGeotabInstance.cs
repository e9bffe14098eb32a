/*
 * Reads vehicles and one vehicle's realtime data, with credentials defaulting to null.
 * GetAuthentication returns its response directly rather than as a Task.
 */
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.Geotab {
    public interface IGeotabInstance {
        List<GeotabVehicle> GetVehicles(GeotabCredentials credentials = null);
        GeotabRealtimeDto GetAllRealtime(string externalId, GeotabCredentials credentials = null);
        GoetabLoginResponse GetAuthentication();
    }
}
