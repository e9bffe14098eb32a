/*
 * Client-side implementation of IRequisitionsService using the same pattern as the other remote
 * services. Each method fills a dictionary from GetContents through AppendContent, keyed by
 * parameter name, and passes it to SendRequest with an endpoint name equal to the method name and
 * true. Most methods are marked Obsolete and identify the organisation by an orgId string, while
 * the five that are not take a Principal. Three Principal/orgId pairs are overloads that post to
 * the same endpoint name and differ only in whether the identity travels under "p" or "orgId".
 * Methods returning a Tuple hand back its list and int exactly as SendRequest yields them.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Requisitions.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class RequisitionsServiceRemote : ApiClientBase, IRequisitionsService
    {
        /// <summary>
        /// ServiceName is the only value this class sets itself. It is assigned in the body after
        /// the base constructor has taken the url and token, so it is in place before any request
        /// method runs.
        /// </summary>
        public RequisitionsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "RequisitionsService";
        }

        /// <summary>
        /// The id is added under the literal key "requisistionId", spelled as the parameter is. The
        /// key is a string, so renaming the parameter alone would leave the key that goes into the
        /// dictionary unchanged.
        /// </summary>
        [Obsolete]
        public RequisitionDto GetRequisition(string orgId, Guid requisistionId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requisistionId", requisistionId);

            const string url = "GetRequisition";
            RequisitionDto result = SendRequest<RequisitionDto>(url, contents, true);
            return result;
        }

        /// <summary>
        /// userId and defaultStockLocationId are non-nullable Guids, so both keys are always added
        /// with a value and this overload offers no way to leave either out.
        /// </summary>
        [Obsolete]
        public RequisitionDefaultLocationDto GetDefaultFromLocation(string orgId, Guid userId, Guid defaultStockLocationId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "defaultStockLocationId", defaultStockLocationId);

            const string url = "GetDefaultFromLocation";
            RequisitionDefaultLocationDto result = SendRequest<RequisitionDefaultLocationDto>(url, contents, true);
            return result;
        }

        [Obsolete]
        public RequisitionItemDto GetRequisitionItem(string orgId, Guid requisitionItemId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requisitionItemId", requisitionItemId);

            const string url = "GetRequisitionItem";
            RequisitionItemDto result = SendRequest<RequisitionItemDto>(url, contents, true);
            return result;
        }

        /// <summary>
        /// This overload and the next both post to "GetRequisitions" and are told apart only by
        /// their keys. This one sends orgId, stockpointId, status and timeframe; the next sends
        /// orgId, userId, stockpointId, page, pageSize and showAll.
        /// </summary>
        [Obsolete]
        public List<RequisitionDto> GetRequisitions(string orgId, Guid stockpointId, int status, int timeframe)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "status", status);
            AppendContent(contents, "timeframe", timeframe);

            const string url = "GetRequisitions";
            List<RequisitionDto> result = SendRequest<List<RequisitionDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// page and pageSize are plain ints passed through without any range check, so zero or
        /// negative values reach SendRequest as given.
        /// </summary>
        [Obsolete]
        public List<RequisitionDto> GetRequisitions(string orgId, Guid userId, Guid stockpointId, int page, int pageSize, bool showAll)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "showAll", showAll);

            const string url = "GetRequisitions";
            List<RequisitionDto> result = SendRequest<List<RequisitionDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Sends the same two keys, orgId and requisitionId, as GetRequisitionItemsWithDetail, but
        /// to a different endpoint name; only that name distinguishes the two requests.
        /// </summary>
        [Obsolete]
        public List<RequisitionItemDto> GetRequisitionItems(string orgId, Guid requisitionId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requisitionId", requisitionId);

            const string url = "GetRequisitionItems";
            List<RequisitionItemDto> result = SendRequest<List<RequisitionItemDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// The header and its items travel in one request under the separate keys "requisition" and
        /// "requisitionItems". The caller should use the returned RequisitionDto, because this
        /// method copies nothing from it back into the requisition argument.
        /// </summary>
        [Obsolete]
        public RequisitionDto SaveRequisition(string orgId, RequisitionDto requisition, List<RequisitionItemDto> requisitionItems)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requisition", requisition);
            AppendContent(contents, "requisitionItems", requisitionItems);

            const string url = "SaveRequisition";
            RequisitionDto result = SendRequest<RequisitionDto>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Takes the same orgId, stockpointId, userId and showAll filters as the paged
        /// GetRequisitions overload, minus page and pageSize, and returns the long that
        /// SendRequest&lt;long&gt; yields.
        /// </summary>
        [Obsolete]
        public long GetCount(string orgId, Guid stockpointId, Guid userId, bool showAll)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "showAll", showAll);

            const string url = "GetCount";
            long result = SendRequest<long>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Returns the same type as GetTransfers but keys its id as "requisitionItemId" and posts
        /// to "GetRequisitionTransfer", so the two calls are not interchangeable.
        /// </summary>
        [Obsolete]
        public List<RequisitionItemTransferDto> GetRequisitionTransfer(string orgId, Guid requisitionItemId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requisitionItemId", requisitionItemId);

            const string url = "GetRequisitionTransfer";
            List<RequisitionItemTransferDto> result = SendRequest<List<RequisitionItemTransferDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Uses the non-generic SendRequest and returns nothing, so the caller learns of a failed
        /// delete only if SendRequest itself throws.
        /// </summary>
        [Obsolete]
        public void DeleteRequisition(string orgId, Guid id)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "id", id);

            const string url = "DeleteRequisition";
            SendRequest(url, contents, true);
        }

        /// <summary>
        /// Each of the ten arguments is added under its own key whether it is null or not. An
        /// open-ended date range is therefore expressed as a null startDate or endDate handed to
        /// AppendContent as is.
        /// </summary>
        [Obsolete]
        public Tuple<List<RequisitionItemDto>, int> GetRequisitionsItems(string orgId, int page, int pageSize, Guid? userId,
                                                                         int status, DateTime? startDate, DateTime? endDate, 
                                                                         string searchTerm, Guid? shipToEntityId, Guid? modelId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "status", status);
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            AppendContent(contents, "searchTerm", searchTerm);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "modelId", modelId);

            const string url = "GetRequisitionsItems";
            // Item1 of the tuple holds the item list and Item2 the int; this method inspects
            // neither before returning them.
            Tuple<List<RequisitionItemDto>, int> result = SendRequest<Tuple<List<RequisitionItemDto>, int>>(url, contents, true);
            return result;
        }

        [Obsolete]
        public List<RequisitionItemTransferDto> GetTransfers(string orgId, Guid requisitionLineId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requisitionLineId", requisitionLineId);

            const string url = "GetTransfers";
            List<RequisitionItemTransferDto> result = SendRequest<List<RequisitionItemTransferDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Both transferId and requisitionLineId are sent, so narrowing to one transfer's lines
        /// still needs the requisition line it belongs to.
        /// </summary>
        [Obsolete]
        public List<RequisitionItemTransferItemDto> GetTransferLines(string orgId, Guid transferId, Guid requisitionLineId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            AppendContent(contents, "requisitionLineId", requisitionLineId);

            const string url = "GetTransferLines";
            List<RequisitionItemTransferItemDto> result = SendRequest<List<RequisitionItemTransferItemDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Current form of the call: the identity is the Principal under "p". The obsolete overload
        /// below posts to the same "GetOpenRequests" name with "orgId" in its place and the same
        /// other two keys.
        /// </summary>
        public List<RequisitionViewDto> GetOpenRequests(Principal p, Guid? shipToEntityId, int recordsToReturn)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "recordsToReturn", recordsToReturn);

            const string url = "GetOpenRequests";
            List<RequisitionViewDto> result = SendRequest<List<RequisitionViewDto>>(url, contents, true);
            return result;
        }

        [Obsolete]
        public List<RequisitionViewDto> GetOpenRequests(string orgId, Guid? shipToEntityId, int recordsToReturn)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "recordsToReturn", recordsToReturn);

            const string url = "GetOpenRequests";
            List<RequisitionViewDto> result = SendRequest<List<RequisitionViewDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Same pairing as GetOpenRequests: this overload sends "p" while the obsolete one below
        /// sends "orgId", and both use the "GetDeliveredRequests" endpoint name with shipToEntityId
        /// and recordsToReturn.
        /// </summary>
        public List<RequisitionViewDto> GetDeliveredRequests(Principal p, Guid? shipToEntityId, int recordsToReturn)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "recordsToReturn", recordsToReturn);

            const string url = "GetDeliveredRequests";
            List<RequisitionViewDto> result = SendRequest<List<RequisitionViewDto>>(url, contents, true);
            return result;
        }

        [Obsolete]
        public List<RequisitionViewDto> GetDeliveredRequests(string orgId, Guid? shipToEntityId, int recordsToReturn)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "recordsToReturn", recordsToReturn);

            const string url = "GetDeliveredRequests";
            List<RequisitionViewDto> result = SendRequest<List<RequisitionViewDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Compared with GetRequisitionsItems, this method sends principal and orgId together,
        /// replaces the startDate/endDate pair with a single short timeFrameFilterId, and has no
        /// modelId key.
        /// </summary>
        public Tuple<List<RequisitionItemDto>, int> GetRequisitionsByItems(Principal principal, string orgId,
                                                                           int page, int pageSize, Guid? userId, int status, short timeFrameFilterId,
                                                                           string searchTerm, Guid? shipToEntityId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "status", status);
            AppendContent(contents, "timeFrameFilterId", timeFrameFilterId);
            AppendContent(contents, "searchTerm", searchTerm);
            AppendContent(contents, "shipToEntityId", shipToEntityId);

            const string url = "GetRequisitionsByItems";
            Tuple<List<RequisitionItemDto>, int> result = SendRequest<Tuple<List<RequisitionItemDto>, int>>(url, contents, true);
            return result;
        }

        [Obsolete]
        public List<RequisitionItemDto> GetRequisitionItemsWithDetail(string orgId, Guid requisitionId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requisitionId", requisitionId);

            const string url = "GetRequisitionItemsWithDetail";
            List<RequisitionItemDto> result = SendRequest<List<RequisitionItemDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Third Principal/orgId pair: both overloads post to "GetRecentItemsByOrg" and differ only
        /// in the "p" versus "orgId" key.
        /// </summary>
        public List<RequisitionItemViewDto> GetRecentItemsByOrg(Principal p, Guid? shipToEntityId, int recordsToReturn)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "recordsToReturn", recordsToReturn);

            const string url = "GetRecentItemsByOrg";
            List<RequisitionItemViewDto> result = SendRequest<List<RequisitionItemViewDto>>(url, contents, true);
            return result;
        }

        [Obsolete]
        public List<RequisitionItemViewDto> GetRecentItemsByOrg(string orgId, Guid? shipToEntityId, int recordsToReturn)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "recordsToReturn", recordsToReturn);

            const string url = "GetRecentItemsByOrg";
            List<RequisitionItemViewDto> result = SendRequest<List<RequisitionItemViewDto>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Sorting arrives as a Tuple&lt;string, bool&gt; and is added as one entry under
        /// "sortData". page and pageSize are nullable here, unlike the plain ints of
        /// GetRequisitionsItems, so a null for either is passed on unchanged.
        /// </summary>
        [Obsolete]
        public Tuple<List<RequisitionWithItemsDto>, int> SearchRequisitions(string orgId, int status, DateTime? startDate,
                                                                            DateTime? endDate, int? page, int? pageSize,
                                                                            string searchTerm, Tuple<string, bool> sortData,
                                                                            Guid? shipToEntityId, Guid? pickTicketId, Guid? employeeId)
        {
            Dictionary<string, string> contents = GetContents();                                                                
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "status", status);
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "searchTerm", searchTerm);
            AppendContent(contents, "sortData", sortData);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "pickTicketId", pickTicketId);
            AppendContent(contents, "employeeId", employeeId);

            const string url = "SearchRequisitions";
            Tuple<List<RequisitionWithItemsDto>, int> result = SendRequest<Tuple<List<RequisitionWithItemsDto>, int>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Compared with SearchRequisitions, the sortData tuple is split into separate sortColumn
        /// and sortAscending keys, the date pair becomes timeFrameFilterId, principal is sent
        /// alongside orgId, and employeeId has no counterpart.
        /// </summary>
        public Tuple<List<RequisitionWithItemsDto>, int> SearchRequisitionsData(Principal principal, string orgId, int status, 
                                                                               short timeFrameFilterId, int? page, int? pageSize,
                                                                               string searchTerm, string sortColumn, bool sortAscending, 
                                                                               Guid? shipToEntityId, Guid? pickTicketId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "status", status);
            AppendContent(contents, "timeFrameFilterId", timeFrameFilterId);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "searchTerm", searchTerm);
            AppendContent(contents, "sortColumn", sortColumn);
            AppendContent(contents, "sortAscending", sortAscending);
            AppendContent(contents, "shipToEntityId", shipToEntityId);
            AppendContent(contents, "pickTicketId", pickTicketId);

            const string url = "SearchRequisitionsData";
            Tuple<List<RequisitionWithItemsDto>, int> result = SendRequest<Tuple<List<RequisitionWithItemsDto>, int>>(url, contents, true);
            return result;
        }

        /// <summary>
        /// Only orgId is sent. The bool is SendRequest&lt;bool&gt;'s result as returned, and this
        /// method supplies no default of its own if the call does not succeed.
        /// </summary>
        [Obsolete]
        public bool IsRequisitionBrowserEnabled(string orgId)
        {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);

            const string url = "IsRequisitionBrowserEnabled";
            bool result = SendRequest<bool>(url, contents, true);
            return result;
        }
    }
}
