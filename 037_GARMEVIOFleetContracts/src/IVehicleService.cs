/*
 * Declares vehicle tracking calls: check whether tracking data is available for an item, and get
 * its current reading as a GeoTrackingDto.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Fleet.Contracts
{
    [TWExport]
    public interface IVehicleService
    {

        [TWExport]
        bool IsGeoAvailable(Principal p, Guid itemId);
        [TWExport]
        GeoTrackingDto GetGeoCurrentTracking(Principal p, Guid itemId);
    }
}
