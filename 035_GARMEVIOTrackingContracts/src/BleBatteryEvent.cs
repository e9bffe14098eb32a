/*
 * Carries one battery reading, voltage or level, for a device identified by MAC address and
 * product type.
 */
using GARMEVIO.Library.Wireless;

namespace GARMEVIO.Tracking.Contracts
{
    public class BleBatteryEvent
    {
        public string MacAddress { get; set; }
        public decimal? BatteryVoltage { get; set; }
        public BleBatteryLevel? BatteryLevel { get; set; }
        public DigitalMatter.DeviceType Product { get; set; }
    }
}
