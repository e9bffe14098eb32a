using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    /// <summary>
    /// Client-facing billing operations; most return a Guid that identifies a view or a background
    /// job rather than the data itself.
    /// </summary>
    [TWExport]
    public interface IBillingClientService
    {

        /// <summary>
        /// Kicks off an PIRexport Billing Job for the specified criteria.
        /// </summary>
        [TWExport(permissions: "ExecuteExportJobCostBilling")]
        Guid BeginRunExportJob(Principal p, BillingExportCriteria c);
        /// <summary>
        /// Overload without a Principal; the criteria carry OrgId and RequestedById themselves.
        /// </summary>
        Guid BeginRunExportJob(BillingExportCriteria c);

        /// <summary>
        /// Gets a view for selecting which time period and type of export file the user wants.
        /// </summary>
        [TWExport]
        Guid GetBillingBrowserView(Principal p);
        /// <summary>
        /// Overload without a Principal; org and requester are passed explicitly.
        /// </summary>
        Guid GetBillingBrowserView(string orgId, Guid requestedBy);

        /// <summary>
        /// gets a table of browseable posting detail and header records
        /// </summary>
        [TWExport(permissions: "ViewBillingBrowser")]
        Guid GetBillingBrowserList(Principal p);

        /// <summary>
        /// Returns a pubView to the user of the selected rate sheet.
        /// </summary>
        [TWExport]
        Guid GetRateSheetView(Principal p, Guid rateSheetId, byte entryType, byte rsTypeId);
        /// <summary>
        /// Overload without a Principal; org and requester are passed explicitly.
        /// </summary>
        Guid GetRateSheetView(string orgId, Guid rateSheetId, byte entryType, byte rsTypeId, Guid requestedBy);

        [TWExport]
        Guid GetRateSheetList(Principal p, Guid rateSheetId, byte entryType, byte rsTypeId);

		/// <summary>
		/// Template version is optional; the service picks a version when it is null.
		/// </summary>
		[TWExport]
		byte[] GetRateSheetExcelSpreadSheet(Principal p, string fileName, RateSheetTemplateVersion? version = null);

		byte[] GetRateSheetExcelSpreadSheet(string fileName, RateSheetTemplateVersion? version = null);

		/// <summary>
		/// Starts a background publish and returns its id; the sort keys and sort directions apply
		/// separately to the job cost lines and the billing lines.
		/// </summary>
		[TWExport]
		Guid BeginPublishRateSheetToExcel(Principal p, Guid rateSheetId, string jobCostSortKey = "category", bool jobCostSortAscending = true, string billingSortKey = "category", bool billingSortAscending = true);

		/// <summary>
		/// The workbook comes in as a base64 string, not raw bytes.
		/// </summary>
		[TWExport]
		Guid BeginImportRateSheetFromExcel(Principal p, Guid rateSheetId, string importWorkbookBase64);
    }
}
