/*
 * Wraps a reply whose result is a list of GeotabVehicle entries, with no jsonrpc field.
 */
using System.Collections.Generic;
namespace GARMEVIO.Integration.Contracts.Geotab
{

    public class GeotabVehicleResult
    {
        public List<GeotabVehicle> result { get; set; }
    }

}
