/*
 * Forwards return-ticket operations to a remote returns service. These cover listing and reading
 * tickets, creating one, adding and removing items, and submitting, clearing and deleting a
 * ticket. They also list tools, materials, and pending or returned tickets by location. Each
 * method starts from a dictionary from GetContents, adds every argument under its parameter name,
 * and calls SendRequest with a literal method name, typed where a result is returned. The
 * principal parameter is named principal throughout, so requests carry it under that key rather
 * than "p".
 */
using Ninject;
using System;
using System.Collections.Generic;
using GARMEVIO.Returns.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ReturnsServiceRemote : ApiClientBase, IReturnsService
    {
        public ReturnsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // This is set in the constructor, before any request method can run.
            this.ServiceName = "ReturnsService";
        }

        /// <summary>
        /// status is a string and the two date bounds are nullable DateTimeOffset values. Each is
        /// added even when null, so how an unset filter is treated depends on AppendContent and the
        /// service.
        /// </summary>
        public List<ReturnTicketViewDto> GetReturns(Principal principal, string status, DateTimeOffset? dateCreatedStart, DateTimeOffset? dateCreatedEnd, bool isDraft)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(status), status);
            this.AppendContent(contents, nameof(dateCreatedStart), dateCreatedStart);
            this.AppendContent(contents, nameof(dateCreatedEnd), dateCreatedEnd);
            this.AppendContent(contents, nameof(isDraft), isDraft);
            var methodName = "GetReturns";
            var response = this.SendRequest<List<ReturnTicketViewDto>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// This takes the same isDraft flag as GetReturns and sends it as its own entry next to
        /// returnTicketId.
        /// </summary>
        public ReturnTicketViewDto GetReturn(Principal principal, Guid returnTicketId, bool isDraft)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(returnTicketId), returnTicketId);
            this.AppendContent(contents, nameof(isDraft), isDraft);
            var methodName = "GetReturn";
            var response = this.SendRequest<ReturnTicketViewDto>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Returns the Guid produced by SendRequest. dueDate and returnToId are optional and are
        /// added whether or not they hold values.
        /// </summary>
        public Guid CreateReturn(Principal principal, Guid locationId, List<ReturnItemIdQuantity> items, DateTimeOffset? dueDate, bool isDraft, Guid? returnToId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(locationId), locationId);
            this.AppendContent(contents, nameof(items), items);
            this.AppendContent(contents, nameof(dueDate), dueDate);
            this.AppendContent(contents, nameof(isDraft), isDraft);
            this.AppendContent(contents, nameof(returnToId), returnToId);
            var methodName = "CreateReturn";
            var response = this.SendRequest<Guid>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Items to add go in as a list of ReturnItemIdQuantity values. RemoveItemsFromReturn takes
        /// plain Guids instead, so a removal sends no quantities.
        /// </summary>
        public void AddItemsToReturn(Principal principal, Guid returnTicketId, List<ReturnItemIdQuantity> items)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(returnTicketId), returnTicketId);
            this.AppendContent(contents, nameof(items), items);
            var methodName = "AddItemsToReturn";
            this.SendRequest(methodName, contents, true);
        }

        public void RemoveItemsFromReturn(Principal principal, Guid returnTicketId, List<Guid> itemIds)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(returnTicketId), returnTicketId);
            this.AppendContent(contents, nameof(itemIds), itemIds);
            var methodName = "RemoveItemsFromReturn";
            this.SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// A submit sends returnToId, comment and dueDate in the same request, and returns a Guid
        /// from SendRequest.
        /// </summary>
        public Guid SubmitReturn(Principal principal, Guid returnTicketId, Guid? returnToId, string comment, DateTimeOffset? dueDate)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(returnTicketId), returnTicketId);
            this.AppendContent(contents, nameof(returnToId), returnToId);
            this.AppendContent(contents, nameof(comment), comment);
            this.AppendContent(contents, nameof(dueDate), dueDate);
            var methodName = "SubmitReturn";
            var response = this.SendRequest<Guid>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// ClearReturn and DeleteReturn send identical contents. Only the method name string tells
        /// the service which one to do.
        /// </summary>
        public void ClearReturn(Principal principal, Guid returnTicketId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(returnTicketId), returnTicketId);
            var methodName = "ClearReturn";
            this.SendRequest(methodName, contents, true);
        }

        public void DeleteReturn(Principal principal, Guid returnTicketId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(returnTicketId), returnTicketId);
            var methodName = "DeleteReturn";
            this.SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// searchStockpointId is optional. GetMaterialsAtLocation builds the same request under a
        /// different method name.
        /// </summary>
        public List<ReturnItemViewDto> GetToolsAtLocation(Principal principal, Guid locationId, Guid? searchStockpointId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(locationId), locationId);
            this.AppendContent(contents, nameof(searchStockpointId), searchStockpointId);
            var methodName = "GetToolsAtLocation";
            var response = this.SendRequest<List<ReturnItemViewDto>>(methodName, contents, true);
            return response;
        }

        public List<ReturnItemViewDto> GetMaterialsAtLocation(Principal principal, Guid locationId, Guid? searchStockpointId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(locationId), locationId);
            this.AppendContent(contents, nameof(searchStockpointId), searchStockpointId);
            var methodName = "GetMaterialsAtLocation";
            var response = this.SendRequest<List<ReturnItemViewDto>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// GetPendingReturnsAtLocation and GetReturnedByLocation both return PendingReturnViewDto
        /// lists from the same two keys. They differ only in the method name.
        /// </summary>
        public List<PendingReturnViewDto> GetPendingReturnsAtLocation(Principal principal, Guid locationId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(locationId), locationId);
            var methodName = "GetPendingReturnsAtLocation";
            var response = this.SendRequest<List<PendingReturnViewDto>>(methodName, contents, true);
            return response;
        }

        public List<PendingReturnViewDto> GetReturnedByLocation(Principal principal, Guid locationId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(principal), principal);
            this.AppendContent(contents, nameof(locationId), locationId);
            var methodName = "GetReturnedByLocation";
            var response = this.SendRequest<List<PendingReturnViewDto>>(methodName, contents, true);
            return response;
        }
    }
}
