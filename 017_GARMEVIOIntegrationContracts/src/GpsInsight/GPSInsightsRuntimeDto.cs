/*
 * Shapes one unit's runtime reading: its identity (id, vin, label, serial number), the fix time
 * and its age in minutes, the odometer, runtime for the period and for the lifetime, and a nested
 * Span of run days, run hours, idle hours and miles. The odometer is decimal here, while
 * GpsInsightVehicle uses int.
 */
using System;

namespace GARMEVIO.Integration.Contracts.GpsInsight
{
    public class GPSInsightsRuntimeDto
    {
        public string id { get; set; }
        public string vin { get; set; }
        public string label { get; set; }
        public string serial_number { get; set; }
        public int age_minutes { get; set; }
        public DateTime fix_time { get; set; }
        public string runtime_desc { get; set; }
        public decimal odometer { get; set; }
        public decimal runtime_hours { get; set; }
        public decimal runtime_lifetime { get; set; }
        public Span span { get; set; }
        public string source { get; set; }
    }

    public class Span
    {
        public int run_days { get; set; }
        public decimal run_hours { get; set; }
        public decimal idle_hours { get; set; }
        public decimal miles_driven { get; set; }
    }
}
