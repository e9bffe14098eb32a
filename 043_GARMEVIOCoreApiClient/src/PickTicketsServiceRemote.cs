/*
 * Forwards pick-ticket operations to a remote service, one public method per remote call. Every
 * method follows the same path: it takes a fresh dictionary from GetContents and adds each
 * argument under a key spelled like its parameter, using AppendContent, or AppendDataSet for a
 * DataSet. It then passes a remote method name and that dictionary to the base class's
 * SendRequest, using the generic form when a typed result is expected. Many operations come in
 * pairs: one takes a Principal, and an [Obsolete] one takes an org id string; both send the same
 * method name but use a different key. No method validates, caches or reshapes anything, and
 * results come back exactly as SendRequest returns them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Catalog.Contracts;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Config.Contracts;
using GARMEVIO.Count.Contracts;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.Insights.Contracts;
using GARMEVIO.Library.Http;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Tracking.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Workflows.Contracts;
using GARMEVIO.Invoicing.Contracts;
using GARMEVIO.Workforce.Contracts;
using GARMEVIO.Jobs.Contracts;
using GARMEVIO.Tasks.Contracts;
using GARMEVIO.VendorPricing.Contracts;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.CustomFields.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.ImportExport.Contracts;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.Requisitions.Contracts;
using GARMEVIO.Returns.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Search.Contracts;
using HeaderDto = GARMEVIO.Pick.Contracts.HeaderDto;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Core Api remote service object for the PickTicketsService
    /// </summary>
    public class PickTicketsServiceRemote : ApiClientBase, IPickTicketsService
    {
        /// <summary>
        /// Both dependencies go straight to ApiClientBase. This class declares no fields of its
        /// own, so any connection or token state lives in the base class.
        /// </summary>
        public PickTicketsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // No method below passes a service name to SendRequest, only a method name such as
            // "GetHeader". ServiceName is the one per-instance value naming the remote service,
            // and it is set before any call can run.
            this.ServiceName = "PickTicketsService";
        }


        /// <summary>
        /// Api proxy service method for AcknowledgeTransfer
        /// </summary>
        [Obsolete]
        public void AcknowledgeTransfer(string orgId, Guid transferId, IList<Guid> pickTicketPickedIds)
        {
            // Obsolete org-id form: the org is given as a plain string under "orgId" rather than
            // as a Principal under "p". Both overloads send "AcknowledgeTransfer", so that key is
            // the only difference between their requests.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            // The whole id list goes under one key. The dictionary holds only strings, so whatever
            // AppendContent stores for the list is a single string value. A null or empty list is
            // passed on without any check here.
            AppendContent(contents, "pickTicketPickedIds", pickTicketPickedIds);

            string method = "AcknowledgeTransfer";
            // The non-generic SendRequest is used because nothing is returned to the caller; this
            // method reads no response.
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for AcknowledgeTransfer
        /// </summary>
        public void AcknowledgeTransfer(Principal p, Guid transferId, IList<Guid> pickTicketPickedIds)
        {
            // Current form: the caller's Principal travels under "p" in place of the org id
            // string. The transferId and id-list keys match the obsolete overload exactly.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "transferId", transferId);
            AppendContent(contents, "pickTicketPickedIds", pickTicketPickedIds);

            string method = "AcknowledgeTransfer";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for CreateTransfer
        /// </summary>
        [Obsolete]
        public TransferResult CreateTransfer(string orgId, Guid pickTicketId, Guid assignedById)
        {
            // Only the obsolete org-id form of CreateTransfer exists in this class; there is no
            // Principal overload to move callers to.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);
            AppendContent(contents, "assignedById", assignedById);

            string method = "CreateTransfer";
            // The typed SendRequest<TransferResult> supplies the result, which is returned
            // untouched, null included.
            var result = SendRequest<TransferResult>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetBrowserView
        /// </summary>
        [Obsolete]
        public List<BrowserViewDto> GetBrowserView(string orgId, Guid stockpointId)
        {
            // Scopes the request by org and stock point only; the stockpointId here is a required
            // Guid, unlike the nullable one in GetPickTicketSummaries.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);

            string method = "GetBrowserView";
            // The list comes straight from SendRequest; no filtering or sorting happens in this
            // method.
            var result = SendRequest<List<BrowserViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickTicketsCount
        /// </summary>
        [Obsolete]
        public int GetPickTicketsCount(string orgId, Guid stockpointId, PickTicketStatus? status)
        {
            // Counting variant of the summaries call, sent as its own remote method rather than
            // derived from a fetched list.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            // status is nullable and is handed to AppendContent as given; this method substitutes
            // no default when it is null.
            AppendContent(contents, "status", status);

            string method = "GetPickTicketsCount";
            // SendRequest<int> produces the count directly; no conversion or bounds check happens
            // here.
            var result = SendRequest<int>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickTicketSummaries
        /// </summary>
        [Obsolete]
        public List<PickTicketSummaryDto> GetPickTicketSummaries(string orgId, Guid? stockpointId, PickTicketStatus? status, int page, int pageSize, PickTicketSummariesOrderBy orderBy, string sortOrder, DateTime? createdOnFrom, DateTime? modifiedOnFrom)
        {
            // Nine arguments are sent, one key each. None is combined or defaulted, so the service
            // receives every filter and paging value exactly as the caller passed it.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "status", status);
            // page and pageSize are forwarded without range checks, so a page of 0 or a negative
            // pageSize reaches the service unchanged.
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "orderBy", orderBy);
            // sortOrder is a free string, kept separate from the orderBy enum; nothing here limits
            // it to particular values.
            AppendContent(contents, "sortOrder", sortOrder);
            // Both date filters are nullable and are sent independently of each other; neither is
            // required by this method.
            AppendContent(contents, "createdOnFrom", createdOnFrom);
            AppendContent(contents, "modifiedOnFrom", modifiedOnFrom);

            string method = "GetPickTicketSummaries";
            var result = SendRequest<List<PickTicketSummaryDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetHeader
        /// </summary>
        public HeaderViewDto GetHeader(Principal p, Guid pickTicketId)
        {
            // Current GetHeader form: fetches one header view for a single ticket id, identified
            // by the caller's Principal.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetHeader";
            // Both GetHeader overloads send "GetHeader"; their requests differ only in the "p"
            // versus "orgId" key.
            var result = SendRequest<HeaderViewDto>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetHeader
        /// </summary>
        [Obsolete]
        public HeaderViewDto GetHeader(string orgId, Guid pickTicketId)
        {
            // Obsolete counterpart of the call above; the same ticket id key is used, and only the
            // identity key changes.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetHeader";
            var result = SendRequest<HeaderViewDto>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetHeaders
        /// </summary>
        public List<HeaderViewDto> GetHeaders(Principal p, List<Guid> pickTicketIds)
        {
            // Batch form of GetHeader: every id goes into one request instead of one call per id.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            // A null or empty id list is not intercepted here; it is passed to AppendContent like
            // any other list.
            AppendContent(contents, "pickTicketIds", pickTicketIds);

            string method = "GetHeaders";
            var result = SendRequest<List<HeaderViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetHeaders
        /// </summary>
        [Obsolete]
        public List<HeaderViewDto> GetHeaders(string orgId, List<Guid> pickTicketIds)
        {
            // Obsolete batch form; the request differs from the Principal version only by the
            // "orgId" key.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketIds", pickTicketIds);

            string method = "GetHeaders";
            var result = SendRequest<List<HeaderViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPicked
        /// </summary>
        public List<PickedViewDto> GetPicked(Principal p, Guid pickTicketId)
        {
            // Current GetPicked form: returns the picked lines as a list of views for the given
            // ticket.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetPicked";
            var result = SendRequest<List<PickedViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Takes the same arguments and builds the same keys as GetPicked(Principal, Guid), but
        /// sends the distinct method name "GetPickedByTicket". The two requests differ only in that
        /// name.
        /// </summary>
        public List<PickedViewDto> GetPickedByTicket(Principal p, Guid pickTicketId)
        {
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetPickedByTicket";
            var result = SendRequest<List<PickedViewDto>>(method, contents);
            return result;
        }


        /// <summary>
        /// Api proxy service method for GetPicked
        /// </summary>
        [Obsolete]
        public List<PickedViewDto> GetPicked(string orgId, Guid? pickTicketId)
        {
            // pickTicketId is a nullable Guid in this overload, so a null id can be sent under
            // "pickTicketId". What comes back in that case is decided by the service, not by this
            // class.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetPicked";
            var result = SendRequest<List<PickedViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPicked
        /// </summary>
        [Obsolete]
        public List<PickedViewDto> GetPicked(string orgId, Guid pickTicketId, Guid toPickLineId)
        {
            // This is the third method sending "GetPicked". It adds a "toPickLineId" key, and the
            // set of keys present is all that tells its request apart from the other two.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);
            AppendContent(contents, "toPickLineId", toPickLineId);

            string method = "GetPicked";
            var result = SendRequest<List<PickedViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickedLine
        /// </summary>
        [Obsolete]
        public PickedViewDto GetPickedLine(string orgId, Guid pickedLineId)
        {
            // Fetches a single line: it asks SendRequest for one PickedViewDto rather than a list,
            // keyed by the picked line's id.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickedLineId", pickedLineId);

            string method = "GetPickedLine";
            var result = SendRequest<PickedViewDto>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetToPick
        /// </summary>
        public List<ToPickViewDto> GetToPick(Principal p, Guid pickTicketId)
        {
            // Current GetToPick form, mirroring GetPicked but returning to-pick line views.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetToPick";
            var result = SendRequest<List<ToPickViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Same arguments and keys as GetToPick(Principal, Guid) under the separate method name
        /// "GetToPickByTicket", parallel to GetPickedByTicket.
        /// </summary>
        public List<ToPickViewDto> GetToPickByTicket(Principal p, Guid pickTicketId)
        {
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetToPickByTicket";
            var result = SendRequest<List<ToPickViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetToPick
        /// </summary>
        [Obsolete]
        public List<ToPickViewDto> GetToPick(string orgId, Guid? pickTicketId)
        {
            // As in the obsolete GetPicked, the ticket id is nullable here and is sent as given,
            // null included.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "GetToPick";
            var result = SendRequest<List<ToPickViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetToPick
        /// </summary>
        [Obsolete]
        public ToPickViewDto GetToPick(string orgId, Guid pickTicketId, Guid toPickLineId)
        {
            // Unlike the other GetToPick overloads, this one expects a single ToPickViewDto rather
            // than a list, even though it sends the same "GetToPick" name. Its extra
            // "toPickLineId" key is what sets its request apart.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);
            AppendContent(contents, "toPickLineId", toPickLineId);

            string method = "GetToPick";
            var result = SendRequest<ToPickViewDto>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for Pick
        /// </summary>
        [Obsolete]
        public void Pick(Principal p, Guid pickTicketId)
        {
            // Marked obsolete even though it takes a Principal. The request carries only "p" and
            // "pickTicketId", with no picker id key like the org-id form below.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "pickTicketId", pickTicketId);

            string method = "Pick";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for Pick
        /// </summary>
        [Obsolete]
        public void Pick(string orgId, Guid pickTicketId, Guid pickedById)
        {
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);
            // The picker's id is sent explicitly here; the Principal form has no such key.
            AppendContent(contents, "pickedById", pickedById);

            string method = "Pick";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for SavePicked
        /// </summary>
        [Obsolete]
        public void SavePicked(PickedDto picked, Guid pickTicketId, string orgId)
        {
            // orgId comes last in this signature. That has no effect on the request, because each
            // value is stored under its own key and not by position.
            Dictionary<string, string> contents = GetContents();
            
            // Sends a single PickedDto, not a list, although Save uses the same "picked" key for a
            // list.
            AppendContent(contents, "picked", picked);
            AppendContent(contents, "pickTicketId", pickTicketId);
            AppendContent(contents, "orgId", orgId);
            
            string method = "SavePicked";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for Save
        /// </summary>
        public void Save(Principal p, HeaderDto header, List<ToPickDto> toPick, List<PickedDto> picked, bool close, bool isRequisition)
        {
            // One request carries the header, both line lists and two flags, so the ticket and its
            // lines are sent to the service together.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "p", p);
            AppendContent(contents, "header", header);
            AppendContent(contents, "toPick", toPick);
            AppendContent(contents, "picked", picked);
            // close and isRequisition are plain booleans and are always appended. This form has no
            // "isScheduling" key, unlike the obsolete overload below.
            AppendContent(contents, "close", close);
            AppendContent(contents, "isRequisition", isRequisition);
            
            string method = "Save";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for Save
        /// </summary>
        [Obsolete]
        public void Save(HeaderDto header, List<ToPickDto> toPick, List<PickedDto> picked, bool close, string orgId, bool isRequisition, bool isScheduling)
        {
            // Sends the same remote name "Save" as the Principal form. Besides "orgId" replacing
            // "p", it adds an "isScheduling" flag, so the two requests differ by two keys.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "header", header);
            AppendContent(contents, "toPick", toPick);
            AppendContent(contents, "picked", picked);
            AppendContent(contents, "close", close);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "isRequisition", isRequisition);
            AppendContent(contents, "isScheduling", isScheduling);

            string method = "Save";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for SavePickTicket
        /// </summary>
        public void SavePickTicket(Principal principal, HeaderDto header, List<ToPickDto> toPick, List<PickedDto> picked, bool isRequisition)
        {
            Dictionary<string, string> contents = GetContents();

            // This method names the Principal key "principal", not "p" as most Principal-taking
            // methods here do. Changing either spelling changes the dictionary that is sent.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "header", header);
            AppendContent(contents, "toPick", toPick);
            AppendContent(contents, "picked", picked);
            // Unlike Save, no close flag is sent; the request holds only the principal, the
            // header, the two lists and isRequisition.
            AppendContent(contents, "isRequisition", isRequisition);
            
            string method = "SavePickTicket";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for SaveToPick
        /// </summary>
        [Obsolete]
        public void SaveToPick(string orgId, ToPickDto toPick)
        {
            // Sends one ToPickDto under "toPick". Save uses the same key name for a whole list.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "toPick", toPick);

            string method = "SaveToPick";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for SetStatus
        /// </summary>
        [Obsolete]
        public void SetStatus(Guid pickTicketId, PickTicketStatus newStatus, string orgId)
        {
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "pickTicketId", pickTicketId);
            // The status enum is appended like any other value. No check on this side confirms
            // that moving from the current status is allowed.
            AppendContent(contents, "newStatus", newStatus);
            AppendContent(contents, "orgId", orgId);

            string method = "SetStatus";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for MarkPickOrUnpicked
        /// </summary>
        [Obsolete]
        public void MarkPickOrUnpicked(string orgId, Guid toPickId, bool picked)
        {
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "toPickId", toPickId);
            // The single flag sent under "picked" is all that differs between the two directions;
            // both use the one remote method "MarkPickOrUnpicked".
            AppendContent(contents, "picked", picked);

            string method = "MarkPickOrUnpicked";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for DeletePicked
        /// </summary>
        public void DeletePicked(Principal p, Guid pickedLineId)
        {
            // Removes a picked line by its id. Only "p" and "pickedLineId" are sent, so the ticket
            // the line belongs to is not named in the request.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "p", p);
            AppendContent(contents, "pickedLineId", pickedLineId);
            
            string method = "DeletePicked";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for DeletePicked
        /// </summary>
        [Obsolete]
        public void DeletePicked(Guid pickedLineId, string orgId)
        {
            // The line id comes first and orgId last in this signature, the reverse of the
            // GetHeader-style overloads. Keys, not order, identify each value in the request.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "pickedLineId", pickedLineId);
            AppendContent(contents, "orgId", orgId);
            
            string method = "DeletePicked";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for GetStatuses
        /// </summary>
        public IEnumerable<PickTicketFullStatus> GetStatuses(Principal p)
        {
            // Current form: the only argument is the Principal.
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            
            string method = "GetStatuses";
            // The declared result is IEnumerable<PickTicketFullStatus>. Whatever collection
            // SendRequest supplies is returned as is, so callers should not assume it is a List.
            var result = SendRequest <IEnumerable<PickTicketFullStatus>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetStatuses
        /// </summary>
        [Obsolete]
        public IEnumerable<PickTicketFullStatus> GetStatuses()
        {
            // The obsolete form appends nothing. The request holds only what GetContents starts
            // with, so it carries no org or Principal key at all.
            Dictionary<string, string> contents = GetContents();
            
            
            string method = "GetStatuses";
            var result = SendRequest <IEnumerable<PickTicketFullStatus>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for DeleteToPick
        /// </summary>
        public void DeleteToPick(Principal p, Guid lineId)
        {
            // The to-pick line id is sent under "lineId", while MarkPickOrUnpicked sends a to-pick
            // id under "toPickId". Key names for the same kind of line differ between calls.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "p", p);
            AppendContent(contents, "lineId", lineId);
            
            string method = "DeleteToPick";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for DeleteToPick
        /// </summary>
        [Obsolete]
        public void DeleteToPick(Guid lineId, string orgId)
        {
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "lineId", lineId);
            AppendContent(contents, "orgId", orgId);
            
            string method = "DeleteToPick";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for DeleteHeader
        /// </summary>
        public void DeleteHeader(Principal p, Guid pickTicketId)
        {
            // The request holds only the principal and the ticket id. No to-pick or picked line
            // deletions are sent alongside it.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "p", p);
            AppendContent(contents, "pickTicketId", pickTicketId);
            
            string method = "DeleteHeader";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for DeleteHeader
        /// </summary>
        [Obsolete]
        public void DeleteHeader(string orgId, Guid pickTicketId)
        {
            // Obsolete counterpart; it sends the same "DeleteHeader" name with "orgId" in place of
            // "p".
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "pickTicketId", pickTicketId);
            
            string method = "DeleteHeader";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for GetPickTicketBrowserViews
        /// </summary>
        public List<PickTicketBrowserViewDto> GetPickTicketBrowserViews(Principal p, byte? statusId, byte? stateId, Guid? pickForId, Guid? assignedToId, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, int? numberFrom, int? numberTo, Guid? stockpointId, Guid? pickFromId, Guid? requestedById, Guid? userId)
        {
            // Thirteen arguments are appended, twelve of them nullable filters, each under its own
            // key. A null filter goes to AppendContent the same way as a set one, so this method
            // does not decide whether null means "no filter".
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            // statusId and stateId are raw bytes rather than the PickTicketStatus enum used
            // elsewhere in this class, so callers supply the numeric value themselves.
            AppendContent(contents, "statusId", statusId);
            AppendContent(contents, "stateId", stateId);
            AppendContent(contents, "pickForId", pickForId);
            AppendContent(contents, "assignedToId", assignedToId);
            // The created-date and number ranges are sent as separate start and end values.
            // Nothing here checks that a start is not after its end.
            AppendContent(contents, "dateCreatedStart", dateCreatedStart);
            AppendContent(contents, "dateCreatedEnd", dateCreatedEnd);
            AppendContent(contents, "numberFrom", numberFrom);
            AppendContent(contents, "numberTo", numberTo);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "pickFromId", pickFromId);
            AppendContent(contents, "requestedById", requestedById);
            AppendContent(contents, "userId", userId);

            string method = "GetPickTicketBrowserViews";
            var result = SendRequest<List<PickTicketBrowserViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickTicketBrowserViews
        /// </summary>
        [Obsolete]
        public List<PickTicketBrowserViewDto> GetPickTicketBrowserViews(string orgId, byte? statusId, byte? stateId, Guid? pickForId, Guid? assignedToId, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, int? numberFrom, int? numberTo, Guid? stockpointId, Guid? pickFromId, Guid? requestedById, Guid? userId)
        {
            // Obsolete form: it has the same twelve filter keys as the Principal version, with
            // "orgId" replacing "p".
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "statusId", statusId);
            AppendContent(contents, "stateId", stateId);
            AppendContent(contents, "pickForId", pickForId);
            AppendContent(contents, "assignedToId", assignedToId);
            AppendContent(contents, "dateCreatedStart", dateCreatedStart);
            AppendContent(contents, "dateCreatedEnd", dateCreatedEnd);
            AppendContent(contents, "numberFrom", numberFrom);
            AppendContent(contents, "numberTo", numberTo);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "pickFromId", pickFromId);
            AppendContent(contents, "requestedById", requestedById);
            AppendContent(contents, "userId", userId);

            string method = "GetPickTicketBrowserViews";
            var result = SendRequest<List<PickTicketBrowserViewDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for Update
        /// </summary>
        public void Update(Principal p, DataSet ds)
        {
            // The Principal goes through AppendContent, while the DataSet goes through
            // AppendDataSet. DataSet is the only argument type in this class that uses that
            // helper.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "p", p);
            AppendDataSet(contents, "ds", ds);
            
            string method = "Update";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for Update
        /// </summary>
        [Obsolete]
        public void Update(DataSet ds)
        {
            // Only the DataSet is sent, through the same AppendDataSet helper, with no org or
            // Principal key.
            Dictionary<string, string> contents = GetContents();
            
            AppendDataSet(contents, "ds", ds);
            
            string method = "Update";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for GetHeaderHistory
        /// </summary>
        [Obsolete]
        public List<PickTicketHeaderHistoryDto> GetHeaderHistory(DateTimeOffset lastRecordTimestamp, long lastRecordIndex, int limit, PickTicketStatus status)
        {
            // No org or Principal key is sent; the request holds only the four values appended
            // below.
            Dictionary<string, string> contents = GetContents();

            // The timestamp, index and limit are forwarded unchanged. limit gets no range check
            // here, so zero or a negative number reaches the service as given.
            AppendContent(contents, "lastRecordTimestamp", lastRecordTimestamp);
            AppendContent(contents, "lastRecordIndex", lastRecordIndex);
            AppendContent(contents, "limit", limit);
            // status is non-nullable here, unlike in GetPickTicketsCount, so a status value is
            // always appended.
            AppendContent(contents, "status", status);

            string method = "GetHeaderHistory";
            var result = SendRequest<List<PickTicketHeaderHistoryDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetTransferHeaders
        /// </summary>
        [Obsolete]
        public List<TransferHeaderDto> GetTransferHeaders(DateTimeOffset lastRecordTimestamp, long lastRecordIndex, int limit, IEnumerable<TransferSource> transferSources)
        {
            // Has the same three leading keys as GetHeaderHistory, but the fourth is a collection
            // of transfer sources instead of one status.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "lastRecordTimestamp", lastRecordTimestamp);
            AppendContent(contents, "lastRecordIndex", lastRecordIndex);
            AppendContent(contents, "limit", limit);
            // The sources sequence is handed to AppendContent as one value under a single key. A
            // null or empty sequence is not intercepted here.
            AppendContent(contents, "transferSources", transferSources);
            
            string method = "GetTransferHeaders";
            var result = SendRequest<List<TransferHeaderDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetOrgRequisitionCounts
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> GetOrgRequisitionCounts(DateTime startDate, DateTime endDate)
        {
            // Takes no org or Principal, only a date pair. The two dates are sent as given, with
            // no check that startDate precedes endDate.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            
            string method = "GetOrgRequisitionCounts";
            // The Dictionary<string, int> comes straight from SendRequest; its keys and counts are
            // whatever the service returns.
            var result = SendRequest<Dictionary<string, int>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetOrgRequisitionUserCounts
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> GetOrgRequisitionUserCounts(DateTime startDate, DateTime endDate)
        {
            // Same request shape as GetOrgRequisitionCounts with only the method name changed. The
            // two results are never combined or compared in this class.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            
            string method = "GetOrgRequisitionUserCounts";
            var result = SendRequest<Dictionary<string, int>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetOrgReturnCounts
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> GetOrgReturnCounts(DateTime startDate, DateTime endDate)
        {
            // Same two date keys, sent to "GetOrgReturnCounts". The DateTime values go to
            // AppendContent untouched, and their Kind is not normalized here.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            
            string method = "GetOrgReturnCounts";
            var result = SendRequest<Dictionary<string, int>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetOrgReturnUserCounts
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> GetOrgReturnUserCounts(DateTime startDate, DateTime endDate)
        {
            // The last of the four date-range count calls. Like the others, it needs no Principal
            // or org argument.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            
            string method = "GetOrgReturnUserCounts";
            var result = SendRequest<Dictionary<string, int>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for ChangePickTicketStatusToDraftFromReadyToPick
        /// </summary>
        public void ChangePickTicketStatusToDraftFromReadyToPick(Principal principal, Guid pickTicketId)
        {
            Dictionary<string, string> contents = GetContents();
            
            // Uses the key "principal", like SavePickTicket. The status change is named only by
            // the method string, so no status value is sent.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "pickTicketId", pickTicketId);
            
            string method = "ChangePickTicketStatusToDraftFromReadyToPick";
            SendRequest(method, contents);
        }

        /// <summary>
        /// Api proxy service method for GetPickedItemQuantities
        /// </summary>
        public List<PickedQuantityDto> GetPickedItemQuantities(Principal p, List<string> invKeyHashes)
        {
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "p", p);
            // Items are identified by hash strings under "invKeyHashes", and the whole list is
            // sent in one request.
            AppendContent(contents, "invKeyHashes", invKeyHashes);
            
            string method = "GetPickedItemQuantities";
            var result = SendRequest<List<PickedQuantityDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickedItemQuantitiesWithMasterIds
        /// </summary>
        [Obsolete]
        public List<PickedQuantityDto> GetPickedItemQuantitiesWithMasterIds(string orgId, List<Guid> masterIds)
        {
            // Identifies items by Guid master ids instead of hash strings and uses its own method
            // name, so its request differs in both method name and key.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "masterIds", masterIds);
            
            string method = "GetPickedItemQuantitiesWithMasterIds";
            var result = SendRequest<List<PickedQuantityDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickedItemQuantities
        /// </summary>
        [Obsolete]
        public List<PickedQuantityDto> GetPickedItemQuantities(string orgId, List<string> invKeyHashes)
        {
            // Sends the same method name and list key as the Principal form, with "orgId"
            // replacing "p".
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "invKeyHashes", invKeyHashes);

            string method = "GetPickedItemQuantities";
            var result = SendRequest<List<PickedQuantityDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Sends a whole PickedDto under "pickedDto" instead of a list of hashes. It has no summary
        /// comment and no obsolete counterpart in this class.
        /// </summary>
        public List<PickedQuantityDto> GetPickedItemQuantitiesByPicked(Principal p, PickedDto pickedDto)
        {
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "p", p);
            AppendContent(contents, "pickedDto", pickedDto);

            string method = "GetPickedItemQuantitiesByPicked";
            var result = SendRequest<List<PickedQuantityDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickedItemQuantitiesByHash
        /// </summary>
        [Obsolete]
        public List<PickedQuantityDto> GetPickedItemQuantitiesByHash(string orgId, string invKeyHash)
        {
            // Takes one hash string rather than a list, under the singular key "invKeyHash". A
            // null or empty string is forwarded without any check.
            Dictionary<string, string> contents = GetContents();
            
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "invKeyHash", invKeyHash);
            
            string method = "GetPickedItemQuantitiesByHash";
            var result = SendRequest<List<PickedQuantityDto>>(method, contents);
            return result;
        }

        /// <summary>
        /// Api proxy service method for GetPickTicketModelData
        /// </summary>
        [Obsolete]
        public List<ToPickViewDto> GetPickTicketModelData(string orgId, Guid locationid, OriginationType origination)
        {
            Dictionary<string, string> contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            // The key "locationid" is spelled all lower-case after "location", matching the
            // parameter name exactly; changing the string changes the key that is sent.
            AppendContent(contents, "locationid", locationid);
            // origination is an OriginationType enum value, appended like any other value.
            AppendContent(contents, "origination", origination);

            string method = "GetPickTicketModelData";
            // The result is a list of ToPickViewDto, the same view type that GetToPick returns.
            var result = SendRequest<List<ToPickViewDto>>(method, contents);
            return result;
        }


    }
}
