/*
 * Declares the service surface for pick tickets: reading and saving headers with their to-pick and
 * picked lines, changing status, turning a ticket into a transfer, and reporting counts and picked
 * quantities. Most operations come in two forms, one taking a Principal and one taking an orgId
 * string. Every member that carries a TWExport attribute is one of the Principal forms. Writes go
 * through Save, SavePickTicket, the single-line save calls or a DataSet Update, and reads return
 * the View DTOs, which extend the stored DTOs with display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Library.Export;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Pick.Contracts
{
    /// <summary>
    /// The interface carries the same TWExport arguments as each Principal member whose attribute
    /// lists no names in either string array.
    /// </summary>
    [TWExport(null, true, true, false, false, false, null, new string[] { })]
    public interface IPickTicketsService
    {
        // Takes the ids of picked lines; TransferLine.PickTicketPickedId has the same Guid type,
        // so the lines of a TransferResult can supply this list.
        void AcknowledgeTransfer(string orgId, Guid transferId, IList<Guid> pickTicketPickedIds);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void AcknowledgeTransfer(Principal p, Guid transferId, IList<Guid> pickTicketPickedIds);
        // Builds a transfer from one pick ticket and returns it as a TransferResult with a header
        // and lines; the org and the assigning person are passed explicitly rather than through a
        // Principal.
        TransferResult CreateTransfer(string orgId, Guid pickTicketId, Guid assignedById);
        List<BrowserViewDto> GetBrowserView(string orgId, Guid stockpointId);
        // status is nullable, and GetPickTicketSummaries takes the same PickTicketStatus? type, so
        // a count and a page query can share one filter value.
        int GetPickTicketsCount(string orgId, Guid stockpointId, PickTicketStatus? status);
        // Paged by page and pageSize. When omitted, orderBy is RequestDate and sortOrder is the
        // free string "desc", not an enum; createdOnFrom and modifiedOnFrom may be null.
        List<PickTicketSummaryDto> GetPickTicketSummaries(string orgId, Guid? stockpointId, PickTicketStatus? status, int page, int pageSize,
            PickTicketSummariesOrderBy orderBy = PickTicketSummariesOrderBy.RequestDate, string sortOrder = "desc", DateTime? createdOnFrom = null, DateTime? modifiedOnFrom = null);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        HeaderViewDto GetHeader(Principal p, Guid pickTicketId);
        HeaderViewDto GetHeader(string orgId, Guid pickTicketId);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<HeaderViewDto> GetHeaders(Principal p, List<Guid> pickTicketIds);
        List<HeaderViewDto> GetHeaders(string orgId, List<Guid> pickTicketIds);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<PickedViewDto> GetPicked(Principal p, Guid pickTicketId);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<PickedViewDto> GetPickedByTicket(Principal p, Guid pickTicketId);
        // pickTicketId is nullable here. A call GetPicked(orgId, id) with a plain Guid binds to
        // this overload through the implicit Guid to Guid? conversion, while adding a toPickLineId
        // selects the next overload.
        List<PickedViewDto> GetPicked(string orgId, Guid? pickTicketId);
        List<PickedViewDto> GetPicked(string orgId, Guid pickTicketId, Guid toPickLineId);
        // Fetches one picked line by its own id, without the pick-ticket id that the list
        // overloads take.
        PickedViewDto GetPickedLine(string orgId, Guid pickedLineId);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<ToPickViewDto> GetToPick(Principal p, Guid pickTicketId);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<ToPickViewDto> GetToPickByTicket(Principal p, Guid pickTicketId);
        // Returns a list, while the three-argument overload below returns a single ToPickViewDto
        // for one line.
        List<ToPickViewDto> GetToPick(string orgId, Guid? pickTicketId);
        ToPickViewDto GetToPick(string orgId, Guid pickTicketId, Guid toPickLineId);
        void Pick(Principal p, Guid pickTicketId);
        void Pick(string orgId, Guid pickTicketId, Guid pickedById);
        // PickedDto also has its own PickTicketId property, so the ticket id is present both in
        // this argument and in the DTO.
        void SavePicked(PickedDto picked, Guid pickTicketId, string orgId);

        // Takes the header and both line lists together, and isRequisition must be passed here
        // rather than being defaulted as in Save.
        [TWExport(null, true, true, false, false, false, new[] { "AddPickTicket", "EditPickTicket" }, new string[] { })]
        void SavePickTicket(Principal principal, HeaderDto header, List<ToPickDto> toPick, List<PickedDto> picked, bool isRequisition);

        // Default values in C# come from the declaration that a call is compiled against. A call
        // through this interface therefore gets null lists and false for close and isRequisition,
        // whatever defaults an implementation declares.
        [TWExport(null, true, true, false, false, false, new[] { "AddPickTicket", "EditPickTicket", "DeletePickTicket", "ExecutePickTicket" }, new string[] { })]
        void Save(Principal p, HeaderDto header, List<ToPickDto> toPick = null, List<PickedDto> picked = null, bool close = false, bool isRequisition = false);
        // The org-id form adds isScheduling and takes orgId as an optional argument after the
        // lists; a call that omits it passes null.
        void Save(HeaderDto header, List<ToPickDto> toPick = null, List<PickedDto> picked = null, bool close = false, string orgId = null, bool isRequisition = false, bool isScheduling = false);
        void SaveToPick(string orgId, ToPickDto toPick);
        // Takes the target status as the enum, while headers store it as the byte StatusId.
        void SetStatus(Guid pickTicketId, PickTicketStatus newStatus, string orgId);
        // Sets the Picked flag of one to-pick line by its id, in the direction given by picked.
        void MarkPickOrUnpicked(string orgId, Guid toPickId, bool picked);

        [TWExport(null, true, true, false, false, false, new[] { "AddPickTicket", "EditPickTicket" }, new string[] { })]
        void DeletePicked(Principal p, Guid pickedLineId);
        void DeletePicked(Guid pickedLineId, string orgId);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        IEnumerable<PickTicketFullStatus> GetStatuses(Principal p);
        IEnumerable<PickTicketFullStatus> GetStatuses();

        [TWExport(null, true, true, false, false, false, new[] { "AddPickTicket", "EditPickTicket" }, new string[] { })]
        void DeleteToPick(Principal p, Guid lineId);
        void DeleteToPick(Guid lineId, string orgId);

        [TWExport(null, true, true, false, false, false, null, new[] { "DeletePickTicket" })]
        void DeleteHeader(Principal p, Guid pickTicketId);
        void DeleteHeader(string orgId, Guid pickTicketId);

        // Every filter is optional and nullable. statusId and stateId are bytes, the same type as
        // the StatusId and StateId of the returned rows, and the org-id overload below takes the
        // same filters.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<PickTicketBrowserViewDto> GetPickTicketBrowserViews(Principal p,byte? statusId =null, byte? stateId = null,
            Guid? pickForId = null, Guid? assignedToId = null, DateTime? dateCreatedStart = null, DateTime? dateCreatedEnd = null,
            int? numberFrom = null, int? numberTo = null, Guid? stockpointId = null, Guid? pickFromId = null, Guid? requestedById = null, Guid? userId = null);

        List<PickTicketBrowserViewDto> GetPickTicketBrowserViews(string orgId, byte? statusId = null, byte? stateId = null,
            Guid? pickForId = null, Guid? assignedToId = null, DateTime? dateCreatedStart = null, DateTime? dateCreatedEnd = null,
            int? numberFrom = null, int? numberTo = null, Guid? stockpointId = null, Guid? pickFromId = null, Guid? requestedById = null, Guid? userId = null);

        // Applies changes carried in an ADO.NET DataSet; its attribute lists the same four names
        // as Save's.
        [TWExport(null, true, true, false, false, false, new[] { "AddPickTicket", "EditPickTicket", "DeletePickTicket", "ExecutePickTicket" }, new string[] { })]
        void Update(Principal p, DataSet ds);
        void Update(DataSet ds);
        // The cursor parameters have the types of PickTicketHeaderHistoryDto.RecordTimestamp and
        // RecordIndex, so the last row of one call can seed the next.
        List<PickTicketHeaderHistoryDto> GetHeaderHistory(DateTimeOffset lastRecordTimestamp, long lastRecordIndex, int limit, PickTicketStatus status);
        // Uses the same cursor shape as GetHeaderHistory; transferSources may be left null.
        List<TransferHeaderDto> GetTransferHeaders(DateTimeOffset lastRecordTimestamp, long lastRecordIndex, int limit, IEnumerable<TransferSource> transferSources = null);
        // Each of these four reports returns string-keyed integer counts for one date range; they
        // take no org or Principal argument, only startDate and endDate.
        Dictionary<string, int> GetOrgRequisitionCounts(DateTime startDate, DateTime endDate);
        Dictionary<string, int> GetOrgRequisitionUserCounts(DateTime startDate, DateTime endDate);
        Dictionary<string, int> GetOrgReturnCounts(DateTime startDate, DateTime endDate);
        Dictionary<string, int> GetOrgReturnUserCounts(DateTime startDate, DateTime endDate);

        // A narrow status change with its own attribute name, separate from SetStatus, which
        // accepts any target status and no Principal.
        [TWExport(null, true, true, false, false, false, null, new[] { "ExecuteEditPickTicketStatus" })]
        void ChangePickTicketStatusToDraftFromReadyToPick(Principal principal, Guid pickTicketId);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<PickedQuantityDto> GetPickedItemQuantities(Principal p, List<string> invKeyHashes);
        List<PickedQuantityDto> GetPickedItemQuantitiesWithMasterIds(string orgId, List<Guid> masterIds);
        List<PickedQuantityDto> GetPickedItemQuantities(string orgId, List<string> invKeyHashes);

        // Takes a whole PickedDto, while the org-id lookup by hash below takes a single string.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<PickedQuantityDto> GetPickedItemQuantitiesByPicked(Principal p, PickedDto pickedDto);
        List<PickedQuantityDto> GetPickedItemQuantitiesByHash(string orgId, string invKeyHash);
        // origination is an OriginationType value, while HeaderDto and PickTicketBrowserViewDto
        // store OriginationType as a string.
        List<ToPickViewDto> GetPickTicketModelData(string orgId, System.Guid locationid, OriginationType origination);
    }
}
