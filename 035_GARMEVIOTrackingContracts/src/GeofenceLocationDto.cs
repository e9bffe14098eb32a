/*
 * Pairs a location id with a latitude, longitude and radius, any of which may be null.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class GeofenceLocationDto
    {
        public Guid LocationId { get; set; }
        public double? Latitude { get; set; }
         public double? Longitude { get; set; }
         public double? Radius { get; set; }
    }
}
