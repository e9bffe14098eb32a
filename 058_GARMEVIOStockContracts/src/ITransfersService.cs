using System.Data;
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Database;
using GARMEVIO.Library.Export;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Fleet.Contracts;
using GARMEVIO.Billing.Contracts;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Most lookups take orgId first; UpdateReturnDate puts transferId first, so arguments cannot
    /// be passed in the usual order.
    /// </summary>
    [TWExport]
    public interface ITransfersService
    {
        /// <summary>
        /// Keyed by org id string, with the time of that org's latest transfer.
        /// </summary>
        Dictionary<string, DateTime> MostRecentTransferByOrg();

        /// <summary>
        /// Goes from a transaction row back to the transfer that produced it.
        /// </summary>
        HeaderDto FindTransferByTransactionRowId(string orgId, Guid transactionRowId);

        /// <summary>
        /// Get transfer header by ID for given org
		/// </summary>
        [TWExport]
        HeaderDto GetTransferHeader(string orgId, Guid transferId);
                
        /// <summary>
        /// Get transfers headers for given org by transferIds
        /// </summary>
        [TWExport]
        List<HeaderDto> GetTransferHeaders(string orgId, List<Guid> transferIds);

        /// <summary>
        /// Get transfer line by ID for given org
        /// </summary>
        LineDto GetTransferLine(string orgId, Guid transferLineId);

        /// <summary>
        /// Gets the last assigned date of an item. Assumes there is an item assigned.
        /// </summary>
        /// <param name="orgId">the organization id</param>
        /// <param name="transferId">the transfer id</param>
        /// <returns></returns>
        DateTime GetAssignmentDate(string orgId, Guid transferId);

        ///<summary>
        /// Get return dates for given org by transferLineIds list
        /// </summary>
        [TWExport]
        List<LineDto> GetTransferReturnDates(string orgId, IEnumerable<Guid> transferLineIds);

        /// <summary>
        /// Resolves the header that owns a line; pairs with GetHeadersByLineIds for batches.
        /// </summary>
        [TWExport]
        Guid GetTransferId(string orgId, Guid lineId);

        /// <summary>
        /// The parameter is named TransferId with a capital T, unlike the rest of the interface.
        /// </summary>
        [TWExport]
        string GetPickticketNumber(string orgId, Guid TransferId);

        /// <summary>
        /// Check if transfer header exists
        /// </summary>
        bool HeaderExists(string orgId, Guid transferId);
        
        /// <summary>
        /// Check if transfer line exists
        /// </summary>
        [TWExport]
        bool LineExists(string orgId, Guid lineId);

        /// <summary>
        /// Takes an org id and no Principal, and has no rights requirement, unlike ProcessTransfer.
        /// </summary>
        [TWExport]
        void Process(string orgId, HeaderDto header, IList<LineViewDto> lines, Signature signature = null);

        /// <summary>
        /// Scans for a browser component
        /// </summary>
        /// <param name="orgId">Org ID</param>
        /// <param name="pinnedStockpointId">pinned stockpoint ID</param>
        /// <param name="input">Input string</param>
        /// <returns>List of scanned browsers</returns>

        List<BrowserView> Scan(string orgId, Guid pinnedStockpointId, string input);

        /// <summary>
        /// Extends table with information for transfer lines. Will throw if transfer or transaction ids are missing in input table.
        /// </summary>
        /// <param name="orgId">The organization id</param>
        /// <param name="table">The table to extend</param>
        /// <param name="transferIdColumnName">new transfer id column name to be added</param>
        ///<param name="transactionIdKey">transaction row id key</param>
        /// <returns>new extended table with all data in the the input table (same columns) plus all transfer column requested if they did not exist in the original table</returns>
        DataTable ExtendTransferLines(string orgId, DataTable table, bool includeTransferId = false, string transferIdColumnName = "transferId", string transactionIdKey = "transactionId");

        /// <summary>
        /// Updates return date 
        /// </summary>
        /// <param name="transferId">The transferId</param>
        /// <param name="orgId">the organization id</param>
        /// <param name="returnDate">Return date</param>
        /// <param name="transferLineId">TransferLine Id</param>
        [TWExport]
        void UpdateReturnDate(Guid transferId, string orgId, DateTime? returnDate, Guid? transferLineId);

        /// <summary>
        /// Gets all transfer lines on that transaction
        /// </summary>
        /// <param name="orgId">the organization id</param>
        /// <param name="transactionId"> transaction id</param>
        /// <returns></returns>
        [TWExport]
        List<LineDto> GetTransferLinesByTransaction(string orgId, Guid transactionId);

        /// <summary>
        /// Gets a listing of transfer processing details for use in transfer browsers
        /// </summary>
        [TWExport]
        List<TransferBrowser> GetTransferBrowsers(string orgId, string fromNumber = "", string toNumber = "", Guid? fromId = null, Guid? toId = null, Guid? byId = null,
            DateTime? from = null, DateTime? to = null, bool includeDeleted = false, bool includeDrafts = false, Guid? userId = null);

        /// <summary>
        /// Result is keyed by line id, so several keys can map to the same header.
        /// </summary>
        Dictionary<Guid, HeaderDto> GetHeadersByLineIds(string orgId, IEnumerable<Guid> lineIds);

        /// <summary>
        /// Updates headers in bulk from a DataTable; the table's columns define what is written.
        /// </summary>
        [TWExport]
        void UpdateHeaders(DataTable dt);

        /// <summary>
        /// Bulk counterpart of UpdateHeaders for transfer lines.
        /// </summary>
        [TWExport]
        void UpdateLines(DataTable dt);

        /// <summary>
        /// Counts transfers between startDate and endDate, keyed by org id string.
        /// </summary>
        Dictionary<string, int> CountTransfers(DateTime startDate, DateTime endDate);

        /// <summary>
        /// Indicates whether the transfer has already been billed and posted.
        /// </summary>
        bool GetHasBeenBilledAndPosted(string orgId, Guid transferId);

        /// <summary>
        /// Despite the Get...Has name, returns the billing entry headers and not a bool.
        /// </summary>
        List<BillingEntryHeaderDto> GetHasBeenCalculated(string orgId, Guid transferId);

        /// <summary>
        /// Returns the header of the item's most recent transfer.
        /// </summary>
        HeaderDto GetItemLastTransferHeader(string orgId, Guid itemId);

        /// <summary>
        /// Only the line variant carries its own export attribute; the header variant does not.
        /// </summary>
        [TWExport]
        LineDto GetItemLastTransferLine(string orgId, Guid itemId);

        /// <summary>
        /// Takes an asOfDate and may return null, so a missing cost center at that date is an
        /// expected outcome.
        /// </summary>
        Guid? GetAsOfCostCenter(string orgId, Guid itemId, DateTime asOfDate);

        /// <summary>
        /// The caller's Principal must hold ExecuteTransfers; the signature is optional.
        /// </summary>
        [TWExport(permissions: "ExecuteTransfers")]
        void ProcessTransfer(Principal p, HeaderDto header, IList<LineViewDto> lines, Signature signature = null);

        /// <summary>
        /// Edits a transfer that has already been processed; it needs the same right as processing
        /// one.
        /// </summary>
        [TWExport(permissions: "ExecuteTransfers")]
        void UpdateProcessedTransfer(Principal p, HeaderDto header, List<LineDto> lines);

        /// <summary>
        /// The due list and the past-due list each take one reference returnDate and no org, so
        /// they cover every org.
        /// </summary>
        List<ToolsDueForReturnDto> GetToolsDueForReturn(DateTime returnDate);
        List<ToolsDueForReturnDto> GetToolsPastDueForReturn(DateTime returnDate);
        /// <summary>
        /// Scoped by the Principal rather than an orgId.
        /// </summary>
        List<TransferValueViewDto> GetTransferValueViews(Principal p);
        /// <summary>
        /// isPreview switches the report into preview mode.
        /// </summary>
        List<TransferCustomReportDto> GetTransfersForCustomReport(Principal p, bool isPreview);
    }
}
