/*
 * Lists vehicles, taking optional vehicle group labels that default to null. Also reads run time
 * and trips for one VIN between a start and an end DateTime.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.GpsInsight {
    public interface IGpsInsightInstance {
        List<GpsInsightVehicle> GetVehicles(IEnumerable<string> vehicleGroupLabels = null);
        GPSInsightsRuntimeDto GetRunTime(string Vin, DateTime startTime, DateTime endTime);
        List<GpsInsightTripDetailsDto> GetTrips(string Vin, DateTime startTime, DateTime endTime);
    }
}
