/*
 * Forwards inventory key lookups for an organization to the remote InvKeysService, one request per
 * call. Each method gets a new contents object from GetContents and adds its arguments under
 * literal string keys with AppendContent. It then passes a remote method name and true to the
 * inherited SendRequest and returns what SendRequest<T> yields, or nothing for SetRootAsOwner. The
 * class declares no fields of its own, so only ServiceName, set in the constructor, and whatever
 * the base class keeps carry from one call to the next.
 */
using Ninject;
using System;
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class InvKeysServiceRemote : ApiClientBase, IInvKeysService
    {
        public InvKeysServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // The base constructor has already run with the URL and token, and this assignment
            // comes before any request method can be called, so every call on the instance sees
            // this service name.
            ServiceName = "InvKeysService";
        }

        [Obsolete]
        public List<InventoryKey> Get(string orgId, List<Guid> keyIds)
        {
            // The list overload sends the remote name Get, while the single-id and hash overloads
            // send GetById and GetByHash. The remote name chosen in each body, not the C#
            // overload, decides which lookup is requested.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The whole list goes in under one key, keyIds; there is no check for null or empty
            // here.
            AppendContent(contents, "keyIds", keyIds);
            string method = "Get";
            List<InventoryKey> response = SendRequest<List<InventoryKey>>(method, contents, true);
            return response;
        }
        public InventoryKey Get(string orgId, Guid inventoryKeyId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The key string inventoryKeyId differs from the keyIds used by the list overload, so
            // the two requests carry different argument names as well as different method names.
            AppendContent(contents, "inventoryKeyId", inventoryKeyId);
            string method = "GetById";
            InventoryKey response = SendRequest<InventoryKey>(method, contents, true);
            return response;
        }
        public InventoryKey Get(string orgId, string invKeyHash)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "invKeyHash", invKeyHash);
            string method = "GetByHash";
            InventoryKey response = SendRequest<InventoryKey>(method, contents, true);
            return response;
        }
        public Guid GetKeyId(string orgId, InventoryKey key)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The full InventoryKey object is appended as one value under key, not as its parts.
            AppendContent(contents, "key", key);
            // This overload sends GetKeyIdByKey, while the hash overload below sends GetKeyId, so
            // the two GetKeyId overloads reach different remote methods.
            string method = "GetKeyIdByKey";
            Guid response = SendRequest<Guid>(method, contents, true);
            return response;
        }
        [Obsolete]
        public Guid GetKeyId(string orgId, string hash)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "hash", hash);
            string method = "GetKeyId";
            Guid response = SendRequest<Guid>(method, contents, true);
            return response;
        }
        [Obsolete]
        public List<Guid> GetAllKeyIds(string orgId, string hash)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "hash", hash);
            // All four GetAllKeyIds overloads send this same remote name. They differ only in the
            // content key and value appended: hash, key, itemId or itemIds. Changing one of those
            // key strings changes which argument the request names.
            string method = "GetAllKeyIds";
            List<Guid> response = SendRequest<List<Guid>>(method, contents, true);
            return response;
        }
        [Obsolete]
        public List<Guid> GetAllKeyIds(string orgId, InventoryKey key)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "key", key);
            string method = "GetAllKeyIds";
            List<Guid> response = SendRequest<List<Guid>>(method, contents, true);
            return response;
        }
        [Obsolete]
        public List<Guid> GetAllKeyIds(string orgId, Guid itemId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            string method = "GetAllKeyIds";
            List<Guid> response = SendRequest<List<Guid>>(method, contents, true);
            return response;
        }
        [Obsolete]
        public List<Guid> GetAllKeyIds(string orgId, List<Guid> itemIds)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // Unlike the single itemId overload above, the whole list goes under the plural key
            // itemIds.
            AppendContent(contents, "itemIds", itemIds);
            string method = "GetAllKeyIds";
            List<Guid> response = SendRequest<List<Guid>>(method, contents, true);
            return response;
        }
        [Obsolete]
        public string GetHash(string orgId, InventoryKey key)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "key", key);
            string method = "GetHash";
            string response = SendRequest<string>(method, contents, true);
            return response;
        }
        [Obsolete]
        public void SetRootAsOwner(Principal principal, string orgId)
        {
            var contents = GetContents();
            // Here the Principal is appended before orgId, the reverse of the order orgId-first
            // used by the other methods in this class.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "orgId", orgId);
            string method = "SetRootAsOwner";
            // The non-generic SendRequest is used because no result is read back; the method
            // returns when SendRequest does.
            SendRequest(method, contents, true);
        }
    }
}
