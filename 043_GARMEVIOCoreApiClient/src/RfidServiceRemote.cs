/*
 * Sends RFID requests to a remote service and returns what it answers. Each method creates a fresh
 * contents collection from the base class and adds each argument under a literal key. It then
 * names the remote operation with a string constant and passes both to the base class's
 * SendRequest. Methods that return a value use the generic SendRequest with the expected result
 * type. The only state the calls share is the service name set in the constructor.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using GARMEVIO.Stock.Contracts;

    public class RfidServiceRemote : ApiClientBase, IRfidService
    {
        public RfidServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // The constructor body runs after the base constructor, so ServiceName is set here
            // before any request method can run.
            ServiceName = "RfidService";
        }

        [Obsolete]
        public void SaveRfid(string rfid, string orgId, Guid itemId, Guid? stockpointId)
        {
            var contents = GetContents();
            AppendContent(contents, "rfid", rfid);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            // stockpointId is nullable and is appended whatever its value, so a null is handed to
            // AppendContent as well.
            AppendContent(contents, "stockpointId", stockpointId);
            const string method = "SaveRfid";
            SendRequest(method, contents);
        }

        [Obsolete]
        public Guid? GetItemIdByRfid(string rfid, string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "rfid", rfid);
            AppendContent(contents, "orgId", orgId);
            const string method = "GetItemIdByRfid";
            // The result type is Guid?, so a caller must allow for a null in place of an item id.
            var result = this.SendRequest<Guid?>(method, contents);
            return result;
        }

        [Obsolete]
        public string GetRfidByItemId(string orgId, Guid itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            const string method = "GetRfidByItemId";
            var result = this.SendRequest<string>(method, contents);
            return result;
        }
    }
}
