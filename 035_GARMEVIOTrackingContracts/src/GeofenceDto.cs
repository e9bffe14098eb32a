/*
 * Holds a location's geofence settings, an on/off flag and a radius with its unit, plus audit
 * fields; IGeofenceService reads and writes it.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class GeofenceDto
    {
        public Guid LocationId { get; set; }
        public bool Enabled { get; set; }
        public decimal RadiusInMeters { get; set; }
        public string UnitOfMeasure { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
    }
}
