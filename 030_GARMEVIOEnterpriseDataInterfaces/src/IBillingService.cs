/*
 * Billing contract covering rate sheets and their lines, calendars, hourly usage, miscellaneous
 * charges, calculation, posting, holds, exports and cost codes. Many calls are scoped by an org id
 * string and take Guid ids for the record or the acting user. Calculate, Post and UpdateCCLocks
 * all take arrays of cost center ids. The calculation status lookup is keyed by stockpoint
 * instead.
 */
using System;
using System.Data;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using BillingExportCriteria = GARMEVIO.Enterprise.Models.Common.Dto.BillingExportCriteria;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IBillingService
    {
        Guid GetBillingBrowser(string orgId, Guid requestedBy);
        /// <summary>
        /// entryType is passed as a raw byte, while the rate sheet type is a typed enum.
        /// </summary>
        Guid GetRateSheetView(string orgid, Guid rateSheetId, byte entryType, RateSheetType rsType, Guid requestedBy);
        dsRateSheets GetRateSheetHeader(Guid rateSheetId);
        void SaveRateSheetLines(dsRateSheets dsRateSheet, dsRateSheetView dsView, string orgId);
        void SaveRateSheetHeader(dsRateSheets dsRateSheet);
        void CopyRateSheet(Guid existingRateSheetId, Guid newRateSheetId);
        dsRateSheetBrowserView GetRateSheetBrowserView(string orgId);
        DataSet GetRateSheetsDDL(string orgId, RateSheetType type);
        dsCalendar GetCalendarByCostCenterId(string orgId, Guid costCenterId);
        dsCalendar GetCalendar(string orgId);
        void SaveCalendar(dsCalendar ds);
        dsBillingHourlyUsageView GetBillingHourlyUsageView(string orgId);
        void DeleteMiscCharge(Guid miscChargeId);
        dsBillingMiscCharges GetMiscCharge(Guid miscChargeId);
        dsBillingMiscChargeView GetMiscChargeView(Guid miscChargeId);
        dsBillingMiscChargeView GetNewMiscChargeView(Guid billingEntryRecordId);
        void UpdateMiscCharge(dsBillingMiscCharges ds);
        void SaveHourlyUsage(dsBillingHourlyUsageView dsView, string orgId);
        void UpdateCCLocks(Guid requestedBy, Guid[] ccIds, bool locking);
        /// <summary>
        /// Calculate takes a cut-off date, cost centers, an asset type and a locking flag. Post
        /// later takes the same cost center id array and asset type.
        /// </summary>
        void Calculate(string orgId, Guid createdBy, DateTime cutOffDate, Guid[] costCenterIds, AssetType type, bool locking);
        dsBillingCalcStatus GetCalcStatus(Guid stockpointId, bool postableOnly);
        void Post(Guid[] costCenterIds, AssetType type, Guid postedById);
        dsBillingEntryDetailView GetEntryDetailView(Guid recordId);
        /// <summary>
        /// Hold receives its transactions as one string. Unhold takes a Guid array instead, so the
        /// two calls do not share an argument shape.
        /// </summary>
        void Hold(string orgId, string transactionsstring, Guid placedById);
        void Unhold(string orgId, Guid[] transactionIds);
        /// <summary>
        /// Returns a Guid job id instead of the export data. It is the same type as the job ids
        /// that ICoreService.GetAsyncJobRow and DownloadAsyncJobResult take.
        /// </summary>
        Guid BeginExportDataJob(BillingExportCriteria criteria);
        void DeleteBillingHourlyUsage(Guid recordId);
        /// <summary>
        /// version is a nullable enum that defaults to null when omitted.
        /// </summary>
        byte[] GetExcelWorkbook(string fileName, RateSheetTemplateVersion? version = null);
        /// <summary>
        /// updateTransfer defaults to true, so a caller that omits it passes true.
        /// </summary>
        void UpdateCostCode(string orgId, Guid userId, Guid billingEntryId, Guid costCodeId, bool updateTransfer = true);
        string GetBillingEntryTransferNumber(string orgId, Guid billingEntryId);
    }
}
