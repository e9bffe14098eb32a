/*
 * Shapes one trip: unit identity, driver, start and end times and coordinates, duration, distance,
 * speeds, point count and an in-progress flag, plus fastest and shortest distance and hour
 * figures.
 */
using System;

namespace GARMEVIO.Integration.Contracts.GpsInsight
{
    public class GpsInsightTripDetailsDto
    {
        public string id { get; set; }
        public string label { get; set; }
        public string serial_number { get; set; }
        /// <summary>
        /// Speeds are decimals, with a display label and an icon string alongside them.
        /// </summary>
        public decimal max_speed { get; set; }
        public decimal avg_speed { get; set; }
        public string speed_label { get; set; }
        public string speed_icon { get; set; }
        /// <summary>
        /// driver_id and ref_id are ints, while the unit id is a string.
        /// </summary>
        public int driver_id { get; set; }
        public int ref_id { get; set; }
        public string driver_first_name { get; set; }
        public string driver_last_name { get; set; }
        public string trip_type { get; set; }
        public DateTime trip_start { get; set; }
        public DateTime trip_end { get; set; }
        public decimal duration { get; set; }
        public decimal distance { get; set; }
        public decimal latitude_start { get; set; }
        public decimal longitude_start { get; set; }
        public decimal latitude_end { get; set; }
        public decimal longitude_end { get; set; }
        public int points { get; set; }
        public bool in_progress { get; set; }
        /// <summary>
        /// The four min and max coordinates bound the trip's points.
        /// </summary>
        public decimal min_latitude { get; set; }
        public decimal min_longitude { get; set; }
        public decimal max_latitude { get; set; }
        public decimal max_longitude { get; set; }
        public decimal fastest_distance { get; set; }
        public decimal fastest_hours { get; set; }
        public decimal shortest_distance { get; set; }
        public decimal shortest_hours { get; set; }
    }
}
