/*
 * Records a tag seen by a gateway under its own id, with both MAC addresses, unique id, make,
 * model, serial, an offset-aware last scan and a DateTime creation time.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class UnmappedBleTagDto
    {
        public Guid UnmappedBleTagId { get; set; }
        public string OrgId { get; set; }
        public string BleGatewayMacAddress { get; set; }
        public string BleTagMacAddress { get; set; }
        public string BleTagUniqueId { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public DateTimeOffset? LastScan { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
