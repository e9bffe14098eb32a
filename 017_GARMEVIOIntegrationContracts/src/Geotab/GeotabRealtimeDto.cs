/*
 * Flat record joining one unit's position, odometer, engine hours and driver identity. Position
 * and odometer each carry their own timestamp, and EngineHours is nullable, matching the double?
 * value in engine-hours readings.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabRealtimeDto
    {
        public string Id { get; set; }
        public string DriverName { get; set; }
        public string DriverId { get; set; }
        public string EmployeeNo { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public decimal Odometer { get; set; }
        public string TwAssignment { get; set; }
        public DateTime TimeStampOdometer { get; set; }
        public DateTime TimeStampPosition { get; set; }
        public double? EngineHours { get; set; }
    }
}
