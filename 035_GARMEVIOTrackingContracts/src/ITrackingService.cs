/*
 * Declares the tracking contract: recording item scans with their source, reading last scans and
 * scan histories, managing BLE tags and unmapped tags, and taking raw posts from gateways and
 * connectors. The interface and most members carry TWExport. Members that take only an org id
 * string, with no Principal, have no TWExport attribute. The two ingestion members take BasicAuth
 * and a raw body string instead of a Principal.
 */
using GARMEVIO.Library.Export;
using GARMEVIO.Library.Http;
using GARMEVIO.Users.Client;
using System;
using System.Collections.Generic;

namespace GARMEVIO.Tracking.Contracts
{
    [TWExport]
    public interface ITrackingService
    {
        /// <summary>
        /// Only org, item, time and source are required. The scanner, location, transaction
        /// reference and coordinates all default to null, so a caller can record a scan with or
        /// without them.
        /// </summary>
        void SaveScanHistory(string orgId, Guid itemId, DateTimeOffset scannedOn, TrackingSourceType sourceType, Guid? scannedBy = null, Guid? scannedAt = null, Guid? transactionReference = null, double? scannedAtLatitude = null, double? scannedAtLongitude = null);

        ItemTrackingHistory GetItemLastScan(string orgId, Guid itemId);

        /// <summary>
        /// isBleScanOnlyFilter defaults to false, so callers that omit it get no BLE-only filter.
        /// </summary>
        List<ItemTrackingHistory> GetLastScanForAllItems(string orgId, bool isBleScanOnlyFilter = false);

        /// <summary>
        /// scanTypes defaults to null and is a list of ints rather than TrackingSourceType values.
        /// </summary>
        List<ItemTrackingHistory> GetLastScansForItems(string orgId, IEnumerable<Guid> itemIds, List<int> scanTypes = null);

        /// <summary>
        /// minLocationDiffMeters defaults to 50 and scansOnly to false, the same defaults as
        /// GetItemScanHistoryForMultipleItems.
        /// </summary>
        [TWExport]
        List<ItemTrackingHistoryView> GetItemScanHistory(Principal p, Guid itemId, double minLocationDiffMeters = 50, bool scansOnly = false);

        List<BleTagDto> GetBleTags(string orgId, List<Guid> itemIds);

        [TWExport]
        List<BleTagDto> GetLinkedTagsByOrg(Principal p);

        List<BleTagDto> GetBleTagsByOrg(string orgID);

        [TWExport]
        BleTagDto GetBleTagByItem(Principal p, Guid itemId);

        [TWExport]
        BleTagDto GetBleTag(Principal p, Guid tagId);

        [TWExport]
        BleTagDto GetBleTagByUniqueId(Principal principal, string uniqueId);

        [TWExport]
        BleTagDto GetBleTagByMacAddress(string bleTagMacAddress);

        [TWExport]
        void SaveBleTag(Principal p, BleTagDto tag, bool setItemId = true);

        [TWExport]
        void DeleteBleTags(Principal p, List<Guid> bleTagIds);

        [TWExport]
        void RestoreBleTags(Principal p, List<Guid> bleTagIds);

        /// <summary>
        /// The body arrives as an unparsed string with BasicAuth; TWExport here gets explicit
        /// arguments, unlike most members.
        /// </summary>
        [TWExport("Ingest", false, false, true, true, true)]
        void ProcessIngicsGatewayPost(BasicAuth basicAuth, string body);

        /// <summary>
        /// IDigitalMatterService provides IsValidRequest for BasicAuth and parsing of a string body
        /// into BleEvent values for this kind of input.
        /// </summary>
        [TWExport("DMData", false, false, true, true, true)]
        void ProcessDigitalMatterConnectorPost(BasicAuth basicAuth, string body);

        [TWExport]
        void AddNewBleTags(Principal p, List<UnmappedBleTagDto> tags);

        void SaveUnmappedBleTag(Principal p, UnmappedBleTagDto tag);

        void DeleteUnmappedBleTag(Principal p, UnmappedBleTagDto tag);

        [TWExport]
        UnmappedBleTagDto GetUnmappedBleTagByMacAddress(Principal p, string macAddress);

        [TWExport]
        List<UnmappedBleTagDto> GetUnmappedBleTagsByOrg(Principal p);

        [TWExport]
        bool CheckMacAddressExist(Principal principal, Guid bleTagId, string macAddress);

        [TWExport]
        bool IsDeletedMacAddress(Principal principal, string macAddress);

        /// <summary>
        /// One identifier string plus the byMacAddress flag covers both lookups;
        /// CheckMacAddressExist takes the MAC address alone.
        /// </summary>
        [TWExport]
        bool CheckTagExists(Principal principal, Guid bleTagId, string tagIdentifier, bool byMacAddress);

        [TWExport]
        bool IsTagDeleted(Principal principal, string tagIdentifier, bool byMacAddress);

        [TWExport]
        void UpdateBleTagBatteryInfo(Principal p, List<TagBatteryUpdate> updates);

        /// <summary>
        /// updates defaults to null, so a wireless scan can be saved without battery updates.
        /// </summary>
        [TWExport]
        void SaveMobileWirelessScan(
                    Principal p,
            string orgId,
            List<Guid> itemIds,
            Guid scannedAt,
            DateTimeOffset scannedOn,
            List<TagBatteryUpdate> updates = null);

        [TWExport]
        void SaveMobileLocationScan(
                    Principal p,
                    string orgId,
                    Guid scannedAt,
                    DateTimeOffset scannedOn,
                    List<BleTagDto> scannedTags);

        [TWExport]
        List<ItemTrackingHistory> GetAllItemScanHistoryByUserAndScanType(Principal p, List<string> scanTypes = null);

        [TWExport]
        List<ItemTrackingHistory> GetUserScanHistory(Principal p, List<TrackingSourceType> trackingSources);

        [TWExport]
        List<Guid> GetAllWirelessTagItemIDs(Principal p);

        [TWExport]
        List<TagModelDto> GetKnownWirelessTags(Principal p);

        List<ItemTrackingHistoryView> GetItemScanHistoryForMultipleItems(string orgid, List<Guid> itemIDs, double minLocationDiffMeters = 50, bool scansOnly = false, List<TrackingSourceType> scanTypes = null);
    }
}
