/*
 * Implements ITrackingService by forwarding each call to a remote service; no tracking work is
 * done locally. Every method follows the same steps: it gets a content object from GetContents,
 * adds each argument with AppendContent under the key nameof gives for its parameter, and passes
 * an endpoint name string plus that content to SendRequest. The generic SendRequest overload reads
 * a typed result back; the plain one is used when the method returns void. The class declares no
 * fields of its own; its only setup is passing the URL and token to ApiClientBase and setting
 * ServiceName. Several Obsolete methods identify the organisation by a raw org id string, while
 * every non-obsolete method except GetBleTagByMacAddress sends a Principal.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Tracking.Contracts;
    using GARMEVIO.Users.Client;


    /// <summary>
    /// Every method is a thin forwarder: arguments are neither checked nor changed before sending,
    /// and results are returned exactly as SendRequest gives them.
    /// </summary>
    public class TrackingServiceRemote : ApiClientBase, ITrackingService
    {
        /// <summary>
        /// The URL and token go straight to ApiClientBase, with no check here.
        /// </summary>
        public TrackingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // ServiceName is set once here and never changed by this class, while the urlMethod
            // string passed to SendRequest varies from call to call.
            ServiceName = "TrackingService";
        }

        [Obsolete]
        public void SaveScanHistory(string orgId, Guid itemId, DateTimeOffset scannedOn, TrackingSourceType sourceType, Guid? scannedBy, Guid? scannedAt, Guid? transactionReference, double? scannedAtLatitude, double? scannedAtLongitude)
        {
            // AppendContent is called for all nine arguments, the nullable Guid and double ones
            // included, with no null check here; whatever happens to a null value is decided
            // inside AppendContent.
            var content = GetContents();
            // Keys come from nameof, so the field name sent is the parameter name exactly as
            // spelled; renaming a parameter renames the field on the request even though
            // positional callers still compile unchanged.
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(itemId), itemId);
            AppendContent(content, nameof(scannedOn), scannedOn);
            AppendContent(content, nameof(sourceType), sourceType);
            AppendContent(content, nameof(scannedBy), scannedBy);
            AppendContent(content, nameof(scannedAt), scannedAt);
            AppendContent(content, nameof(transactionReference), transactionReference);
            AppendContent(content, nameof(scannedAtLatitude), scannedAtLatitude);
            AppendContent(content, nameof(scannedAtLongitude), scannedAtLongitude);
            // The endpoint name is a string literal rather than nameof, so renaming the method
            // leaves the request name unchanged; the same holds for every method in this class.
            var urlMethod = "SaveScanHistory";
            // The non-generic SendRequest is used because the method returns void, so nothing from
            // the response is read back.
            SendRequest(urlMethod, content);
        }

        [Obsolete]
        public ItemTrackingHistory GetItemLastScan(string orgId, Guid itemId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(itemId), itemId);
            var urlMethod = "GetItemLastScan";
            // The ItemTrackingHistory from the generic overload is handed to the caller unchanged,
            // with no null or empty check.
            var result = SendRequest<ItemTrackingHistory>(urlMethod, content);
            return result;
        }

        [Obsolete]
        public List<ItemTrackingHistory> GetLastScanForAllItems(string orgId, bool isBleScanOnlyFilter)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(isBleScanOnlyFilter), isBleScanOnlyFilter);
            var urlMethod = "GetLastScanForAllItems";
            var result = SendRequest<List<ItemTrackingHistory>>(urlMethod, content);
            return result;
        }

        [Obsolete]
        public List<ItemTrackingHistory> GetLastScansForItems(string orgId, IEnumerable<Guid> itemIds, List<int> scanTypes)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(itemIds), itemIds);
            // scanTypes is a list of int here, whereas GetAllItemScanHistoryByUserAndScanType
            // sends strings and GetUserScanHistory sends TrackingSourceType values, so a caller
            // moving between these methods must convert scan types to each shape.
            AppendContent(content, nameof(scanTypes), scanTypes);
            var urlMethod = "GetLastScansForItems";
            var result = SendRequest<List<ItemTrackingHistory>>(urlMethod, content);
            return result;
        }

        public List<ItemTrackingHistoryView> GetItemScanHistory(Principal p, Guid itemId, double minLocationDiffMeters, bool scansOnly)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(itemId), itemId);
            // minLocationDiffMeters and scansOnly are only forwarded; no filtering by distance or
            // scan kind happens in this client.
            AppendContent(content, nameof(minLocationDiffMeters), minLocationDiffMeters);
            AppendContent(content, nameof(scansOnly), scansOnly);
            var urlMethod = "GetItemScanHistory";
            var result = SendRequest<List<ItemTrackingHistoryView>>(urlMethod, content);
            return result;
        }

        [Obsolete]
        public List<BleTagDto> GetBleTags(string orgId, List<Guid> itemIds)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(itemIds), itemIds);
            var urlMethod = "GetBleTags";
            var result = SendRequest<List<BleTagDto>>(urlMethod, content);
            return result;
        }

        public List<BleTagDto> GetLinkedTagsByOrg(Principal p)
        {
            var content = GetContents();
            // Only the Principal is sent; no org id travels separately, unlike the Obsolete
            // GetBleTagsByOrg below, which sends an org id string.
            AppendContent(content, nameof(p), p);
            var urlMethod = "GetLinkedTagsByOrg";
            var result = SendRequest<List<BleTagDto>>(urlMethod, content);
            return result;
        }

        [Obsolete]
        public List<BleTagDto> GetBleTagsByOrg(string orgID)
        {
            var content = GetContents();
            // nameof yields the key orgID with this casing, not orgId as in the other Obsolete
            // methods; renaming the parameter to match would change the field name sent.
            AppendContent(content, nameof(orgID), orgID);
            var urlMethod = "GetBleTagsByOrg";
            var result = SendRequest<List<BleTagDto>>(urlMethod, content);
            return result;
        }

        public BleTagDto GetBleTagByItem(Principal p, Guid itemId)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(itemId), itemId);
            var urlMethod = "GetBleTagByItem";
            var result = SendRequest<BleTagDto>(urlMethod, content);
            return result;
        }

        public BleTagDto GetBleTag(Principal p, Guid tagId)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(tagId), tagId);
            var urlMethod = "GetBleTag";
            var result = SendRequest<BleTagDto>(urlMethod, content);
            return result;
        }

        public BleTagDto GetBleTagByUniqueId(Principal principal, string uniqueId)
        {
            var content = GetContents();
            // The key here is principal rather than p because nameof follows the parameter name;
            // the four existence checks further down do the same.
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(uniqueId), uniqueId);
            var urlMethod = "GetBleTagByUniqueId";
            var result = SendRequest<BleTagDto>(urlMethod, content);
            return result;
        }

        public BleTagDto GetBleTagByMacAddress(string bleTagMacAddress)
        {
            var content = GetContents();
            // The only request in this class that carries no Principal, org id or BasicAuth, just
            // the MAC address.
            AppendContent(content, nameof(bleTagMacAddress), bleTagMacAddress);
            var urlMethod = "GetBleTagByMacAddress";
            var result = SendRequest<BleTagDto>(urlMethod, content);
            return result;
        }

        public void SaveBleTag(Principal p, BleTagDto tag, bool setItemId)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(tag), tag);
            // setItemId is sent as its own flag next to the tag; this method does not touch the
            // tag's item id itself.
            AppendContent(content, nameof(setItemId), setItemId);
            var urlMethod = "SaveBleTag";
            SendRequest(urlMethod, content);
        }

        public void DeleteBleTags(Principal p, List<Guid> bleTagIds)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(bleTagIds), bleTagIds);
            var urlMethod = "DeleteBleTags";
            SendRequest(urlMethod, content);
        }

        public void RestoreBleTags(Principal p, List<Guid> bleTagIds)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(bleTagIds), bleTagIds);
            // The content is built exactly as in DeleteBleTags, so this string is the only
            // difference between the two requests; a copied endpoint name would turn a restore
            // into a delete.
            var urlMethod = "RestoreBleTags";
            SendRequest(urlMethod, content);
        }

        [Obsolete]
        public void ProcessIngicsGatewayPost(BasicAuth basicAuth, string body)
        {
            var content = GetContents();
            AppendContent(content, nameof(basicAuth), basicAuth);
            // The body string is forwarded raw, without parsing or size checks.
            AppendContent(content, nameof(body), body);
            // The endpoint name here is Ingest, not the method name, so request and method names
            // can't be assumed to match.
            var urlMethod = "Ingest";
            // The only calls here sent with includeAuthToken false, so this request goes out without the
            // client's auth token; the BasicAuth value travels as an ordinary request field
            // instead.
            SendRequest(urlMethod, content, includeAuthToken: false);
        }

        [Obsolete]
        public void ProcessDigitalMatterConnectorPost(BasicAuth basicAuth, string body)
        {
            var content = GetContents();
            AppendContent(content, nameof(basicAuth), basicAuth);
            AppendContent(content, nameof(body), body);
            // DMData likewise bears no relation to the method name; the request has the same shape
            // as the Ingest one above, BasicAuth plus a raw body string.
            var urlMethod = "DMData";
            SendRequest(urlMethod, content, includeAuthToken: false);
        }

        public void AddNewBleTags(Principal p, List<UnmappedBleTagDto> tags)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            // The whole list goes in one request, whereas the Obsolete SaveUnmappedBleTag below
            // sends one UnmappedBleTagDto per call.
            AppendContent(content, nameof(tags), tags);
            var urlMethod = "AddNewBleTags";
            SendRequest(urlMethod, content);
        }

        [Obsolete]
        public void SaveUnmappedBleTag(Principal p, UnmappedBleTagDto tag)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(tag), tag);
            var urlMethod = "SaveUnmappedBleTag";
            SendRequest(urlMethod, content);
        }

        [Obsolete]
        public void DeleteUnmappedBleTag(Principal p, UnmappedBleTagDto tag)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            // The whole UnmappedBleTagDto is sent for deletion, not just an identifier.
            AppendContent(content, nameof(tag), tag);
            var urlMethod = "DeleteUnmappedBleTag";
            SendRequest(urlMethod, content);
        }

        public UnmappedBleTagDto GetUnmappedBleTagByMacAddress(Principal p, string macAddress)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(macAddress), macAddress);
            var urlMethod = "GetUnmappedBleTagByMacAddress";
            var result = SendRequest<UnmappedBleTagDto>(urlMethod, content);
            return result;
        }

        public List<UnmappedBleTagDto> GetUnmappedBleTagsByOrg(Principal p)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            var urlMethod = "GetUnmappedBleTagsByOrg";
            var result = SendRequest<List<UnmappedBleTagDto>>(urlMethod, content);
            return result;
        }

        public bool CheckMacAddressExist(Principal principal, Guid bleTagId, string macAddress)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            // bleTagId travels alongside the MAC address here, while IsDeletedMacAddress below
            // sends only the MAC address.
            AppendContent(content, nameof(bleTagId), bleTagId);
            AppendContent(content, nameof(macAddress), macAddress);
            var urlMethod = "CheckMacAddressExist";
            var result = SendRequest<bool>(urlMethod, content);
            return result;
        }

        public bool IsDeletedMacAddress(Principal principal, string macAddress)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(macAddress), macAddress);
            var urlMethod = "IsDeletedMacAddress";
            var result = SendRequest<bool>(urlMethod, content);
            return result;
        }

        public bool CheckTagExists(Principal principal, Guid bleTagId, string tagIdentifier, bool byMacAddress)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(bleTagId), bleTagId);
            AppendContent(content, nameof(tagIdentifier), tagIdentifier);
            // byMacAddress is forwarded as a separate field next to tagIdentifier; this client
            // does not check the identifier's format against the flag.
            AppendContent(content, nameof(byMacAddress), byMacAddress);
            var urlMethod = "CheckTagExists";
            var result = SendRequest<bool>(urlMethod, content);
            return result;
        }

        public bool IsTagDeleted(Principal principal, string tagIdentifier, bool byMacAddress)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(tagIdentifier), tagIdentifier);
            AppendContent(content, nameof(byMacAddress), byMacAddress);
            var urlMethod = "IsTagDeleted";
            var result = SendRequest<bool>(urlMethod, content);
            return result;
        }

        public void UpdateBleTagBatteryInfo(Principal p, List<TagBatteryUpdate> updates)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            // The same TagBatteryUpdate list type is also sent by SaveMobileWirelessScan, together
            // with scan data.
            AppendContent(content, nameof(updates), updates);
            var urlMethod = "UpdateBleTagBatteryInfo";
            SendRequest(urlMethod, content);
        }

        public void SaveMobileWirelessScan(Principal p, string orgId, List<Guid> itemIds, Guid scannedAt, DateTimeOffset scannedOn, List<TagBatteryUpdate> updates)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            // orgId is sent in addition to the Principal, so both reach the server in the same
            // request.
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(itemIds), itemIds);
            AppendContent(content, nameof(scannedAt), scannedAt);
            AppendContent(content, nameof(scannedOn), scannedOn);
            // Item ids, scan location, scan time and battery updates all go in one request rather
            // than separate calls.
            AppendContent(content, nameof(updates), updates);
            var urlMethod = "SaveMobileWirelessScan";
            SendRequest(urlMethod, content);
        }

        public void SaveMobileLocationScan(Principal p, string orgId, Guid scannedAt, DateTimeOffset scannedOn, List<BleTagDto> scannedTags)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(scannedAt), scannedAt);
            AppendContent(content, nameof(scannedOn), scannedOn);
            // Unlike SaveMobileWirelessScan, this sends full BleTagDto objects rather than item
            // ids and battery updates.
            AppendContent(content, nameof(scannedTags), scannedTags);
            var urlMethod = "SaveMobileLocationScan";
            SendRequest(urlMethod, content);
        }

        public List<ItemTrackingHistory> GetAllItemScanHistoryByUserAndScanType(Principal p, List<string> scanTypes)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(scanTypes), scanTypes);
            var urlMethod = "GetAllItemScanHistoryByUserAndScanType";
            var result = SendRequest<List<ItemTrackingHistory>>(urlMethod, content);
            return result;
        }

        public List<ItemTrackingHistory> GetUserScanHistory(Principal p, List<TrackingSourceType> trackingSources)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(trackingSources), trackingSources);
            var urlMethod = "GetUserScanHistory";
            var result = SendRequest<List<ItemTrackingHistory>>(urlMethod, content);
            return result;
        }

        public List<Guid> GetAllWirelessTagItemIDs(Principal p)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            var urlMethod = "GetAllWirelessTagItemIDs";
            var result = SendRequest<List<Guid>>(urlMethod, content);
            return result;
        }

        public List<TagModelDto> GetKnownWirelessTags(Principal p)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            var urlMethod = "GetKnownWirelessTags";
            var result = SendRequest<List<TagModelDto>>(urlMethod, content);
            return result;
        }

        [Obsolete]
        public List<ItemTrackingHistoryView> GetItemScanHistoryForMultipleItems(string orgid, List<Guid> itemIDs, double minLocationDiffMeters, bool scansOnly, List<TrackingSourceType> scanTypes)
        {
            var content = GetContents();
            // Because the keys come from nameof, orgid and itemIDs are sent with this casing,
            // unlike orgId and itemIds elsewhere.
            AppendContent(content, nameof(orgid), orgid);
            AppendContent(content, nameof(itemIDs), itemIDs);
            AppendContent(content, nameof(minLocationDiffMeters), minLocationDiffMeters);
            AppendContent(content, nameof(scansOnly), scansOnly);
            // scanTypes here is a list of TrackingSourceType, not the int list that
            // GetLastScansForItems sends.
            AppendContent(content, nameof(scanTypes), scanTypes);
            var urlMethod = "GetItemScanHistoryForMultipleItems";
            var result = SendRequest<List<ItemTrackingHistoryView>>(urlMethod, content);
            return result;
        }
    }
}
