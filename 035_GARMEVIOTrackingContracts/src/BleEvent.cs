/*
 * Defines the record for one report relayed through a gateway, plus the byte-backed enums that
 * classify report and tag kinds. The event ties together gateway, tag, item and location ids with
 * a signal strength, timestamps and an optional latitude and longitude. It is the type that
 * IBleGatewayService parses from a request body, saves and processes. FirstScannedOn and ScanCount
 * mirror the same pair on ItemTrackingHistory.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class BleEvent
    {
        public System.Guid BleEventId { get; set; }
        public string OrgId { get; set; }
        public string BleGatewayMacAddress { get; set; }
        public Guid? BleTagId { get; set; }
        public string BleTagUniqueId { get; set; }
        public string BleTagMacAddress { get; set; }
        public string RawPacketContent { get; set; }
        public int SignalStrength { get; set; }
        public BleEventType BleEventType { get; set; }
        public string ScannedAtArea { get; set; }
        public DateTimeOffset BleTimestamp { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public System.Guid? BleGatewayId { get; set; }
        public System.Guid? BleGatewayLocationId { get; set; }
        public System.Guid? BleTagItemId { get; set; }
        public DateTimeOffset FirstScannedOn { get; set; }
        public int ScanCount { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public DateTimeOffset? OutOfBoundsOn { get; set; }
        public DateTimeOffset? InBoundsOn { get; set; }
        public TrackingSourceType TrackingSource { get; set; }
    }


    /// <summary>
    /// Backed by byte, so values must stay within 0 to 255; Unknown = 0 is what an unset field
    /// holds, and each Description is a display label separate from the member name.
    /// </summary>
    public enum BleEventType : byte
    {
        Unknown = 0,
        [System.ComponentModel.Description("General Purpose Report")]
        General = 1,
        [System.ComponentModel.Description("Active Scan Response Report")]
        Scan = 2,
        [System.ComponentModel.Description("Heartbeat")]
        Heartbeat = 3,
        [System.ComponentModel.Description("GPS Report")]
        Gps = 4
    }

    /// <summary>
    /// embedded is 0, so a BleTagDto whose TagType is never assigned reads as embedded.
    /// </summary>
    public enum BleTagType: byte
    {
        embedded = 0,
        linked = 1,
        toolConnect = 2,
        gpsTracker = 3
    }

}
