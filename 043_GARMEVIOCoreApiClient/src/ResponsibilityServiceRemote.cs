/*
 * Forwards responsibility operations to a remote service: saving records, looking up an item's
 * responsibility, checking a set of items and testing whether an entity is a stockpoint. It also
 * forwards several members marked Obsolete, covering history, party lookup, assignment and
 * notification paging. Unlike the reservation clients, most methods here take an orgId string
 * instead of a Principal, and the two notification-history methods take neither. Each call builds
 * a dictionary from GetContents, adds its arguments keyed by their parameter names, and sends it
 * through SendRequest under a literal method name.
 */
using Ninject;
using System;
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class ResponsibilityServiceRemote : ApiClientBase, IResponsibilityService
    {
        public ResponsibilityServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // This is fixed here, so every request from this instance uses the responsibility
            // service name.
            this.ServiceName = "ResponsibilityService";
        }

        /// <summary>
        /// The whole list goes into one request as a single entry keyed "request". The parameter
        /// name, not the element type, decides the key.
        /// </summary>
        public void SaveResponsibility(string orgId, List<ResponsibilityDto> request)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(request), request);
            var methodName = "SaveResponsibility";
            this.SendRequest(methodName, contents, true);
        }

        public ResponsibilityDto GetItemResponsibility(string orgId, Guid itemId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(itemId), itemId);
            var methodName = "GetItemResponsibility";
            var response = this.SendRequest<ResponsibilityDto>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Sends the same two keys as GetItemResponsibility. It differs only in the method name and
        /// in expecting a list back.
        /// </summary>
        [Obsolete]
        public List<ResponsibilityDto> GetItemResponsibilityHistory(string orgId, Guid itemId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(itemId), itemId);
            var methodName = "GetItemResponsibilityHistory";
            var response = this.SendRequest<List<ResponsibilityDto>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Calls to this Obsolete member compile with a warning. The ids go in as one list entry,
        /// and the result comes back as a map from Guid to string.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, string> GetResponsibleParties(string orgId, List<Guid> itemPartyIds)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(itemPartyIds), itemPartyIds);
            var methodName = "GetResponsibleParties";
            var response = this.SendRequest<Dictionary<Guid, string>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// itemAssignments maps each item Guid to a nullable Guid, so an entry can carry null as
        /// its value. The assigner is sent twice, once as the Guid assignedById and once as the
        /// string assignedBy.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, string> AssignResponsibility(string orgId, Dictionary<Guid, Guid?> itemAssignments, Guid assignedById, string assignedBy, DateTime responsibilityDate)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(itemAssignments), itemAssignments);
            this.AppendContent(contents, nameof(assignedById), assignedById);
            this.AppendContent(contents, nameof(assignedBy), assignedBy);
            this.AppendContent(contents, nameof(responsibilityDate), responsibilityDate);
            var methodName = "AssignResponsibility";
            var response = this.SendRequest<Dictionary<Guid, string>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Sends the list under the key "itemIds" and returns whatever Guid-to-string map
        /// SendRequest produces. The client does not check that every requested item appears in it.
        /// </summary>
        public Dictionary<Guid, string> Check(string orgId, List<Guid> itemIds)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(itemIds), itemIds);
            var methodName = "Check";
            var response = this.SendRequest<Dictionary<Guid, string>>(methodName, contents, true);
            return response;
        }

        public bool IsStockpoint(string orgId, Guid entityId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(orgId), orgId);
            this.AppendContent(contents, nameof(entityId), entityId);
            var methodName = "IsStockpoint";
            // SendRequest<bool> returns the answer directly as a bool, with no further handling
            // here.
            var response = this.SendRequest<bool>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// limit, fromTimestamp and fromIndex are the only entries sent. No organization or
        /// principal goes with this request.
        /// </summary>
        [Obsolete]
        public List<ResponsibilityNotificationHistoryDto> GetResponsiblePartyHistoryForAssignments(int limit, DateTimeOffset fromTimestamp, long fromIndex)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(limit), limit);
            this.AppendContent(contents, nameof(fromTimestamp), fromTimestamp);
            this.AppendContent(contents, nameof(fromIndex), fromIndex);
            var methodName = "GetResponsiblePartyHistoryForAssignments";
            var response = this.SendRequest<List<ResponsibilityNotificationHistoryDto>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Identical in shape to GetResponsiblePartyHistoryForAssignments; only the remote method
        /// name differs.
        /// </summary>
        [Obsolete]
        public List<ResponsibilityNotificationHistoryDto> GetResponsiblePartyHistoryForClearances(int limit, DateTimeOffset fromTimestamp, long fromIndex)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(limit), limit);
            this.AppendContent(contents, nameof(fromTimestamp), fromTimestamp);
            this.AppendContent(contents, nameof(fromIndex), fromIndex);
            var methodName = "GetResponsiblePartyHistoryForClearances";
            var response = this.SendRequest<List<ResponsibilityNotificationHistoryDto>>(methodName, contents, true);
            return response;
        }
    }
}
