/*
 * Holds the latest tracking reading for an item: driver identity, position, odometer and engine
 * hours, plus the time the data was retrieved.
 */
using System;

namespace GARMEVIO.Fleet.Contracts
{
    public class GeoTrackingDto
    {
        public Guid ItemId { get; set; }
        public string ExternalId { get; set; }
        public string DriverName { get; set; }
        public string DriverId { get; set; }
        public string EmployeeNo { get; set; }
        public Decimal Latitude { get; set; }
        public Decimal Longitude { get; set; }
        public Decimal Odometer { get; set; }
        /// <summary>
        /// Odometer and position each have their own timestamp, so the two readings can come from
        /// different moments.
        /// </summary>
        public DateTime TimeStampOdometer { get; set; }
        public DateTime TimeStampPosition { get; set; }
        public DateTime DataRetrievedOn { get; set; }
        /// <summary>
        /// Only EngineHours is nullable; it uses the same double? type as
        /// EquipmentHoursDto.EquipmentHours.
        /// </summary>
        public Double? EngineHours { get; set; }
    }
}
