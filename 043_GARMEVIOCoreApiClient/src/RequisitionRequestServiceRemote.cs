/*
 * Client-side implementation of IRequisitionRequestService in which each interface method becomes
 * one call on the request machinery inherited from ApiClientBase. Every method follows the same
 * three steps. It takes a fresh dictionary from GetContents and adds each argument with
 * AppendContent under a string key equal to the parameter name. It then passes an endpoint name
 * identical to the method name, the dictionary and true to SendRequest. Methods with a result use
 * the generic SendRequest and return its value unchanged, while void methods use the non-generic
 * form. The class declares no fields of its own; its only setup is the ServiceName assignment in
 * the constructor.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Requisitions.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class RequisitionRequestServiceRemote : ApiClientBase, IRequisitionRequestService
    {
        /// <summary>
        /// Both dependencies go straight to the base constructor, and ServiceName is assigned
        /// afterwards in the body, so it already holds "RequisitionRequestService" before any
        /// request method on the instance can run.
        /// </summary>
        public RequisitionRequestServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "RequisitionRequestService";
        }
        /// <summary>
        /// state and requestFromId are nullable and reach AppendContent unchanged, null included,
        /// because this method does no checking of its own. What an absent filter means is
        /// therefore decided by AppendContent and SendRequest, not here.
        /// </summary>
        public List<RequisitionRequestDto> GetRequisitionRequests(Principal p, RequisitionRequestState? state, Guid? requestFromId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "state", state);
            AppendContent(contents, "requestFromId", requestFromId);
            const string url = "GetRequisitionRequests";
            List<RequisitionRequestDto> result = SendRequest<List<RequisitionRequestDto>>(url, contents, true);
            return result;
        }
        /// <summary>
        /// The whole id list is handed to AppendContent as a single argument rather than once per
        /// id, so a list of one id, many ids or none still produces exactly one SendRequest call.
        /// </summary>
        public void DeleteRequisitionRequestedHeader(Principal p, IList<Guid> requestHeaderIds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "requestHeaderIds", requestHeaderIds);
            const string url = "DeleteRequisitionRequestedHeader";
            SendRequest(url, contents, true);
        }
        /// <summary>
        /// Unlike its neighbours this method takes no Principal; the organisation is the plain
        /// orgId string. Because it returns nothing, the caller gets no saved copy of header or
        /// requestedItems back from this call.
        /// </summary>
        public void SaveRequisitionRequest(RequisitionRequestHeaderDto header, string orgId, List<RequisitionRequestItemDto> requestedItems)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "header", header);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requestedItems", requestedItems);
            const string url = "SaveRequisitionRequest";
            SendRequest(url, contents, true);
        }
        /// <summary>
        /// Obsolete without a message, so any call compiles with a warning, but the method still
        /// sends a full request and returns the RequisitionDto that SendRequest yields.
        /// </summary>
        [Obsolete]
        public RequisitionDto SaveRequestedRequisition(Principal p, RequisitionDto requisition, List<RequisitionItemDto> requisitionItems)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "requisition", requisition);
            AppendContent(contents, "requisitionItems", requisitionItems);
            const string url = "SaveRequestedRequisition";
            RequisitionDto result = SendRequest<RequisitionDto>(url, contents, true);
            return result;
        }
        public RequisitionRequestDto GetRequisitionRequestByHeaderId(Principal p, Guid requestHeaderId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "requestHeaderId", requestHeaderId);
            const string url = "GetRequisitionRequestByHeaderId";
            RequisitionRequestDto result = SendRequest<RequisitionRequestDto>(url, contents, true);
            return result;
        }
        /// <summary>
        /// As with the header delete, the item id list is added as one entry and a single
        /// non-generic SendRequest call is made whatever the list length.
        /// </summary>
        public void DeleteRequisitionRequestItemsById(Principal p, IList<Guid> requestItemIds)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "requestItemIds", requestItemIds);
            const string url = "DeleteRequisitionRequestItemsById";
            SendRequest(url, contents, true);
        }
        /// <summary>
        /// The ActionType is added under "type" beside the entire request DTO. The returned Guid is
        /// whatever SendRequest&lt;Guid&gt; gives back, and it is not compared with any id inside
        /// requisitionRequest.
        /// </summary>
        public Guid RequisitionAction(Principal p, RequisitionRequestDto requisitionRequest, ActionType type)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "requisitionRequest", requisitionRequest);
            AppendContent(contents, "type", type);
            const string url = "RequisitionAction";
            Guid result = SendRequest<Guid>(url, contents, true);
            return result;
        }
        /// <summary>
        /// The list of ids is added under the key "itemId", exactly as the parameter is named,
        /// because the key is a string literal and not derived from the variable.
        /// </summary>
        public List<RequistionRequestItemsHistory> GetHistoryByItemIds(Principal p, List<Guid> itemId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "itemId", itemId);

            const string url = "GetHistoryByItemIds";
            List<RequistionRequestItemsHistory> result = SendRequest<List<RequistionRequestItemsHistory>>(url, contents, true);
            return result;
        }
        [Obsolete]
        public List<RequistionRequestItemsHistory> GetRequisitionPurchaseActionHistory(string orgId, List<Guid> purchaseOrderHeaderIds, Guid locationToId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "purchaseOrderHeaderIds", purchaseOrderHeaderIds);
            AppendContent(contents, "locationToId", locationToId);

            const string url = "GetRequisitionPurchaseActionHistory";
            List<RequistionRequestItemsHistory> result = SendRequest<List<RequistionRequestItemsHistory>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// The key here is "orgID", matching this parameter's spelling rather than the "orgId" used
        /// by the other methods. Changing either literal changes the key that reaches SendRequest.
        /// </summary>
        [Obsolete]
        public List<RequisitionRequestItemDto> GetAllRequisitionRequestItems(string orgID, Guid? requestHeaderId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgID", orgID);
            AppendContent(contents, "requestHeaderId", requestHeaderId);

            const string url = "GetAllRequisitionRequestItems";
            List<RequisitionRequestItemDto> result = SendRequest<List<RequisitionRequestItemDto>>(url, contents, true);
            return result;
        }
    }
}
