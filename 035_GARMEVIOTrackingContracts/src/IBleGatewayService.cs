/*
 * Declares the gateway and tag operations: turning a request body into BleEvent objects, checking
 * request credentials, storing and processing events, and managing gateways and tags. It also
 * reads in-bounds and out-of-bounds events and counts, and applies battery readings. Several
 * lookups come in pairs, one taking a Principal and one an explicit orgId string. Only some
 * members carry TWExport alongside the interface itself.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Logging;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Tracking.Contracts
{
    /// <summary>
    /// Use this service to save and parse ble data from Ingics
    /// </summary>
    [TWExport]
    public interface IBleGatewayService
    {
        IEnumerable<BleEvent> ParseIngicsRequestBody(string body);
        bool IsValidRequest(BasicAuth basicAuth);
        void SaveGateway(string orgId, BleGatewayDto bleGateway);
        /// <summary>
        /// top defaults to null; C# bakes default argument values into each caller at compile time,
        /// so a changed default takes effect only once callers are rebuilt.
        /// </summary>
        List<BleGatewayDto> GetAllGateways(int? top = null);
        BleGatewayDto GetGateway(Guid id);
        BleGatewayDto GetBleGatewayByMacAddress(string macAddress);
        List<BleTagView> GetAllTags(int? top = null);
        [TWExport]
        List<BleTagView> GetAllTagsByOrgId(Principal p, bool incDeleted = false);
        [TWExport]
        List<ToolInfoBleTag> GetBleTags(Principal p, Guid itemId);
        List<BleTagView> GetAllTagsByOrgId(string orgId, bool incDeleted = false);
        [TWExport]
        List<BleGatewayDto> GetAllGatewaysByOrg(Principal p);
        List<BleGatewayDto> GetAllGatewaysByOrg(string orgId);
        BleTagDto GetTag(Guid tagId);
        BleTagDto GetTagByItemId(string orgId, Guid itemId);
        void SaveTag(BleTagDto tag);
        void UpdateTagItemId(string orgId, Guid tagId, Guid? itemId);
        List<BleEvent> GetBleEvents(List<Guid> eventIds);
        void SaveBleEvent(BleEvent bleEvent);
        /// <summary>
        /// The org id is passed separately from the event's own OrgId field, here and in
        /// AutoTransferItemsEnteredIntoLocation.
        /// </summary>
        void ProcessBleEvent(BleEvent bleEvent, string orgId, Guid? scannedBy = null);
        [TWExport]
        void SaveBleGateway(Principal p, BleGatewayUpdateDto bleGateway);
        [TWExport]
        void DeleteBleGateways(Principal p, List<BleGatewayDto> bleGateways);
        void DeleteBleGateway(Principal p, Guid BleGatewayId);

        [TWExport]
        bool IsGpsAvailable(Principal p, Guid itemId);

        /// <summary>
        /// Both bounds queries take a last processed timestamp and a row limit.
        /// </summary>
        List<OutOfBoundsEvent> GetOutOfBounds(DateTimeOffset lastProcessedRecordTimestamp, int limit);

        List<InBoundsEvent> GetInBounds(DateTimeOffset lastProcessedRecordTimestamp, int limit);
        void AutoTransferItemsEnteredIntoLocation(BleEvent bleEvent, string orgId, ILog log = null);
        Dictionary<string, int> GetNoOfWirelessGateways();
        Dictionary<string, int> GetNoOfWirelessTags();
        Dictionary<string, int> GetNoOfGPSTags();
        void UpdateGatewayBatteryReadings(List<BleBatteryEvent> batteryEvents);
        [TWExport]
        List<GatewayModelDto> GetKnownGateways(Principal p);
    }
}
