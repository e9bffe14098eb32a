/*
 * Translates a record's reason byte into its text label through a fixed table;
 * DeviceRecord.ReasonDescription reads it.
 */
using System.Collections.Generic;

namespace GARMEVIO.Tracking.Contracts.DigitalMatter
{
    public static class LogReason
    {
        /// <summary>
        /// Keys run without gaps from 0 to 50 and the table is filled once by its initializer;
        /// entries labelled not used are kept, so every code in that range resolves.
        /// </summary>
        private static Dictionary<byte, string> _logReasons = new Dictionary<byte, string>
        {
            { 0, "Reserved" },
            { 1, "Start of trip" },
            { 2, "End of trip" },
            { 3, "Elapsed time" },
            { 4, "Speed change" },
            { 5, "Heading change" },
            { 6, "Distance travelled" },
            { 7, "Maximum speed(not used" },
            { 8, "Stationary" },
            { 9, "Digital Input Changed" },
            { 10, "Digital Output Changed" },
            { 11, "Heartbeat" },
            { 12, "Harsh Brake" },
            { 13, "Harsh Acceleration" },
            { 14, "Harsh Cornering" },
            { 15, "External Power Change" },
            { 16, "System Power Monitoring" },
            { 17, "Driver ID Tag Read" },
            { 18, "Over speed" },
            { 19, "Fuel sensor record" },
            { 20, "Towing Alert(not used)" },
            { 21, "Debug" },
            { 22, "SDI-12 sensor data" },
            { 23, "Accident" },
            { 24, "Accident Data" },
            { 25, "Sensor value elapsed time" },
            { 26, "Sensor value change" },
            { 27, "Sensor alarm" },
            { 28, "Rain Gauge Tipped" },
            { 29, "Tamper Alert" },
            { 30, "BLOB notification(not used)" },
            { 31, "Time and Attendance" },
            { 32, "Trip Restart" },
            { 33, "Tag Gained(not used)" },
            { 34, "Tag Update(not used)" },
            { 35, "Tag Lost(not used)" },
            { 36, "Recovery Mode On" },
            { 37, "Recovery Mode Off" },
            { 38, "Immobiliser On" },
            { 39, "Immobiliser Off" },
            { 40, "Garmin FMI Stop Response" },
            { 41, "Lone Worker Alarm" },
            { 42, "Device Counters" },
            { 43, "Connected Device Data" },
            { 44, "Entered Geo-Fence" },
            { 45, "Exited Geo-Fence" },
            { 46, "High-G Event" },
            { 47, "Third party data record(no reason)" },
            { 48, "Duress" },
            { 49, "Cell Tower Connection" },
            { 50, "Bluetooth Tag Data(update, found, lost reason covered in tag data" }
        };

        /// <summary>
        /// Uses the indexer, not TryGetValue, so any code from 51 to 255 throws
        /// KeyNotFoundException instead of returning a default; for example, code 11 returns
        /// "Heartbeat" while 60 throws.
        /// </summary>
        public static string GetReason(byte code)
        {
            return _logReasons[code];
        }
    }
}
