/*
 * Bridges enterprise-side billing calls to a set of billing services, converting data on the way
 * in and out. Reads build an empty enterprise typed DataSet and Merge the billing result into it.
 * Saves build an empty billing contract DataSet, Merge the enterprise data into it, and then call
 * Save or Update. Rate sheet headers and lines are instead copied field by field into DTOs. The
 * only state is the eight services set in the constructor, and many calls pass null where a
 * principal or first argument is expected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data
{
    public class BillingService : IBillingService
    {
        /// <summary>
        /// Each of these services is set once in the constructor and never reassigned, so one
        /// instance keeps the same dependencies for its whole life.
        /// </summary>
        private readonly IRateSheetService _rateSheets;
        private readonly IBillingCalcQueueService _billingCalc;
        private readonly IBillingClientService _billingClient;
        private readonly IBillingEntryService _billingEntries;
        private readonly IBillingHoldService _billingHolds;
        private readonly IBillingMiscChargesService _miscCharges;
        private readonly IBillingHourlyUsageService _billingHourly;
        private readonly ICalendarService _calendar;

        /// <summary>
        /// Stores every dependency as given with no checks. A null service only fails when a method
        /// that uses it runs.
        /// </summary>
        public BillingService(IRateSheetService rateSheets, IBillingClientService billingClient, IBillingCalcQueueService billingCalc, 
            IBillingEntryService billingEntries, IBillingHoldService billingHolds, IBillingMiscChargesService miscCharges,
            IBillingHourlyUsageService billingHourly, ICalendarService calendar)
        {
            _rateSheets = rateSheets;
            _billingClient = billingClient;
            _billingCalc = billingCalc;
            _billingEntries = billingEntries;
            _billingHolds = billingHolds;
            _miscCharges = miscCharges;
            _billingHourly = billingHourly;
            _calendar = calendar;
        }

        /// <summary>
        /// Copies the enterprise criteria into the billing contract criteria and returns the job id
        /// from BeginRunExportJob. The export type becomes an int. The entry type is cast through
        /// byte? to int?, so a null entry type stays null and a set one is passed as its byte
        /// value.
        /// </summary>
        public Guid BeginExportDataJob(GARMEVIO.Enterprise.Models.Common.Dto.BillingExportCriteria criteria)
        {
            var exportCriteria = new GARMEVIO.Billing.Contracts.BillingExportCriteria
            {
                OrgId = criteria.OrgId,
                BillingExportTypeId = (int)criteria.BillingExportType,
                CostCenters = criteria.CostCenters,
                FromDate = criteria.FromDate,
                IncludeHeaders = criteria.IncludeHeaders,
                Layout = criteria.Layout,
                Posted = criteria.Posted,
                RateSheetEntryTypeId = (int?)(byte?)criteria.RateSheetEntryType,
                RequestedById = criteria.RequestedById,
                ToDate = criteria.ToDate
            };

            return _billingClient.BeginRunExportJob(exportCriteria);
        }

        public void Calculate(string orgId, Guid createdBy, DateTime cutOffDate, Guid[] costCenterIds, AssetType type,
            bool locking)
        {
            // One new batch id per call, shared by the single queue call the switch below makes.
            // The request time is DateTime.Now, which is local time, not UTC.
            var batch = Guid.NewGuid();
            // A null principal is passed to whichever queue method the switch selects.
            var employee = (Users.Client.Principal)null;
            // Materials queues only materials. The three tool-like kinds all queue as tools. Any
            // other value, including ones added to AssetType later, queues both tools and
            // materials.
            switch (type)
            {
                case AssetType.Materials:
                    _billingCalc.AddMaterials(employee, cutOffDate, costCenterIds, locking, batch, DateTime.Now);
                    break;
                case AssetType.Tools:
                case AssetType.UniqueTools:
                case AssetType.QuantityTools:
                    _billingCalc.AddTools(employee, cutOffDate, costCenterIds, locking, batch, DateTime.Now);
                    break;
                default:
                    _billingCalc.AddToolsAndMaterials(employee, cutOffDate, costCenterIds, locking, batch, DateTime.Now);
                    break;
            }
        }

        /// <summary>
        /// Passes null as the first argument and the two ids in the order existing, new.
        /// </summary>
        public void CopyRateSheet(Guid existingRateSheetId, Guid newRateSheetId) =>
            _rateSheets.CopyRateSheet(null, existingRateSheetId, newRateSheetId);

        public void DeleteMiscCharge(Guid miscChargeId)
        {
            var employee = (Users.Client.Principal)null;
            
            _miscCharges.DeleteMiscCharge(employee, miscChargeId);
        }

        public Guid GetBillingBrowser(string orgId, Guid requestedBy) =>
            _billingClient.GetBillingBrowserView(orgId, requestedBy);

        /// <summary>
        /// The set is declared as DataSet but created as dsBillingHourlyUsageView, so the cast on
        /// return always succeeds. Merge fills the typed tables from the billing result by matching
        /// table and column names.
        /// </summary>
        public dsBillingHourlyUsageView GetBillingHourlyUsageView(string orgId)
        {
            DataSet source = new dsBillingHourlyUsageView();
            source.Merge(_billingHourly.GetBillingHourlyUsageView(orgId));
            return (dsBillingHourlyUsageView)source;
        }

        public dsBillingCalcStatus GetCalcStatus(Guid stockpointId, bool postableOnly)
        {
            // When postableOnly is true the status query is narrowed to finished calculations.
            // Otherwise null is passed, so no status filter is applied.
            var status = postableOnly ? (byte?)BillingQueStatus.Finished : null;
            
            // The billing status data is merged into a fresh typed set, so the caller gets the
            // enterprise type rather than the billing one.
            var table = new dsBillingCalcStatus();

            var data = _billingCalc.GetStatus(stockpointId, status);

            table.Merge(data);

            return table;
        }

        public dsCalendar GetCalendar(string orgId)
        {
            // Same Merge pattern: an empty typed calendar set is filled from the organisation's
            // calendar.
            var dataSet = new dsCalendar();
            var source  = _calendar.GetCalendarByOrg(orgId);
            
            dataSet.Merge(source);

            return dataSet;
        }

        public dsCalendar GetCalendarByCostCenterId(string orgId, Guid costCenterId)
        {
            var dataSet = new dsCalendar();
            // Only costCenterId is used for the lookup here.
            var source  = _calendar.GetCalendarByCostCenter(costCenterId);
            
            dataSet.Merge(source);

            return dataSet;
        }

        public dsBillingEntryDetailView GetEntryDetailView(Guid recordId)
        {
            DataSet source = new dsBillingEntryDetailView();
            
            // Passes null as the first argument. The cast on return is valid because source was
            // created as dsBillingEntryDetailView.
            var data = _billingEntries.GetDetailView(null, recordId);
            source.Merge(data);
            return (dsBillingEntryDetailView)source;
        }

        public dsBillingMiscCharges GetMiscCharge(Guid miscChargeId)
        {
            var source = new dsBillingMiscCharges();
            // The organisation comes from UserInfo.OrgId, not from a parameter. The same holds for
            // the other misc charge reads below.
            var data   = _miscCharges.GetMiscCharge(UserInfo.OrgId, miscChargeId);
            source.Merge(data);

            return source;
        }
        
        public dsBillingMiscChargeView GetMiscChargeView(Guid miscChargeId)
        {
            DataSet source = new dsBillingMiscChargeView();
            var data = _miscCharges.GetMiscChargeView(UserInfo.OrgId, miscChargeId);
            source.Merge(data);

            return (dsBillingMiscChargeView)source;
        }

        public dsBillingMiscChargeView GetNewMiscChargeView(Guid billingEntryRecordId)
        {
            DataSet source = new dsBillingMiscChargeView();
            
            // Fetches a new misc charge view for the given billing entry, using the current
            // UserInfo organisation, and merges it into a typed view set.
            var data = _miscCharges.GetNewMiscChargeView(UserInfo.OrgId, billingEntryRecordId);
            source.Merge(data);
            return (dsBillingMiscChargeView)source;
        }

        public dsRateSheetBrowserView GetRateSheetBrowserView(string orgId)
        {
            DataSet source = new dsRateSheetBrowserView();
            var data = _rateSheets.GetRateSheetBrowserView(orgId);
            source.Merge(data);
            return (dsRateSheetBrowserView)source;
        }

        public dsRateSheets GetRateSheetHeader(Guid rateSheetId)
        {
            dsRateSheets dsRateSheets  = new dsRateSheets();
            // The organisation comes from UserInfo.OrgId.
            var          rateSheetDto  = _rateSheets.GetRateSheetHeader(UserInfo.OrgId, rateSheetId);
            
            // Builds exactly one RateSheets row from the DTO. RateSheetTypeId is narrowed to byte
            // to fit the typed column.
            dsRateSheets.RateSheets.AddRateSheetsRow(rateSheetDto.RateSheetId, 
                                                     rateSheetDto.OrgId, 
                                                     rateSheetDto.RateSheetNumber,
                                                     rateSheetDto.Description,
                                                     rateSheetDto.HoursInDay,
                                                     rateSheetDto.HoursInWeek,
                                                     rateSheetDto.HoursInMonth, 
                                                     rateSheetDto.MigrateToDailyAt,
                                                     rateSheetDto.MigrateToWeeklyAt,
                                                     rateSheetDto.MigrateToMonthlyAt,
                                                     (byte)rateSheetDto.RateSheetTypeId,
                                                     rateSheetDto.CreatedById,
                                                     rateSheetDto.CreatedOn,
                                                     rateSheetDto.ModifiedById,
                                                     rateSheetDto.ModifiedOn,
                                                     rateSheetDto.Deleted);
            // AcceptChanges moves the new row from Added to Unchanged. The caller then sees it as
            // loaded data, and only its own edits show as Modified.
            dsRateSheets.AcceptChanges();

            return dsRateSheets;
        }
    
        /// <summary>
        /// Converts between the two RateSheetType enums by underlying value. The mapping is only
        /// right while both enums give the same numbers to the same kinds.
        /// </summary>
        public DataSet GetRateSheetsDDL(string orgId, Enterprise.Models.Common.E.RateSheetType type) =>
            _rateSheets.GetRateSheetsDDL(orgId, (GARMEVIO.Billing.Contracts.Enums.RateSheetType)type);

        /// <summary>
        /// The view is requested by id, and the returned Guid comes straight from the billing
        /// client. The rate sheet type is narrowed to byte.
        /// </summary>
        public Guid GetRateSheetView(string orgid, Guid rateSheetId, byte entryType, Enterprise.Models.Common.E.RateSheetType rsType, Guid requestedBy) =>
            _billingClient.GetRateSheetView(orgid, rateSheetId, entryType, (byte)rsType, requestedBy);

        public void Hold(string orgId, string transactionsstring, Guid placedById)
        {
            // The string must be a JSON object whose keys and values are both Guids. Each key
            // becomes the first Guid and each value the second Guid passed to HoldTransaction.
            Dictionary<Guid, Guid> transactions = Json.Deserialize<Dictionary<Guid, Guid>>(transactionsstring);
            // One HoldTransaction call per pair, and an empty object makes no calls. If a call
            // throws, holds already placed stay and the rest are not attempted.
            foreach (KeyValuePair<Guid, Guid> keyValuePair in transactions)
            {
                _billingHolds.HoldTransaction(null, keyValuePair.Key, keyValuePair.Value, placedById);
            }
        }

        public void Post(Guid[] costCenterIds, AssetType type, Guid postedById)
        {
            // The time is captured once, before the switch, so every request from one call carries
            // the same time.
            var now = DateTime.Now;
            // The same type grouping as Calculate applies. Materials posts the Materials item group, the
            // tool-like kinds the Tools group, and any other type posts both with the same timestamp.
            switch (type)
            {
                case AssetType.Materials:
                    _billingCalc.SubmitPostRequest(null, costCenterIds, (int)ItemGroup.Materials, now);
                    break;
                case AssetType.Tools:
                case AssetType.UniqueTools:
                case AssetType.QuantityTools:
                    _billingCalc.SubmitPostRequest(null, costCenterIds, (int)ItemGroup.Tools, now);
                    break;
                default:
                    // In the combined case Tools is submitted before Materials. If the first
                    // submit throws, Materials is not submitted.
                    _billingCalc.SubmitPostRequest(null, costCenterIds, (int)ItemGroup.Tools, now);
                    _billingCalc.SubmitPostRequest(null, costCenterIds, (int)ItemGroup.Materials, now);
                    break;
            }
        }

        public void SaveCalendar(dsCalendar ds)
        {
            // Merge carries rows across with their row states, so Save sees the same added,
            // modified and deleted rows as the enterprise set.
            DataSet billingCalendar = new GARMEVIO.Billing.Contracts.DataSets.dsCalendar();
            billingCalendar.Merge(ds);
            _calendar.Save(billingCalendar);
        }

        public void SaveHourlyUsage(dsBillingHourlyUsageView dsView, string orgId)
        {
            // Same conversion as SaveCalendar: the enterprise view is merged into the billing
            // contract set before the save for orgId.
            DataSet source = new GARMEVIO.Billing.Contracts.DataSets.dsBillingHourlyUsageView();
            source.Merge(dsView);
            _billingHourly.Save(source, orgId);
        }

        public void SaveRateSheetHeader(dsRateSheets dsRateSheet)
        {
            // Every row is saved with its own SaveRateSheetHeader call, whatever its row state.
            // Columns read without an Is...Null check throw from the typed getter if they hold
            // DBNull.
            foreach (dsRateSheets.RateSheetsRow rateSheetsRow in dsRateSheet.RateSheets)
            {
                // Deleted becomes false when null, and Description and RateSheetNumber become null
                // when null. OrgId always comes from UserInfo, not from the row.
                var rateSheetHeaderDto = new RateSheetHeaderDto
                {
                    CreatedById = rateSheetsRow.createdById,
                    CreatedOn = rateSheetsRow.createdOn,
                    Deleted = !rateSheetsRow.IsdeletedNull() && rateSheetsRow.deleted,
                    Description = rateSheetsRow.IsdescriptionNull() ? null : rateSheetsRow.description,
                    HoursInDay = rateSheetsRow.hoursInDay,
                    HoursInMonth = rateSheetsRow.hoursInMonth,
                    HoursInWeek = rateSheetsRow.hoursInWeek,
                    MigrateToDailyAt = rateSheetsRow.migrateToDailyAt,
                    MigrateToMonthlyAt = rateSheetsRow.migrateToMonthlyAt,
                    MigrateToWeeklyAt = rateSheetsRow.migrateToWeeklyAt,
                    ModifiedById = rateSheetsRow.modifiedById,
                    ModifiedOn = rateSheetsRow.modifiedOn,
                    OrgId = UserInfo.OrgId,
                    RateSheetId = rateSheetsRow.rateSheetId,
                    RateSheetNumber = rateSheetsRow.IsrateSheetNumberNull() ? null : rateSheetsRow.rateSheetNumber,
                    RateSheetTypeId = rateSheetsRow.rateSheetTypeId
                };
                _rateSheets.SaveRateSheetHeader(rateSheetHeaderDto);
            }
        }

        public void SaveRateSheetLines(dsRateSheets dsRateSheet, dsRateSheetView dsView, string orgId)
        {
            // Lines are collected first and sent in one SaveRateSheetLines call at the end. That
            // call happens even when the list is empty.
            var billingRateSheets  = new List<RateSheetLineDto>();
            foreach (dsRateSheetView.RateSheetViewRow rateSheetViewRow in dsView.RateSheetView)
            {
                // Only Added and Modified rows are converted. Unchanged and Deleted rows are
                // skipped, so deletions made in the view are not sent by this method.
                if (rateSheetViewRow.RowState == DataRowState.Modified || rateSheetViewRow.RowState == DataRowState.Added)
                {
                    var rateSheetLineDto = new RateSheetLineDto() {OrgId = UserInfo.OrgId};
                    rateSheetLineDto.BaseCost = rateSheetViewRow.IsbaseCostNull() ? Decimal.Zero : rateSheetViewRow.baseCost;
                    // A line with no calculation method defaults to Hourly.
                    rateSheetLineDto.BillingCalculationMethodsId = rateSheetViewRow.IsbillingCalculationMethodsIdNull() ? GARMEVIO.Billing.Contracts.Enums.BillingCalculationMethod.Hourly : (GARMEVIO.Billing.Contracts.Enums.BillingCalculationMethod)rateSheetViewRow.billingCalculationMethodsId;
                    rateSheetLineDto.ChargeAccountNo = rateSheetViewRow.IschargeAccountNoNull() ? null : rateSheetViewRow.chargeAccountNo;
                    rateSheetLineDto.Description = rateSheetViewRow.IsdescriptionNull() ? null : rateSheetViewRow.description;
                    // Every line sent from here is marked not deleted.
                    rateSheetLineDto.Deleted = false;
                    rateSheetLineDto.DoNotBill = rateSheetViewRow.doNotBill;
                    rateSheetLineDto.CostCodeId = rateSheetViewRow.IscostCodeIdNull() ? (Guid?)null : rateSheetViewRow.costCodeId;
                    rateSheetLineDto.CreditAccountNo = rateSheetViewRow.IscreditAccountNoNull() ? null : rateSheetViewRow.creditAccountNo;
                    rateSheetLineDto.DailyRate = rateSheetViewRow.IsdailyRateNull() ? (decimal?)null : rateSheetViewRow.dailyRate;
                    rateSheetLineDto.EntryType = (GARMEVIO.Billing.Contracts.Enums.RateSheetEntryType)rateSheetViewRow.entryType;
                    rateSheetLineDto.HourlyRate = rateSheetViewRow.IshourlyRateNull() ? (decimal?)null : rateSheetViewRow.hourlyRate;
                    // Every line takes the id of the first header row, so dsRateSheet must hold at
                    // least one RateSheets row whenever a line is added or modified.
                    rateSheetLineDto.RateSheetId = dsRateSheet.RateSheets[0].rateSheetId;
                    rateSheetLineDto.IdleRate = rateSheetViewRow.IsidleRateNull() ? (decimal?)null : rateSheetViewRow.idleRate;
                    rateSheetLineDto.IdleRateEnabled = rateSheetViewRow.idleRateEnabled;
                    rateSheetLineDto.InitialCharge = rateSheetViewRow.IsinitialChargeNull() ? (decimal?)null : rateSheetViewRow.initialCharge;
                    rateSheetLineDto.LossCharge = rateSheetViewRow.IslossChargeNull() ? (decimal?)null : rateSheetViewRow.lossCharge;
                    rateSheetLineDto.LossChargeDeductFromTotal = !rateSheetViewRow.IslossChargeDeductFromTotalNull() && rateSheetViewRow.lossChargeDeductFromTotal;
                    rateSheetLineDto.LossChargeEnabled = rateSheetViewRow.lossChargeEnabled;
                    rateSheetLineDto.MaintenanceRate = rateSheetViewRow.IsmaintenanceRateNull() ? (decimal?)null : rateSheetViewRow.maintenanceRate;
                    rateSheetLineDto.MaintenanceRateEnabled = rateSheetViewRow.maintenanceRateEnabled;
                    rateSheetLineDto.MaintenanceRateEnabledAtJob = rateSheetViewRow.maintenanceRateEnabledAtJob;
                    rateSheetLineDto.MaintenanceRatePromoteAt = rateSheetViewRow.IsmaintenanceRatePromoteAtNull() ? (decimal?)null : rateSheetViewRow.maintenanceRatePromoteAt;
                    rateSheetLineDto.MaxCharge = rateSheetViewRow.IsmaxChargeNull() ? (decimal?)null : rateSheetViewRow.maxCharge;
                    rateSheetLineDto.MaxChargeEnabled = rateSheetViewRow.maxChargeEnabled;
                    rateSheetLineDto.MaxChargeEnabledAtJob = rateSheetViewRow.maxChargeEnabledAtJob;
                    rateSheetLineDto.MaxPeriodEnabled = !rateSheetViewRow.IsmaxPeriodEnabledNull() && rateSheetViewRow.maxPeriodEnabled;
                    rateSheetLineDto.MinCharge = rateSheetViewRow.IsminChargeNull() ? (decimal?)null : rateSheetViewRow.minCharge;
                    rateSheetLineDto.MinChargeEnabled = rateSheetViewRow.minChargeEnabled;
                    rateSheetLineDto.MinimumChargeHours = rateSheetViewRow.IsminimumChargeHoursNull() ? (decimal?)null : rateSheetViewRow.minimumChargeHours;
                    // The DTO's ModelId is filled from the view row's masterId column.
                    rateSheetLineDto.ModelId = rateSheetViewRow.masterId;
                    rateSheetLineDto.MonthlyRate = rateSheetViewRow.IsmonthlyRateNull() ? (decimal?)null : rateSheetViewRow.monthlyRate;
                    // A line with no id gets a new Guid here. That id is only on the DTO and is
                    // not written back to the view row.
                    rateSheetLineDto.RateSheetLineId = rateSheetViewRow.IsrateSheetLineIdNull() ? Guid.NewGuid() : rateSheetViewRow.rateSheetLineId;
                    rateSheetLineDto.RelatedRow = rateSheetViewRow.relatedRow;
                    rateSheetLineDto.ReturnCharge = rateSheetViewRow.IsreturnChargeNull() ? (decimal?)null : rateSheetViewRow.returnCharge;
                    rateSheetLineDto.WeeklyRate = rateSheetViewRow.IsweeklyRateNull() ? (decimal?)null : rateSheetViewRow.weeklyRate;
                    billingRateSheets.Add(rateSheetLineDto);
                }
            }
            _rateSheets.SaveRateSheetLines(null, billingRateSheets);
        }

        public void Unhold(string orgId, Guid[] transactionIds)
        {
            // One UnholdTransaction call per id, in array order. An empty array makes no calls.
            foreach (Guid transactionId in transactionIds)
            {
                _billingHolds.UnholdTransaction(null, transactionId);
            }
        }

        /// <summary>
        /// Passes null as the first argument, then the cost center ids and the locking flag.
        /// </summary>
        public void UpdateCCLocks(Guid requestedBy, Guid[] ccIds, bool locking) =>
            _billingCalc.UpdateCostCenterLocks(null, ccIds, locking);

        public void UpdateMiscCharge(dsBillingMiscCharges ds)
        {
            // The enterprise misc charge set is merged into the billing contract set, which is
            // passed to Update.
            DataSet source = new GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscCharges();
            source.Merge(ds);
            _miscCharges.Update(source);
        }

        public void DeleteBillingHourlyUsage(Guid recordId)
        {
            // A null principal is passed along with the record id.
            var employee = (Users.Client.Principal)null;
            _billingHourly.DeleteBillingHourlyUsage(employee, recordId);
        }

        /// <summary>
        /// With version left at its default of null, null is passed on to the billing client.
        /// </summary>
        public byte[] GetExcelWorkbook(string fileName, RateSheetTemplateVersion? version = default) =>
            _billingClient.GetRateSheetExcelSpreadSheet(fileName, version);

        public void UpdateCostCode(string orgId, Guid userId, Guid billingEntryId, Guid costCodeId, bool updateTransfer = true)
        {
            // updateTransfer defaults to true, so callers that omit it also update the transfer.
            _billingEntries.UpdateCostCode(null, billingEntryId, costCodeId, updateTransfer);
        }

        /// <summary>
        /// Returns the transfer number looked up by the billing entry service for this organisation
        /// and entry.
        /// </summary>
        public string GetBillingEntryTransferNumber(string orgId, Guid billingEntryId) =>
            _billingEntries.GetBillingEntryTransferNumber(orgId, billingEntryId);
    }
}
