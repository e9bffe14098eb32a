/*
 * Client-side proxy for the BLE gateway service. Each public method follows the same steps: it
 * starts a contents object with GetContents, appends each argument under a fixed string key, names
 * the remote operation with a string literal, and hands both to the inherited SendRequest. Methods
 * that return a value read the reply with the generic SendRequest<T>. Void methods use the
 * non-generic form and read nothing back. No state is held here beyond the ServiceName set in the
 * constructor, which every call shares through ApiClientBase. Calls are independent of one another
 * and need no particular order.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Logging;
using GARMEVIO.Users.Client;
using GARMEVIO.Tracking.Contracts;
using System.Collections;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Every member follows the same GetContents, AppendContent, SendRequest sequence, whether or
    /// not it is marked Obsolete, and every call passes true as the final argument. Keys and
    /// operation names are string literals, so renaming a C# parameter or method leaves the sent
    /// names unchanged, while editing a literal changes what is sent.
    /// </summary>
    public class BleGatewayServiceRemote : ApiClientBase, IBleGatewayService
    {
        /// <summary>
        /// apiUrl and authToken go straight to the ApiClientBase constructor. That constructor runs
        /// before this body does, so ServiceName is set only after the base constructor has
        /// finished and is in place for every later call.
        /// </summary>
        public BleGatewayServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "BleGatewayService";
        }

        /// <summary>
        /// Marked Obsolete, so the compiler warns wherever it is called. The raw body string is
        /// sent unparsed under key "body", and the reply is read as IEnumerable&lt;BleEvent&gt;, so
        /// any parsing happens on the remote side rather than here.
        /// </summary>
        [Obsolete]
        public IEnumerable<BleEvent> ParseIngicsRequestBody(string body)
        {
            var contents = GetContents();
            AppendContent(contents, "body", body);
            string methodName = "ParseIngicsRequestBody";
            var response = SendRequest<IEnumerable<BleEvent>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The BasicAuth object itself is appended as content. The bool result comes from the reply
        /// and is not computed locally.
        /// </summary>
        [Obsolete]
        public bool IsValidRequest(BasicAuth basicAuth)
        {
            var contents = GetContents();
            AppendContent(contents, "basicAuth", basicAuth);
            string methodName = "IsValidRequest";
            var response = SendRequest<bool>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Both arguments are appended under keys matching the parameter names, orgId first and
        /// then bleGateway. As a void operation it uses the non-generic SendRequest, so no reply
        /// value is read.
        /// </summary>
        [Obsolete]
        public void SaveGateway(string orgId, BleGatewayDto bleGateway)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "bleGateway", bleGateway);
            string methodName = "SaveGateway";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// top is nullable and is handed to AppendContent as given, so a null value is not replaced
        /// by a default here and no range check is applied.
        /// </summary>
        [Obsolete]
        public List<BleGatewayDto> GetAllGateways(int? top)
        {
            var contents = GetContents();
            AppendContent(contents, "top", top);
            string methodName = "GetAllGateways";
            var response = SendRequest<List<BleGatewayDto>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public BleGatewayDto GetGateway(Guid id)
        {
            var contents = GetContents();
            AppendContent(contents, "id", id);
            string methodName = "GetGateway";
            var response = SendRequest<BleGatewayDto>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The MAC address string is sent exactly as passed, with no change to its case or
        /// separators in this client.
        /// </summary>
        [Obsolete]
        public BleGatewayDto GetBleGatewayByMacAddress(string macAddress)
        {
            var contents = GetContents();
            AppendContent(contents, "macAddress", macAddress);
            string methodName = "GetBleGatewayByMacAddress";
            var response = SendRequest<BleGatewayDto>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Same request shape as GetAllGateways, with key "top", but the reply is read as a list of
        /// BleTagView.
        /// </summary>
        [Obsolete]
        public List<BleTagView> GetAllTags(int? top)
        {
            var contents = GetContents();
            AppendContent(contents, "top", top);
            string methodName = "GetAllTags";
            var response = SendRequest<List<BleTagView>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// This overload and the Obsolete one taking a string orgId both send the operation name
        /// "GetAllTagsByOrgId". They differ only in appending key "p" with a Principal instead of
        /// key "orgId" with a string.
        /// </summary>
        public List<BleTagView> GetAllTagsByOrgId(Principal p, bool incDeleted)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "incDeleted", incDeleted);
            string methodName = "GetAllTagsByOrgId";
            var response = SendRequest<List<BleTagView>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The Principal goes under "p" and the item Guid under "itemId". The reply is read as
        /// ToolInfoBleTag entries rather than the BleTagView used by the tag listing methods.
        /// </summary>
        public List<ToolInfoBleTag> GetBleTags(Principal p, Guid itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "itemId", itemId);
            string methodName = "GetBleTags";
            var response = SendRequest<List<ToolInfoBleTag>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public List<BleTagView> GetAllTagsByOrgId(string orgId, bool incDeleted)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "incDeleted", incDeleted);
            string methodName = "GetAllTagsByOrgId";
            var response = SendRequest<List<BleTagView>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// This overload shares the operation name "GetAllGatewaysByOrg" with the Obsolete string
        /// overload below, and sends key "p" where that one sends "orgId".
        /// </summary>
        public List<BleGatewayDto> GetAllGatewaysByOrg(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = "GetAllGatewaysByOrg";
            var response = SendRequest<List<BleGatewayDto>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public List<BleGatewayDto> GetAllGatewaysByOrg(string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            string methodName = "GetAllGatewaysByOrg";
            var response = SendRequest<List<BleGatewayDto>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public BleTagDto GetTag(Guid tagId)
        {
            var contents = GetContents();
            AppendContent(contents, "tagId", tagId);
            string methodName = "GetTag";
            var response = SendRequest<BleTagDto>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// orgId is appended before itemId, and the reply is read as a single BleTagDto.
        /// </summary>
        [Obsolete]
        public BleTagDto GetTagByItemId(string orgId, Guid itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            string methodName = "GetTagByItemId";
            var response = SendRequest<BleTagDto>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public void SaveTag(BleTagDto tag)
        {
            var contents = GetContents();
            AppendContent(contents, "tag", tag);
            string methodName = "SaveTag";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// itemId is nullable and is handed to AppendContent as given, with no null check here. A
        /// call with a null itemId still sends all three keys.
        /// </summary>
        [Obsolete]
        public void UpdateTagItemId(string orgId, Guid tagId, Guid? itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "tagId", tagId);
            AppendContent(contents, "itemId", itemId);
            string methodName = "UpdateTagItemId";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// The whole list of ids goes under one key, "eventIds", so a single request carries every
        /// id. An empty list is not rejected locally.
        /// </summary>
        [Obsolete]
        public List<BleEvent> GetBleEvents(List<Guid> eventIds)
        {
            var contents = GetContents();
            AppendContent(contents, "eventIds", eventIds);
            string methodName = "GetBleEvents";
            var response = SendRequest<List<BleEvent>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public void SaveBleEvent(BleEvent bleEvent)
        {
            var contents = GetContents();
            AppendContent(contents, "bleEvent", bleEvent);
            string methodName = "SaveBleEvent";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// scannedBy is nullable and, like orgId, is appended without any check.
        /// </summary>
        [Obsolete]
        public void ProcessBleEvent(BleEvent bleEvent, string orgId, Guid? scannedBy)
        {
            var contents = GetContents();
            AppendContent(contents, "bleEvent", bleEvent);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "scannedBy", scannedBy);
            string methodName = "ProcessBleEvent";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// Takes a BleGatewayUpdateDto rather than the BleGatewayDto used by the Obsolete
        /// SaveGateway, and identifies the caller by Principal under key "p".
        /// </summary>
        public void SaveBleGateway(Principal p, BleGatewayUpdateDto bleGateway)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "bleGateway", bleGateway);
            string methodName = "SaveBleGateway";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// Sends whole BleGatewayDto objects in one request under key "bleGateways", whereas the
        /// Obsolete DeleteBleGateway below sends one Guid.
        /// </summary>
        public void DeleteBleGateways(Principal p, List<BleGatewayDto> bleGateways)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "bleGateways", bleGateways);
            string methodName = "DeleteBleGateways";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// The key "BleGatewayId" begins with a capital B, copied from the parameter name. It
        /// differs in case from the camel-case keys elsewhere, and editing the literal changes the
        /// key that is sent.
        /// </summary>
        [Obsolete]
        public void DeleteBleGateway(Principal p, Guid BleGatewayId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "BleGatewayId", BleGatewayId);
            string methodName = "DeleteBleGateway";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// The bool answer comes from the reply. Only the Principal and the item Guid are sent.
        /// </summary>
        public bool IsGpsAvailable(Principal p, Guid itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "itemId", itemId);
            string methodName = "IsGpsAvailable";
            var response = SendRequest<bool>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The timestamp and the limit are forwarded unchecked, so a zero or negative limit is not
        /// rejected here. GetInBounds below builds the identical request with a different operation
        /// name and reply type.
        /// </summary>
        [Obsolete]
        public List<OutOfBoundsEvent> GetOutOfBounds(DateTimeOffset lastProcessedRecordTimestamp, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "lastProcessedRecordTimestamp", lastProcessedRecordTimestamp);
            AppendContent(contents, "limit", limit);
            string methodName = "GetOutOfBounds";
            var response = SendRequest<List<OutOfBoundsEvent>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public List<InBoundsEvent> GetInBounds(DateTimeOffset lastProcessedRecordTimestamp, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "lastProcessedRecordTimestamp", lastProcessedRecordTimestamp);
            AppendContent(contents, "limit", limit);
            string methodName = "GetInBounds";
            var response = SendRequest<List<InBoundsEvent>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// orgId is appended after bleEvent, followed by the log argument, under keys matching the
        /// parameter names. Nothing is read back.
        /// </summary>
        [Obsolete]
        public void AutoTransferItemsEnteredIntoLocation(BleEvent bleEvent, string orgId, ILog log)
        {
            var contents = GetContents();
            AppendContent(contents, "bleEvent", bleEvent);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "log", log);
            string methodName = "AutoTransferItemsEnteredIntoLocation";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// This method and the two GetNoOf methods after it append no keys at all, so the request
        /// carries only the operation name, and each reply is read as a string-to-int dictionary.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> GetNoOfWirelessGateways()
        {
            var contents = GetContents();
            string methodName = "GetNoOfWirelessGateways";
            var response = SendRequest<Dictionary<string, int>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public Dictionary<string, int> GetNoOfWirelessTags()
        {
            var contents = GetContents();
            string methodName = "GetNoOfWirelessTags";
            var response = SendRequest<Dictionary<string, int>>(methodName, contents, true);
            return response;
        }
        [Obsolete]
        public Dictionary<string, int> GetNoOfGPSTags()
        {
            var contents = GetContents();
            string methodName = "GetNoOfGPSTags";
            var response = SendRequest<Dictionary<string, int>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The whole list of battery events is sent in one request under key "batteryEvents".
        /// </summary>
        [Obsolete]
        public void UpdateGatewayBatteryReadings(List<BleBatteryEvent> batteryEvents)
        {
            var contents = GetContents();
            AppendContent(contents, "batteryEvents", batteryEvents);
            string methodName = "UpdateGatewayBatteryReadings";
            SendRequest(methodName, contents, true);
        }
        /// <summary>
        /// Only the Principal is sent, and the reply is read as a list of GatewayModelDto.
        /// </summary>
        public List<GatewayModelDto> GetKnownGateways(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            string methodName = "GetKnownGateways";
            var response = SendRequest<List<GatewayModelDto>>(methodName, contents, true);
            return response;
        }
    }

}
