/*
 * Sends list lookups to the remote ListsService, one remote operation per method, each named like
 * the method. Most operations come in pairs of overloads. One overload identifies the caller with
 * a Principal under the key p, and an obsolete one uses an orgId string instead. Both overloads of
 * a pair call the same operation name and differ only in the keys they append. Typed replies come
 * back through SendRequest<T>, while the GetListItems and GetListLiteItems family calls
 * SendRequestReturnDataTable and returns a DataTable.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ListsServiceRemote : ApiClientBase, IListsService
    {
        #region Constructor

        public ListsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ListsService";
        }

        #endregion

        #region IListsService Methods

        /// <summary>
        /// Sends p, id and type to GetKvpById. The obsolete overload below calls the same operation
        /// but appends orgId where this one appends p.
        /// </summary>
        public KeyValue GetKvpById(Principal p, Guid id, ListTypes type)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "id", id);
            AppendContent(contents, "type", type);

            var result = SendRequest<KeyValue>("GetKvpById", contents, true);
            return result;
        }

        [Obsolete("Function is obsolete")]
        public KeyValue GetKvpById(string orgId, Guid id, ListTypes type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "id", id);
            AppendContent(contents, "type", type);

            var result = SendRequest<KeyValue>("GetKvpById", contents, true);
            return result;
        }

        /// <summary>
        /// query is appended exactly as passed, with no trimming, emptiness or null check in this
        /// method. The reply is returned as the KeyValue list the operation sends back.
        /// </summary>
        public List<KeyValue> GetKVPList(Principal p, string query, ListTypes type, Guid stockpointId, 
            InputSource inputSource)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "query", query);
            AppendContent(contents, "type", type);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "inputSource", inputSource);

            var result = SendRequest<List<KeyValue>>("GetKVPList", contents, true);
            return result;
        }

        /// <summary>
        /// Unlike the Principal overload above, this overload sends requestByEntityId and orgId and
        /// has no p key. Both overloads still call the same GetKVPList operation.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public List<KeyValue> GetKVPList(string query, ListTypes type, Guid stockpointId,
            InputSource inputSource, Guid requestByEntityId, string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "query", query);
            AppendContent(contents, "type", type);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "inputSource", inputSource);
            AppendContent(contents, "requestByEntityId", requestByEntityId);
            AppendContent(contents, "orgId", orgId);

            var result = SendRequest<List<KeyValue>>("GetKVPList", contents, true);
            return result;
        }

        /// <summary>
        /// The three filters default to null. A call that passes only p and type still appends
        /// listVisStockpointId, inactive and deleted, each with the value null.
        /// </summary>
        public System.Data.DataTable GetListItems(Principal p, ListTypes type, Guid? listVisStockpointId = null, bool? inactive = null, bool? deleted = null)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "type", type);
            AppendContent(contents, "listVisStockpointId", listVisStockpointId);
            AppendContent(contents, "inactive", inactive);
            AppendContent(contents, "deleted", deleted);

            // SendRequestReturnDataTable is used here instead of SendRequest<T>, so the reply
            // arrives as an untyped DataTable whose columns this client does not define.
            var result = SendRequestReturnDataTable("GetListItems", contents, true);
            return result;
        }

        [Obsolete("Function is obsolete")]
        public System.Data.DataTable GetListItems(string orgId, ListTypes type, Guid? listVisStockpointId = null, bool? inactive = null, bool? deleted = null)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "type", type);
            AppendContent(contents, "listVisStockpointId", listVisStockpointId);
            AppendContent(contents, "inactive", inactive);
            AppendContent(contents, "deleted", deleted);

            var result = SendRequestReturnDataTable("GetListItems", contents, true);
            return result;
        }

        /// <summary>
        /// This method takes the same arguments and appends the same keys as GetListItems. It
        /// differs only in the operation name, GetListLiteItems.
        /// </summary>
        public System.Data.DataTable GetListLiteItems(Principal p, ListTypes type, Guid? listVisStockpointId = null, bool? inactive = null,bool? deleted = null)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "type", type);
            AppendContent(contents, "listVisStockpointId", listVisStockpointId);
            AppendContent(contents, "inactive", inactive);
            AppendContent(contents, "deleted", deleted);

            var result = SendRequestReturnDataTable("GetListLiteItems", contents, true);
            return result;
        }

        [Obsolete("Function is obsolete")]
        public System.Data.DataTable GetListLiteItems(string orgId, ListTypes type, Guid? listVisStockpointId = null, bool? inactive = null, bool? deleted = null)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "type", type);
            AppendContent(contents, "listVisStockpointId", listVisStockpointId);
            AppendContent(contents, "inactive", inactive);
            AppendContent(contents, "deleted", deleted);

            var result = SendRequestReturnDataTable("GetListLiteItems", contents, true);
            return result;
        }

        /// <summary>
        /// stockpointId is nullable and is appended as passed. The Guid returned is whatever the
        /// BeginGetListItemsAndVisibility reply holds, as typed by SendRequest&lt;Guid&gt;.
        /// </summary>
        public Guid BeginGetListItemsAndVisibility(Principal p, Guid? stockpointId, ListTypes type)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "type", type);

            var result = SendRequest<Guid>("BeginGetListItemsAndVisibility", contents, true);
            return result;
        }

        /// <summary>
        /// This method sends the same three keys as BeginGetListItemsAndVisibility above, but to
        /// GetVisibleItemIdsForStockpoint. It returns a Guid list instead of a single Guid.
        /// </summary>
        public List<Guid> GetVisibleItemIdsForStockpoint(Principal p, Guid? stockpointId, ListTypes type)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "type", type);

            var result = SendRequest<List<Guid>>("GetVisibleItemIdsForStockpoint", contents, true);
            return result;
        }

        /// <summary>
        /// The ModifyVisibilityDto is sent whole under the key updates.
        /// BeginSetGlobalListVisibility below sends the same two keys to a different operation.
        /// </summary>
        public Guid BeginGetUpdateVisibilityItemCounts(Principal p, ModifyVisibilityDto updates)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "updates", updates);

            var result = SendRequest<Guid>("BeginGetUpdateVisibilityItemCounts", contents, true);
            return result;
        }

        public Guid BeginSetGlobalListVisibility(Principal p, ModifyVisibilityDto updates)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "updates", updates);

            var result = SendRequest<Guid>("BeginSetGlobalListVisibility", contents, true);
            return result;
        }

        #endregion
    }
}
