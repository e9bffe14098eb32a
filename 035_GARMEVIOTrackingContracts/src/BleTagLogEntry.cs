/*
 * Records one tag reading as seen by a gateway, keeping both MAC addresses, the tag's make, model
 * and serial, the raw data and RSSI, with an optional last-scan time.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class BleTagLogEntry
    {
        public Guid BleTagLogId { get; set; }
        public string OrgId { get; set; }
        public string BleGatewayMacAddress { get; set; }
        public string BleTagMacAddress { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string RawData { get; set; }
        public int Rssi { get; set; }
        public DateTimeOffset? LastScan { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
    }

}
