/*
 * Holds one tag entry with its type and reason as raw bytes, plus RSSI and data text.
 */
namespace GARMEVIO.Tracking.Contracts.DigitalMatter
{
    public class BleTagRecord
    {
        public byte TT { get; set; }
        public byte Reason { get; set; }
        public int RSSI { get; set; }
        public string Data { get; set; }
    }
}
