/*
 * Shapes a device-status reply for deserialization. The root's result holds a list of
 * GeotabDeviceStaus entries plus toVersion and jsonrpc strings. Each entry carries a decimal
 * position, a timestamp, a communicating flag and a TimeSpan for time spent in its current state,
 * and refers to its driver and device through objects holding only an id string.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabDeviceStatusResponse
    {
        public GeoTabDeviceStatusResult result { get; set; }
    }

    public class GeoTabDeviceStatusResult
    {
        public List<GeotabDeviceStaus> data { get; set; }
        public string toVersion { get; set; }
        public string jsonrpc { get; set; }
    }

    public class GeotabDeviceStaus
    {
        public decimal latitude { get; set; }
        public decimal longitude { get; set; }
        public GeotabDriver driver { get; set; }
        public GeotabDevice device { get; set; }
        public DateTime dateTime { get; set; }
        public bool isDeviceCommunicating { get; set; }
        public TimeSpan currentStateDuration { get; set; }
    }
    public class GeotabDriver
    {
        public string id { get; set; }
    }

    public class GeotabDevice
    {
        public string id { get; set; }
    }
}
