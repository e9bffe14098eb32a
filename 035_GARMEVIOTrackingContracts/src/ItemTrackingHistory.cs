/*
 * Defines the stored scan history record and its view, plus three fixed groupings of
 * TrackingSourceType. An ItemTrackingHistory row ties an item to when, how, by whom and where it
 * was scanned, with a first-scan time and a scan count. ItemTrackingHistoryView adds display text,
 * a consecutive-scan count, an earliest scan and an area.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public static class TrackingSources
    {
        /// <summary>
        /// The groups nest: the 2 sources here all appear among the 4 in WirelessTrackingScans, and
        /// those 4 all appear among the 7 in AllTrackingScans, so a source added to a smaller group
        /// needs checking against the larger ones.
        /// </summary>
        public static TrackingSourceType[] BleScans = new TrackingSourceType[] { TrackingSourceType.IngicsGatewayScan, TrackingSourceType.MobileWirelessScan};
        public static TrackingSourceType[] WirelessTrackingScans = new TrackingSourceType[] { TrackingSourceType.InventoryManager, TrackingSourceType.IngicsGatewayScan, TrackingSourceType.DigitalMattersScan, TrackingSourceType.MobileWirelessScan};
        /// <summary>
        /// The sources of device and site manager scans.
        /// </summary>
        public static TrackingSourceType[] AllTrackingScans = new TrackingSourceType[] { TrackingSourceType.InventoryManager, TrackingSourceType.MobileCameraScan,
                TrackingSourceType.MobileBarcodeScan, TrackingSourceType.MobileRfIdScan, TrackingSourceType.IngicsGatewayScan, TrackingSourceType.DigitalMattersScan, TrackingSourceType.MobileWirelessScan };
    }

    public class ItemTrackingHistory
    {
        public Guid ItemTrackingHistoryId { get; set; }
        public string OrgId { get; set; }
        public Guid ItemId { get; set; }
        public TrackingSourceType SourceType { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public DateTimeOffset ScannedOn { get; set; }
        public Guid? ScannedBy { get; set; }
        public Guid? ScannedAt { get; set; }
        public string ScannedAtDescription { get; set; }
        public Guid? TransactionReference { get; set; }
        public double? ScannedAtLatitude { get; set; }
        public double? ScannedAtLongitude { get; set; }
        public DateTimeOffset FirstScannedOn { get; set; }
        public int ScanCount { get; set; }
    }

    public class ItemTrackingHistoryView : ItemTrackingHistory
    {
        public string ScannedByDescription { get; set; }
        public int ConsecutiveScans { get; set; }
        public DateTimeOffset? EarliestScan { get; set; }
        public string ScannedAtArea { get; set; }
    }
}
