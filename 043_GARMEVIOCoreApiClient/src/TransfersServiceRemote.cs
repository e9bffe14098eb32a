using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Library.Database;
using GARMEVIO.Users.Client;
using GARMEVIO.Billing.Contracts;

namespace GARMEVIO.CoreApi.Client {

    /// <summary>
    /// Client-side proxy for the remote TransfersService. Every public method follows one pattern:
    /// start from GetContents(), add each argument under a key, then send the request under a
    /// function name. The server binds arguments by key, so each key string must match the server's
    /// parameter name exactly, including case.
    /// </summary>
    public class TransfersServiceRemote : ApiClientBase, ITransfersService {

        /// <summary>
        /// Initializes a new instance of the <see cref="TransfersServiceRemote" /> class.
        /// </summary>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="authToken">The authentication token.</param>
        public TransfersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
            // ServiceName picks the remote service, and funcName picks the operation inside it.
            // The two names must keep their exact server spellings, or the requests go to the
            // wrong place.
            ServiceName = "TransfersService";
        }

        /// <summary>
        /// Mosts the recent transfer by org.
        /// </summary>
        [Obsolete]
        public Dictionary<string, DateTime> MostRecentTransferByOrg() {
            // This request sends no arguments of its own, only what GetContents() provides.
            Dictionary<string, string> contents = GetContents();
            string funcName = "MostRecentTransferByOrg";
            // The reply maps each string key to a DateTime. The server decides what the keys are
            // and whether the dictionary can be empty.
            Dictionary<string, DateTime> r = SendRequest<Dictionary<string, DateTime>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Finds the transfer by transaction row identifier.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transactionRowId">The transaction row identifier.</param>
        [Obsolete]
        public HeaderDto FindTransferByTransactionRowId(string orgId, Guid transactionRowId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The Guid is passed straight to AppendContent; converting it to text for the request
            // is AppendContent's job.
            AppendContent(contents, "transactionRowId", transactionRowId);
            string funcName = "FindTransferByTransactionRowId";
            HeaderDto r = SendRequest<HeaderDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfer header.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transferId">The transfer identifier.</param>
        public HeaderDto GetTransferHeader(string orgId, Guid transferId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            string funcName = "GetTransferHeader";
            HeaderDto r = SendRequest<HeaderDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfer headers.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transferIds">The transfer ids.</param>
        public List<HeaderDto> GetTransferHeaders(string orgId, List<Guid> transferIds) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The whole list goes under the single key "transferIds". Passing an empty list still
            // sends the key, and the server decides what an empty list returns.
            AppendContent(contents, "transferIds", transferIds);
            string funcName = "GetTransferHeaders";
            // The reply is a list of headers, one entry per header the server sends back. This
            // code does not match entries to the requested ids or restore their order.
            List<HeaderDto> r = SendRequest<List<HeaderDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfer line.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transferLineId">The transfer line identifier.</param>
        [Obsolete]
        public LineDto GetTransferLine(string orgId, Guid transferLineId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferLineId", transferLineId);
            string funcName = "GetTransferLine";
            LineDto r = SendRequest<LineDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the assignment date.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transferId">The transfer identifier.</param>
        [Obsolete]
        public DateTime GetAssignmentDate(string orgId, Guid transferId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            string funcName = "GetAssignmentDate";
            // DateTime is a value type, so the result is never null. Any "no date" case has to be
            // encoded by the server as a date value.
            DateTime r = SendRequest<DateTime>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfer return dates.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transferLineIds">The transfer line identifiers.</param>
        public List<LineDto> GetTransferReturnDates(string orgId, IEnumerable<Guid> transferLineIds) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The IEnumerable is handed to AppendContent unchanged. A lazily built sequence is
            // therefore enumerated at that point, not earlier.
            AppendContent(contents, "transferLineIds", transferLineIds);
            string funcName = "GetTransferReturnDates";
            List<LineDto> r = SendRequest<List<LineDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfer identifier.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="lineId">The line identifier.</param>
        public Guid GetTransferId(string orgId, Guid lineId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "lineId", lineId);
            string funcName = "GetTransferId";
            // Guid is a value type, so a missing transfer cannot come back as null. Any "not
            // found" case has to be a Guid value the server chooses.
            Guid r = SendRequest<Guid>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the pickticket number.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="TransferId">The transfer identifier.</param>
        public string GetPickticketNumber(string orgId, Guid TransferId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The key "TransferId" starts with a capital letter, unlike "transferId" in the other
            // methods, because it mirrors the parameter name as spelled. Keep both spellings the
            // same if either is renamed.
            AppendContent(contents, "TransferId", TransferId);
            string funcName = "GetPickticketNumber";
            string r = SendRequest<string>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Determines whether [header exists] [the specified org identifier].
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transferId">The transfer identifier.</param>
        [Obsolete]
        public bool HeaderExists(string orgId, Guid transferId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            string funcName = "HeaderExists";
            // The existence check is decided entirely on the server. The client only converts the
            // reply to bool.
            bool r = SendRequest<bool>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Lines the exists.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="lineId">The line identifier.</param>
        public bool LineExists(string orgId, Guid lineId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "lineId", lineId);
            string funcName = "LineExists";
            bool r = SendRequest<bool>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Processes the specified org identifier.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="header">The header.</param>
        /// <param name="lines">The lines.</param>
        /// <param name="signature">The signature.</param>
        public void Process(string orgId, HeaderDto header, IList<LineViewDto> lines, Signature signature) {
            // Process returns nothing. Once SendRequest returns, the call is finished from the
            // client's side, and failures can only come back through whatever SendRequest does on
            // an error reply.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "header", header);
            // The header, lines and signature each go under their own key. The server receives
            // them as separate arguments, not as one nested object.
            AppendContent(contents, "lines", lines);
            AppendContent(contents, "signature", signature);
            string funcName = "Process";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Scans the specified org identifier.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="pinnedStockpointId">The pinned stockpoint identifier.</param>
        /// <param name="input">The input.</param>
        [Obsolete]
        public List<BrowserView> Scan(string orgId, Guid pinnedStockpointId, string input) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The pinned stockpoint Guid is sent as given. Guid.Empty is not filtered out here.
            AppendContent(contents, "pinnedStockpointId", pinnedStockpointId);
            AppendContent(contents, "input", input);
            string funcName = "Scan";
            List<BrowserView> r = SendRequest<List<BrowserView>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Extends the transfer lines.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="table">The table.</param>
        /// <param name="includeTransferId">if set to <c>true</c> [include transfer identifier].</param>
        /// <param name="transferIdColumnName">Name of the transfer identifier column.</param>
        /// <param name="transactionIdKey">The transaction identifier key.</param>
        [Obsolete]
        public DataTable ExtendTransferLines(string orgId, DataTable table, bool includeTransferId, string transferIdColumnName, string transactionIdKey) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // Tables are added with AppendDataTable rather than AppendContent, so they take a
            // separate serialization path from the plain arguments.
            AppendDataTable(contents, "table", table);
            AppendContent(contents, "includeTransferId", includeTransferId);
            AppendContent(contents, "transferIdColumnName", transferIdColumnName);
            AppendContent(contents, "transactionIdKey", transactionIdKey);
            string funcName = "ExtendTransferLines";
            // A DataTable reply uses SendRequestReturnDataTable instead of the generic
            // SendRequest<T>. This matches the separate path used for table arguments.
            DataTable r = SendRequestReturnDataTable(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Updates the return date.
        /// </summary>
        /// <param name="transferId">The transfer identifier.</param>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="returnDate">The return date.</param>
        /// <param name="transferLineId">The transfer line identifier.</param>
        public void UpdateReturnDate(Guid transferId, string orgId, DateTime? returnDate, Guid? transferLineId) {
            Dictionary<string, string> contents = GetContents();
            // Here transferId comes first, ahead of orgId. The keys are named, so argument order
            // only matters in this method's signature.
            AppendContent(contents, "transferId", transferId);
            AppendContent(contents, "orgId", orgId);
            // returnDate and transferLineId are nullable. Null values are still handed to
            // AppendContent under their keys, so how they are sent depends on AppendContent.
            AppendContent(contents, "returnDate", returnDate);
            AppendContent(contents, "transferLineId", transferLineId);
            string funcName = "UpdateReturnDate";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Gets the transfer lines by transaction.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="transactionId">The transaction identifier.</param>
        public List<LineDto> GetTransferLinesByTransaction(string orgId, Guid transactionId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionId", transactionId);
            string funcName = "GetTransferLinesByTransaction";
            List<LineDto> r = SendRequest<List<LineDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfer browsers.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="fromNumber">From number.</param>
        /// <param name="toNumber">To number.</param>
        /// <param name="fromId">From identifier.</param>
        /// <param name="toId">To identifier.</param>
        /// <param name="byId">By identifier.</param>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <param name="includeDeleted">if set to <c>true</c> [include deleted].</param>
        /// <param name="includeDrafts">if set to <c>true</c> [include drafts].</param>
        /// <param name="userId">The user identifier.</param>
        public List<TransferBrowser> GetTransferBrowsers(string orgId, string fromNumber, string toNumber, Guid? fromId, Guid? toId, Guid? byId, DateTime? from, DateTime? to, bool includeDeleted, bool includeDrafts, Guid? userId) {
            // All eleven filters are always appended, even when null or false. The server receives
            // every key on every call and decides how each empty filter is treated.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "fromNumber", fromNumber);
            AppendContent(contents, "toNumber", toNumber);
            AppendContent(contents, "fromId", fromId);
            AppendContent(contents, "toId", toId);
            AppendContent(contents, "byId", byId);
            // The keys "from" and "to" carry the date range. "fromNumber"/"toNumber" and
            // "fromId"/"toId" are separate keys for the other ranges.
            AppendContent(contents, "from", from);
            AppendContent(contents, "to", to);
            AppendContent(contents, "includeDeleted", includeDeleted);
            AppendContent(contents, "includeDrafts", includeDrafts);
            AppendContent(contents, "userId", userId);
            string funcName = "GetTransferBrowsers";
            List<TransferBrowser> r = SendRequest<List<TransferBrowser>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the headers by line ids.
        /// </summary>
        /// <param name="orgId">The org identifier.</param>
        /// <param name="lineIds">The line ids.</param>
        [Obsolete]
        public Dictionary<Guid, HeaderDto> GetHeadersByLineIds(string orgId, IEnumerable<Guid> lineIds) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "lineIds", lineIds);
            string funcName = "GetHeadersByLineIds";
            // The reply is keyed by Guid. Whether every requested line id gets an entry is up to
            // the server.
            Dictionary<Guid, HeaderDto> r = SendRequest<Dictionary<Guid, HeaderDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Updates the headers.
        /// </summary>
        /// <param name="dt">The dt.</param>
        public void UpdateHeaders(DataTable dt) {
            Dictionary<string, string> contents = GetContents();
            // No orgId is sent with this table. The only argument is the DataTable under the key
            // "dt".
            AppendDataTable(contents, "dt", dt);
            string funcName = "UpdateHeaders";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Updates the lines.
        /// </summary>
        /// <param name="dt">The dt.</param>
        public void UpdateLines(DataTable dt) {
            Dictionary<string, string> contents = GetContents();
            // Same request shape as UpdateHeaders: one table under the key "dt". Only funcName
            // tells the two operations apart.
            AppendDataTable(contents, "dt", dt);
            string funcName = "UpdateLines";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Counts the transfers.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        [Obsolete]
        public Dictionary<string, int> CountTransfers(DateTime startDate, DateTime endDate) {
            Dictionary<string, string> contents = GetContents();
            // No orgId is sent, so the server handles the date range without an organization
            // argument from this client.
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            string funcName = "CountTransfers";
            Dictionary<string, int> r = SendRequest<Dictionary<string, int>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets if item has been billed and posted
        /// </summary>
        /// <param name="orgId">The organization id</param>
        /// <param name="transferId">The transfer header id</param>
        /// <returns>bool</returns>
        [Obsolete]
        public bool GetHasBeenBilledAndPosted(string orgId, Guid transferId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            string funcName = "GetHasBeenBilledAndPosted";
            bool r = SendRequest<bool>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets if item has been calculated
        /// </summary>
        /// <param name="orgId">The organization id</param>
        /// <param name="transferId">The transfer header id</param>
        /// <returns>List of BillingEntryHeaderDto</returns>
        [Obsolete]
        public List<BillingEntryHeaderDto> GetHasBeenCalculated(string orgId, Guid transferId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transferId", transferId);
            string funcName = "GetHasBeenCalculated";
            List<BillingEntryHeaderDto> r = SendRequest<List<BillingEntryHeaderDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets item last transfer header
        /// </summary>
        /// <param name="orgId">The organization id</param>
        /// <param name="itemId">The item id</param>
        /// <returns>HeaderDto</returns>
        [Obsolete]
        public HeaderDto GetItemLastTransferHeader(string orgId, Guid itemId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            string funcName = "GetItemLastTransferHeader";
            HeaderDto r = SendRequest<HeaderDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets item last transfer line
        /// </summary>
        /// <param name="orgId">The organization id</param>
        /// <param name="itemId">The item id</param>
        /// <returns>LineDto</returns>
        public LineDto GetItemLastTransferLine(string orgId, Guid itemId) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            string funcName = "GetItemLastTransferLine";
            LineDto r = SendRequest<LineDto>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets as of cost center
        /// </summary>
        /// <param name="orgId">The organization id</param>
        /// <param name="itemId">The item id</param>
        /// <param name="asOfDate">The as of date</param>
        /// <returns>Guid nullable</returns>
        [Obsolete]
        public Guid? GetAsOfCostCenter(string orgId, Guid itemId, DateTime asOfDate) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            AppendContent(contents, "asOfDate", asOfDate);
            string funcName = "GetAsOfCostCenter";
            // A nullable Guid result lets the server answer "no cost center" as null, unlike the
            // non-nullable Guid returned by GetTransferId.
            Guid? r = SendRequest<Guid?>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Processes the transfer.
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="header">Header</param>
        /// <param name="lines">Lines</param>
        /// <param name="signature">Signature</param>
        public void ProcessTransfer(Principal p, HeaderDto header, IList<LineViewDto> lines, Signature signature) {
            Dictionary<string, string> contents = GetContents();
            // This overload sends a Principal under the key "p" instead of an orgId string.
            // Process sends orgId and calls a different funcName.
            AppendContent(contents, "p", p);
            AppendContent(contents, "header", header);
            AppendContent(contents, "lines", lines);
            AppendContent(contents, "signature", signature);
            string funcName = "ProcessTransfer";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Updates the processed transfer.
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="header">Header</param>
        /// <param name="lines">Lines</param>
        public void UpdateProcessedTransfer(Principal p, HeaderDto header, List<LineDto> lines) {
            // The lines here are a List<LineDto>. ProcessTransfer takes IList<LineViewDto>, so the
            // server operations expect different line shapes.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "header", header);
            AppendContent(contents, "lines", lines);
            string funcName = "UpdateProcessedTransfer";
            SendRequest(funcName, contents, true);
        }

        /// <summary>
        /// Gets the tools due for return.
        /// </summary>
        /// <param name="returnDate">The return date.</param>
        [Obsolete]
        public List<ToolsDueForReturnDto> GetToolsDueForReturn(DateTime returnDate) {
            // Only the date is sent. GetToolsPastDueForReturn builds exactly the same request and
            // differs only in funcName.
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "returnDate", returnDate);
            string funcName = "GetToolsDueForReturn";
            List<ToolsDueForReturnDto> r = SendRequest<List<ToolsDueForReturnDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the tools past due for return.
        /// </summary>
        /// <param name="returnDate">The return date.</param>
        [Obsolete]
        public List<ToolsDueForReturnDto> GetToolsPastDueForReturn(DateTime returnDate) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "returnDate", returnDate);
            string funcName = "GetToolsPastDueForReturn";
            List<ToolsDueForReturnDto> r = SendRequest<List<ToolsDueForReturnDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfer value views.
        /// </summary>
        /// <param name="p">Principal</param>
        [Obsolete]
        public List<TransferValueViewDto> GetTransferValueViews(Principal p) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            string funcName = "GetTransferValueViews";
            List<TransferValueViewDto> r = SendRequest<List<TransferValueViewDto>>(funcName, contents, true);
            return r;
        }

        /// <summary>
        /// Gets the transfers for custom report.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <param name="isPreview">if set to <c>true</c> [is preview].</param>
        [Obsolete]
        public List<TransferCustomReportDto> GetTransfersForCustomReport(Principal p, bool isPreview) {
            Dictionary<string, string> contents = GetContents();
            AppendContent(contents, "p", p);
            // isPreview is always sent, including when it is false.
            AppendContent(contents, "isPreview", isPreview);
            string funcName = "GetTransfersForCustomReport";
            List<TransferCustomReportDto> r = SendRequest<List<TransferCustomReportDto>>(funcName, contents, true);
            return r;
        }
    }
}
