/*
 * Holds one decoded tag entry from a device report: tag type, RSSI, MAC address, log reason and
 * payload text.
 */
namespace GARMEVIO.Tracking.Contracts.DigitalMatter
{
    public class BleTagData
    {
        public DMBleTagType TagType { get; set; }
        public int RSSI { get; set; }
        public string MacAddress { get; set; }
        public BleTagListLogReason LogReason { get; set; }
        public string Payload { get; set; }
    }
}
