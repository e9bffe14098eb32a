/*
 * Reads vehicles and one vehicle's realtime data. Credentials default to null, and
 * GetAuthentication returns them as a Task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GARMEVIO.Integration.Contracts.Aemp {
    public interface IAempInstance {
        List<AempVehicle> GetVehicles(AempLoginResponse credentials = null);
        AempRealtimeDto GetAllRealtime(string externalId, AempLoginResponse credentials = null);
        Task<AempLoginResponse> GetAuthentication();
    }
}
