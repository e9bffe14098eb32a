// Stand-in for the cloud API: the billing reads that the screens fill from what the billing saves
// stored. The rate sheet browser lists the org's saved rate sheet headers; a rate sheet's view and
// the billing browser are jobs (see Jobs) whose result is the view's DataSet with the saved lines
// of that sheet and entry type, or the org's billing entries; the export layouts that the layout
// editor saved (a dsBillingExportLayouts) come back as layouts. The Equipment Usage Log's lines are
// the rows its screen saved (a dsBillingHourlyUsageView); a line it deletes leaves them.
// Calculation, posting and invoicing: a calculation of a cost center and item group (tools 1,
// materials 2) up to a cut-off date makes an unposted BillingEntryHeaderDto with a BillingEntryDto
// for each charge of each entry type its rate sheet (the cost center's CostCenterBillingRulesDto)
// has a line for: the hourly usage lines of the cost center (hours times the hourly rate of the
// item's model) and what transfers assigned to it (days, or for materials the quantity, times the
// line's daily rate or base cost). The browser lists the unposted entries and misc charges (each
// kept as a BillingBrowserViewDto); posting numbers the header, marks its misc charges posted and
// takes both out of the browser; invoices are generated from what was posted.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BillingEntryDto = GARMEVIO.Billing.Contracts.BillingEntryDto;
using BillingEntryDetailDto = GARMEVIO.Billing.Contracts.BillingEntryDetailDto;
using BillingHourlyUsageDto = GARMEVIO.Billing.Contracts.BillingHourlyUsageDto;
using CostCenterBillingRulesDto = GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto;
using ExportLayoutDto = GARMEVIO.Billing.Contracts.ExportLayoutDto;

namespace CloudApi
{
  public partial class Rules
  {
    private bool OfOrg(Call call, JObject record) => call.OrgId == null || string.IsNullOrEmpty(Values.Text(record["OrgId"])) || Values.Same(record["OrgId"], call.OrgId);

    [Answers("RateSheetService.GetRateSheetBrowserView")]
    private object GetRateSheetBrowserView(Call call)
    {
      var view = (DataSet)Activator.CreateInstance(call.Op.ReplyType);
      Filled(view.Tables[0], typeof(RateSheetHeaderDto), r => OfOrg(call, r) && !(bool)r["Deleted"]);
      // The sheet's type and the names of who made and last changed it, as the browser shows them.
      foreach (var header in OfOrg<RateSheetHeaderDto>(call))
        foreach (var row in view.Tables[0].Select($"rateSheetId = '{header.RateSheetId}'")) {
          row["type"] = ((GARMEVIO.Enterprise.Models.Common.E.RateSheetType)header.RateSheetTypeId).ToString();
          row["createdBy"] = NameOf(JToken.FromObject(header.CreatedById));
          row["modifiedBy"] = NameOf(JToken.FromObject(header.ModifiedById));
        }
      view.AcceptChanges();
      return JToken.FromObject(view);
    }

    [Answers("BillingClientService.GetRateSheetView")]
    [Answers("BillingClientService.GetRateSheetList")]
    private object GetRateSheetView(Call call)
    {
      var view = new dsRateSheetView();
      Filled(view.RateSheetView, typeof(RateSheetLineDto), r => OfOrg(call, r) && !(bool)r["Deleted"]
        && Values.Same(r["RateSheetId"], call.Json("rateSheetId")) && r["EntryType"].ToObject<int>() == call.Json("entryType").ToObject<int>());
      WithModels(call, view.RateSheetView);
      view.AcceptChanges();
      return RunJob(call, "Rate sheet", view);
    }

    [Answers("BillingClientService.GetBillingBrowserView")]
    [Answers("BillingClientService.GetBillingBrowserList")]
    private object GetBillingBrowserView(Call call)
    {
      var view = new dsBillingBrowserView();
      // Each line is known by its RecordId (the first id of its type is RelatedRecordId).
      foreach (var record in Store.All(Store.BucketOf(typeof(BillingBrowserViewDto))).Where(r => OfOrg(call, r))) {
        var row = Values.ToRow(view.BillingBrowserView.NewRow(), record, typeof(BillingBrowserViewDto));
        row["recordId"] = record["RecordId"].ToObject<Guid>();
        row["hold"] = !Values.IsNull(record["TransactionId"]) && Held(call, record["TransactionId"].ToObject<Guid>());
        view.BillingBrowserView.Rows.Add(row);
      }
      view.AcceptChanges();
      return RunJob(call, "Billing browser", view);
    }

    /// <summary>CopyRateSheet(existingRateSheetId, newRateSheetId): a copy of the sheet under the new id, with a copy of each of its lines.</summary>
    [Answers("RateSheetService.CopyRateSheet")]
    private object CopyRateSheet(Call call)
    {
      var from = call.Json("existingRateSheetId").ToObject<Guid>();
      var header = OfOrg<RateSheetHeaderDto>(call).FirstOrDefault(h => h.RateSheetId == from && !h.Deleted)
        ?? throw new ServiceException("ArgumentException", "There is no rate sheet to copy.");
      header.RateSheetId = call.Json("newRateSheetId").ToObject<Guid>();
      header.Description = "Copy of " + header.Description;
      header.CreatedById = header.ModifiedById = SessionUser(call) ?? header.CreatedById;
      header.CreatedOn = header.ModifiedOn = DateTime.Now;
      Store.Save(typeof(RateSheetHeaderDto), JObject.FromObject(header));
      foreach (var line in OfOrg<RateSheetLineDto>(call).Where(l => l.RateSheetId == from && !l.Deleted)) {
        line.RateSheetLineId = Guid.NewGuid();
        line.RateSheetId = header.RateSheetId;
        Store.Save(typeof(RateSheetLineDto), JObject.FromObject(line));
      }
      return null;
    }

    /// <summary>The org's export layouts: the rows its layout editor saved, and the layouts saved as such.</summary>
    private IEnumerable<JObject> ExportLayouts(Call call) =>
      Store.Tables(new dsBillingExportLayouts().BillingExportLayouts.TableName).SelectMany(t => t.Rows.Cast<DataRow>())
        .Select(r => Values.FromRow(r, typeof(ExportLayoutDto)))
        .Concat(Store.All(Store.BucketOf(typeof(ExportLayoutDto))))
        .Where(l => OfOrg(call, l)).GroupBy(l => Values.Text(l["Id"])).Select(g => g.First());

    [Answers("BillingExportLayoutsService.Get")]
    [Answers("BillingExportLayoutsService.GetExportLayouts")]
    private object GetExportLayouts(Call call) => new JArray(ExportLayouts(call));

    [Answers("BillingExportLayoutsService.GetById")]
    [Answers("BillingExportLayoutsService.GetLayoutById")]
    private object GetExportLayout(Call call) => ExportLayouts(call).FirstOrDefault(l => Values.Same(l["Id"], call.Json("exportLayoutId")));

    // ---- calculation, posting, misc charges ----

    private const string LocksBucket = "BillingCalcQueueService.Lock";

    private static readonly string[] MiscTables = { new dsBillingMiscCharges().BillingMiscCharges.TableName };

    private Guid? SessionUser(Call call) => call.Session?["UserId"]?.ToObject<Guid?>();

    private List<T> OfOrg<T>(Call call) => Store.All(Store.BucketOf(typeof(T))).Where(r => OfOrg(call, r)).Select(r => r.ToObject<T>()).ToList();

    /// <summary>The org's cost centers in its cost center list.</summary>
    private IEnumerable<DataRow> CostCenters(Call call) => ListItems(call, GARMEVIO.Lists.Contracts.ListTypes.CostCenter).Rows.Cast<DataRow>();

    /// <summary>Keeps what billing last did (cut-off, calculation date, posting number) on the org's cost center record, as the Cost Centers list shows it.</summary>
    private void Billed(Call call, Guid costCenterId, JObject values)
    {
      values["CostCenterId"] = costCenterId;
      if (OfOrg<GARMEVIO.Lists.Contracts.CostCenterDto>(call).Any(c => c.CostCenterId == costCenterId))
        Store.Save(typeof(GARMEVIO.Lists.Contracts.CostCenterDto), values);
    }

    /// <summary>The misc charges the org's misc charge screen saved.</summary>
    private List<MiscChargeDto> MiscCharges(Call call) =>
      Store.Tables(MiscTables[0]).SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => Values.FromRow(r, typeof(MiscChargeDto)))
        .Where(r => OfOrg(call, r)).Select(r => r.ToObject<MiscChargeDto>()).ToList();

    /// <summary>The rate sheet a cost center bills that item group on, if any.</summary>
    private Guid? RateSheetOf(Call call, Guid costCenterId, int itemGroup)
    {
      var rules = OfOrg<CostCenterBillingRulesDto>(call).FirstOrDefault(r => r.CostCenterId == costCenterId);
      return itemGroup == (int)ItemGroup.Tools ? rules?.RateSheetTools : rules?.RateSheetMaterials;
    }

    /// <summary>The model of an item (a model's own id stands for itself).</summary>
    private Guid? ModelOf(Call call, Guid? itemId) =>
      itemId == null ? null : OfOrg<ItemDto>(call).Where(i => i.Id == itemId).Select(i => (Guid?)i.MasterId).FirstOrDefault()
        ?? OfOrg<ModelDto>(call).Where(m => m.Id == itemId).Select(m => (Guid?)m.Id).FirstOrDefault();

    [Answers("BillingCalcQueueService.AddTools")]
    private object CalculateTools(Call call) => Calculate(call, ItemGroup.Tools);

    [Answers("BillingCalcQueueService.AddMaterials")]
    private object CalculateMaterials(Call call) => Calculate(call, ItemGroup.Materials);

    [Answers("BillingCalcQueueService.AddToolsAndMaterials")]
    private object CalculateToolsAndMaterials(Call call) => Calculate(call, ItemGroup.Tools, ItemGroup.Materials);

    /// <summary>
    /// Calculates each cost center's item groups up to the cut-off date, replacing what an earlier
    /// unposted calculation of the same ones made; the cost center keeps the cut-off and calculation date.
    /// </summary>
    private object Calculate(Call call, params ItemGroup[] groups)
    {
      var cutOff = call.Json("cutOffDate").ToObject<DateTime>().Date.AddDays(1);
      var now = call.Json("calcDate")?.ToObject<DateTime?>() ?? DateTime.Now;
      foreach (var costCenterId in call.Json("costCenters").ToObject<Guid[]>()) {
        if (call.Json("locking")?.Value<bool>() == true)
          Lock(call, costCenterId, true);
        Billed(call, costCenterId, new JObject { ["CutoffDate"] = cutOff.AddDays(-1), ["LastCalcDate"] = now });
        foreach (var group in groups) {
          foreach (var old in OfOrg<BillingEntryHeaderDto>(call).Where(h => h.CostCenterId == costCenterId && h.ItemGroupId == (int)group && h.PostedOn == null)) {
            Store.Remove(Store.BucketOf(typeof(BillingEntryHeaderDto)), r => Values.Same(r["BillingEntryHeaderId"], JToken.FromObject(old.BillingEntryHeaderId)));
            foreach (var entry in OfOrg<BillingEntryDto>(call).Where(e => e.BillingEntryHeaderId == old.BillingEntryHeaderId).ToList())
              ForgetEntry(entry.RecordId);
          }
          var header = new BillingEntryHeaderDto {
            BillingEntryHeaderId = Guid.NewGuid(), OrgId = call.OrgId, Temp = true, CutOffDate = cutOff.AddDays(-1), CreatedOn = now,
            CreatedById = SessionUser(call) ?? Guid.Empty, CostCenterId = costCenterId, Postable = true, ItemGroupId = (int)group
          };
          Store.Save(typeof(BillingEntryHeaderDto), JObject.FromObject(header));
          var rateSheet = RateSheetOf(call, costCenterId, (int)group);
          var lines = rateSheet == null ? new List<RateSheetLineDto>() : OfOrg<RateSheetLineDto>(call).Where(l => l.RateSheetId == rateSheet && !l.Deleted).ToList();
          var billed = OfOrg<BillingEntryDto>(call).Where(e => OfOrg<BillingEntryHeaderDto>(call).Any(h => h.BillingEntryHeaderId == e.BillingEntryHeaderId && h.PostedOn != null)).ToList();
          foreach (var line in lines) {
            var charges = group == ItemGroup.Tools ? HourlyCharges(call, costCenterId, cutOff, line, billed) : Enumerable.Empty<BillingEntryDto>();
            foreach (var entry in charges.Concat(TransferCharges(call, costCenterId, cutOff, group, line, billed))) {
              entry.RecordId = Guid.NewGuid();
              entry.OrgId = call.OrgId;
              entry.BillingEntryHeaderId = header.BillingEntryHeaderId;
              entry.RateSheetId = line.RateSheetId;
              entry.RateSheetLineId = line.RateSheetLineId;
              entry.RateSheetEntryType = (int)line.EntryType;
              entry.CostCenterId = costCenterId;
              entry.CostCodeId = entry.CostCodeId ?? line.CostCodeId;
              entry.GlChargeNumber = line.ChargeAccountNo;
              entry.GlCreditNumber = line.CreditAccountNo;
              Store.Save(typeof(BillingEntryDto), JObject.FromObject(entry));
              ShowEntry(call, entry, (int)group, line);
            }
          }
        }
      }
      return null;
    }

    /// <summary>The hourly usage lines of the cost center for the line's model: hours times its hourly rate.</summary>
    private IEnumerable<BillingEntryDto> HourlyCharges(Call call, Guid costCenterId, DateTime cutOff, RateSheetLineDto line, List<BillingEntryDto> billed) =>
      UsageLines(call)
        .Where(u => u.CostCenter == costCenterId && u.StartDate < cutOff && (u.MasterId ?? ModelOf(call, u.ItemId)) == line.ModelId)
        .Where(u => !billed.Any(e => e.HourDetailId == u.RecordId && e.RateSheetEntryType == (int)line.EntryType))
        .Select(u => new BillingEntryDto {
          EntryType = (int)BillingEntryType.HourlyUsage, BillingCalcMethod = (int)BillingCalculationMethod.Hourly, ItemId = u.ItemId,
          Quantity = (int)Math.Ceiling(u.HoursUsed), ChargeEach = line.HourlyRate ?? 0, StartTime = u.StartDate, EndTime = u.EndDate,
          HourDetailId = u.RecordId, TransactionId = u.RecordId, CostCodeId = u.CostCode
        });

    /// <summary>The org's lines of the Equipment Usage Log.</summary>
    private IEnumerable<BillingHourlyUsageDto> UsageLines(Call call) =>
      Store.Tables(new dsBillingHourlyUsageView().BillingHourlyUsageView.TableName).SelectMany(t => t.Rows.Cast<DataRow>())
        .Select(r => Values.FromRow(r, typeof(BillingHourlyUsageDto))).Where(r => OfOrg(call, r)).Select(r => r.ToObject<BillingHourlyUsageDto>());

    /// <summary>DeleteBillingHourlyUsage(recordId): that line of the org's Equipment Usage Log leaves its kept rows.</summary>
    [Answers("BillingHourlyUsageService.DeleteBillingHourlyUsage")]
    private object DeleteUsageLine(Call call)
    {
      foreach (var row in Store.Tables(new dsBillingHourlyUsageView().BillingHourlyUsageView.TableName).SelectMany(t => t.Rows.Cast<DataRow>())
        .Where(r => Values.Same(JToken.FromObject(r["recordId"]), call.Json("recordId")) && OfOrg(call, Values.FromRow(r, typeof(BillingHourlyUsageDto)))).ToList()) {
        var ds = row.Table.DataSet;
        row.Delete();
        ds.AcceptChanges();
        Store.Merge(ds.DataSetName, ds);
      }
      return null;
    }

    /// <summary>
    /// What transfers assigned to the cost center of the line's model: a tool by the day at the
    /// line's daily rate (from its assignment, or the last cut-off it was billed to, to the day of
    /// the next transfer that moves it on, its return or this cut-off, whichever is first), a
    /// material once by its quantity.
    /// </summary>
    private IEnumerable<BillingEntryDto> TransferCharges(Call call, Guid costCenterId, DateTime cutOff, ItemGroup group, RateSheetLineDto line, List<BillingEntryDto> billed)
    {
      var processed = OfOrg<HeaderDto>(call).Where(h => !h.Deleted).ToDictionary(h => h.Id);
      var transfers = processed.Values.Where(h => h.ToCenterId == costCenterId && h.AssignmentDate < cutOff).ToDictionary(h => h.Id);
      // A line's daily rate is by the hour (Effective Daily Rate Per Hour): a day is the sheet's hours in a day of it.
      var hoursInDay = OfOrg<RateSheetHeaderDto>(call).Where(h => h.RateSheetId == line.RateSheetId).Select(h => h.HoursInDay).FirstOrDefault();
      foreach (var moved in OfOrg<LineDto>(call).Where(l => transfers.ContainsKey(l.TransferId) && (l.ItemType == 'M' || l.ItemType == 'Q') == (group == ItemGroup.Materials))) {
        var itemId = moved.FromKey?.ItemId;
        if (ModelOf(call, itemId) != line.ModelId)
          continue;
        var before = billed.Where(e => e.TransactionId == moved.TransferId && e.ItemId == itemId && e.RateSheetEntryType == (int)line.EntryType).ToList();
        var start = before.Count == 0 ? transfers[moved.TransferId].AssignmentDate : before.Max(e => e.EndTime ?? e.StartTime);
        var next = OfOrg<LineDto>(call).Where(l => l.FromKey?.ItemId == itemId && processed.ContainsKey(l.TransferId)).Select(l => (DateTime?)processed[l.TransferId].AssignmentDate)
          .Where(d => d > transfers[moved.TransferId].AssignmentDate).Min();
        var end = new[] { next?.Date, moved.ReturnDate, cutOff }.Min().Value;
        if (group == ItemGroup.Materials ? before.Count > 0 : end <= start)
          continue;
        yield return new BillingEntryDto {
          EntryType = (int)BillingEntryType.Charge, ItemId = itemId ?? Guid.Empty, TransactionId = moved.TransferId, TransactionRowId = moved.Id,
          BillingCalcMethod = (int)(group == ItemGroup.Materials ? BillingCalculationMethod.Assignment : BillingCalculationMethod.Calendar_Date),
          Quantity = group == ItemGroup.Materials ? moved.Quantity : (int)Math.Ceiling((end - start).TotalDays) * Math.Max(1, moved.Quantity),
          ChargeEach = group == ItemGroup.Materials ? line.BaseCost : (line.DailyRate ?? 0) * hoursInDay, StartTime = start, EndTime = end, CostCodeId = moved.ToCodeId
        };
      }
    }

    /// <summary>Lists an entry in the billing browser.</summary>
    private void ShowEntry(Call call, BillingEntryDto entry, int itemGroup, RateSheetLineDto line)
    {
      var model = OfOrg<ModelDto>(call).FirstOrDefault(m => m.Id == line.ModelId);
      var item = OfOrg<ItemDto>(call).FirstOrDefault(i => i.Id == entry.ItemId);
      var center = CostCenters(call).FirstOrDefault(r => Equals(r["costCenterId"], entry.CostCenterId));
      Store.Save(Store.BucketOf(typeof(BillingBrowserViewDto)), BrowserKey, JObject.FromObject(new BillingBrowserViewDto {
        OrgId = call.OrgId, RecordId = entry.RecordId, ItemNumber = item?.Number ?? model?.Number, Description = line.Description ?? model?.Description, Category = model?.Category,
        CostCenter = center == null ? null : Convert.ToString(center["description"]), CostCenterId = entry.CostCenterId, Quantity = entry.Quantity,
        ChargeEach = entry.ChargeEach, ExtendedTotal = entry.Quantity * entry.ChargeEach, CostCodeId = entry.CostCodeId,
        BillingCalcMethod = ((BillingCalculationMethod)entry.BillingCalcMethod).ToString().Replace('_', ' '), BillingCalculationMethodsId = entry.BillingCalcMethod,
        StartTime = entry.StartTime, EndTime = entry.EndTime, RateSheetEntryTypeId = entry.RateSheetEntryType, TransactionId = entry.TransactionId,
        Postable = true, BillingEntryType = ((BillingEntryType)entry.EntryType).ToString(), BillingEntryTypeId = entry.EntryType, Model = model?.Model,
        MasterId = line.ModelId, ItemGroupId = itemGroup, ItemType = itemGroup == (int)ItemGroup.Tools ? "T" : "M"
      }));
    }

    /// <summary>A browser line is its entry's or charge's own (its first …Id, RelatedRecordId, is often empty).</summary>
    private static readonly string[] BrowserKey = { "RecordId" };

    private void ForgetEntry(Guid recordId)
    {
      Store.Remove(Store.BucketOf(typeof(BillingEntryDto)), r => Values.Same(r["RecordId"], JToken.FromObject(recordId)));
      Store.Remove(Store.BucketOf(typeof(BillingBrowserViewDto)), r => Values.Same(r["RecordId"], JToken.FromObject(recordId)));
    }

    /// <summary>Update(ds): the misc charges kept as their screen saved them, each unposted one listed in the billing browser.</summary>
    [Answers("BillingMiscChargesService.Update")]
    private object SaveMiscCharges(Call call)
    {
      var ds = call.Args.Values.OfType<DataSet>().Single();
      Store.Merge(ds.DataSetName, ds);
      foreach (var charge in MiscCharges(call)) {
        Store.Remove(Store.BucketOf(typeof(BillingBrowserViewDto)), r => Values.Same(r["RecordId"], JToken.FromObject(charge.MiscChargeId)));
        if (charge.Posted)
          continue;
        var center = CostCenters(call).FirstOrDefault(r => Equals(r["costCenterId"], charge.CostCenterId));
        Store.Save(Store.BucketOf(typeof(BillingBrowserViewDto)), BrowserKey, JObject.FromObject(new BillingBrowserViewDto {
          OrgId = call.OrgId, RecordId = charge.MiscChargeId, Description = charge.Description, CostCenterId = charge.CostCenterId,
          CostCenter = center == null ? null : Convert.ToString(center["description"]), CostCodeId = charge.CostCodeId, Quantity = 1, ChargeEach = charge.Charge,
          ExtendedTotal = charge.Charge, StartTime = charge.CreatedOn, RateSheetEntryTypeId = charge.RateSheetEntryType, Postable = true,
          BillingEntryType = ((BillingEntryType)charge.EntryType).ToString(), BillingEntryTypeId = charge.EntryType, ItemGroupId = charge.ItemGroupId,
          TransactionId = charge.TransactionId, RelatedRecordId = charge.TransactionId
        }));
      }
      return null;
    }

    /// <summary>
    /// GetDetailView(recordId): the lines the entry was calculated from: its usage line, or its
    /// transfer's line from the assignment (or the last billed cut-off) to its end.
    /// </summary>
    [Answers("BillingEntryService.GetDetailView")]
    private object GetDetailView(Call call)
    {
      var view = new GARMEVIO.Billing.Contracts.DataSets.dsBillingEntryDetailView();
      var entry = OfOrg<BillingEntryDto>(call).FirstOrDefault(e => Values.Same(JToken.FromObject(e.RecordId), call.Json("recordId")));
      var item = OfOrg<ItemDto>(call).FirstOrDefault(i => i.Id == entry?.ItemId);
      var details = new List<BillingEntryDetailDto>();
      if (entry?.HourDetailId != null)
        details.AddRange(UsageLines(call).Where(u => u.RecordId == entry.HourDetailId)
          .Select(u => new BillingEntryDetailDto {
            TransactionType = "Equipment Usage", StartTransactionNumber = u.Number, StartTime = u.StartDate, EndTime = u.EndDate, Hours = u.HoursUsed, Description = u.Description
          }));
      else if (entry?.TransactionRowId != null)
        details.AddRange(OfOrg<LineDto>(call).Where(l => l.Id == entry.TransactionRowId).Select(l => new BillingEntryDetailDto {
          TransactionType = "Transfer", StartTransactionNumber = OfOrg<HeaderDto>(call).FirstOrDefault(h => h.Id == l.TransferId)?.Number, StartTime = entry.StartTime,
          EndTime = entry.EndTime ?? entry.StartTime, Hours = Math.Round((decimal)((entry.EndTime ?? entry.StartTime) - entry.StartTime).TotalHours, 2), Description = l.Description
        }));
      foreach (var detail in details) {
        detail.ItemNumber = item?.Number;
        detail.Quantity = entry.Quantity;
        detail.ChargeEach = entry.ChargeEach;
        detail.ExtendedTotal = entry.Quantity * entry.ChargeEach;
        view.Tables[0].Rows.Add(Values.ToRow(view.Tables[0].NewRow(), JObject.FromObject(detail), typeof(BillingEntryDetailDto)));
      }
      view.AcceptChanges();
      return Reply(call, view);
    }

    /// <summary>The stored rows of the misc charge of that id.</summary>
    private IEnumerable<DataRow> MiscChargeRows(Call call) =>
      Store.Tables(MiscTables[0]).SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => Values.Same(JToken.FromObject(r["miscRecordId"]), call.Json("miscChargeId"))).ToList();

    /// <summary>GetMiscCharge(miscChargeId): that charge alone, as its screen saved it.</summary>
    [Answers("BillingMiscChargesService.GetMiscCharge")]
    private object GetMiscCharge(Call call)
    {
      var ds = new GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscCharges();
      foreach (var row in MiscChargeRows(call))
        ds.Tables[0].ImportRow(row);
      ds.AcceptChanges();
      return Reply(call, ds);
    }

    /// <summary>DeleteMiscCharge(miscChargeId): the charge leaves the store and the billing browser.</summary>
    [Answers("BillingMiscChargesService.DeleteMiscCharge")]
    private object DeleteMiscCharge(Call call)
    {
      foreach (var row in MiscChargeRows(call)) {
        var ds = row.Table.DataSet;
        row.Delete();
        ds.AcceptChanges();
        Store.Merge(ds.DataSetName, ds);
      }
      Store.Remove(Store.BucketOf(typeof(BillingBrowserViewDto)), r => Values.Same(r["RecordId"], call.Json("miscChargeId")));
      return null;
    }

    /// <summary>
    /// GetNewMiscChargeView(billingEntryRecordId): a new misc charge (a charge, not a credit) for the
    /// cost center, cost code, item group and entry type of the billing entry it relates to.
    /// </summary>
    [Answers("BillingMiscChargesService.GetNewMiscChargeView")]
    private object NewMiscCharge(Call call)
    {
      var entry = OfOrg<BillingEntryDto>(call).FirstOrDefault(e => Values.Same(call.Json("billingEntryRecordId"), JToken.FromObject(e.RecordId)));
      var header = entry == null ? null : OfOrg<BillingEntryHeaderDto>(call).FirstOrDefault(h => h.BillingEntryHeaderId == entry.BillingEntryHeaderId);
      var view = new GARMEVIO.Billing.Contracts.DataSets.dsBillingMiscChargeView();
      var row = view.Tables[0].NewRow();
      Values.ToRow(row, JObject.FromObject(new MiscChargeDto {
        MiscChargeId = Guid.NewGuid(), OrgId = call.OrgId, EntryType = (int)BillingEntryType.MiscCharge, CostCenterId = entry?.CostCenterId ?? Guid.Empty,
        CostCodeId = entry?.CostCodeId, TransactionId = entry?.RecordId, ItemId = entry?.ItemId, CreatedById = SessionUser(call) ?? Guid.Empty,
        CreatedOn = DateTime.Now, ModifiedById = SessionUser(call) ?? Guid.Empty, ModifiedOn = DateTime.Now,
        RateSheetEntryType = (byte)(entry?.RateSheetEntryType ?? (int)RateSheetEntryType.Billing), ItemGroupId = (byte)(header?.ItemGroupId ?? (int)ItemGroup.Tools)
      }), typeof(MiscChargeDto));
      view.Tables[0].Rows.Add(row);
      return Reply(call, view);
    }

    private const string HoldsBucket = "BillingHoldService.Hold";

    /// <summary>The transactions the org holds, with the cost center each was held on.</summary>
    private List<JObject> Holds(Call call) => Store.All(HoldsBucket).Where(h => OfOrg(call, h)).ToList();

    private bool Held(Call call, Guid transactionId) => Holds(call).Any(h => Values.Same(h["TransactionId"], JToken.FromObject(transactionId)));

    /// <summary>HoldTransaction(transactionId, costCenterId, placedById): its charges are listed held and not posted until the hold is removed.</summary>
    [Answers("BillingHoldService.HoldTransaction")]
    private object HoldTransaction(Call call)
    {
      Store.Save(HoldsBucket, new[] { "OrgId", "TransactionId" }, new JObject {
        ["OrgId"] = call.OrgId, ["TransactionId"] = call.Json("transactionId"), ["CostCenterId"] = call.Json("costCenterId"),
        ["PlacedById"] = call.Json("placedById"), ["PlacedOn"] = DateTime.Now
      });
      return null;
    }

    [Answers("BillingHoldService.UnholdTransaction")]
    private object UnholdTransaction(Call call)
    {
      Store.Remove(HoldsBucket, h => OfOrg(call, h) && Values.Same(h["TransactionId"], call.Json("transactionId")));
      return null;
    }

    [Answers("BillingCalcQueueService.UpdateCostCenterLocks")]
    private object UpdateLocks(Call call)
    {
      foreach (var costCenterId in call.Json("ccIds").ToObject<Guid[]>())
        Lock(call, costCenterId, call.Json("locking").Value<bool>());
      return null;
    }

    private void Lock(Call call, Guid costCenterId, bool locking) =>
      Store.Save(LocksBucket, new[] { "OrgId", "CostCenterId" }, new JObject {
        ["OrgId"] = call.OrgId, ["CostCenterId"] = costCenterId, ["Locked"] = locking, ["CreatedById"] = SessionUser(call), ["CreatedOn"] = DateTime.Now
      });

    /// <summary>
    /// GetStatus(stockpointId, status): each cost center with its rate sheets and lock, and the
    /// unposted calculation of each of its item groups (Finished); with a status, only those.
    /// </summary>
    [Answers("BillingCalcQueueService.GetStatus")]
    private object CalcStatus(Call call)
    {
      var status = call.Json("status")?.ToObject<byte?>();
      var users = OfOrg<GARMEVIO.Entities.Contracts.EntityDto>(call);
      var view = new GARMEVIO.Billing.Contracts.DataSets.dsBillingCalcStatus();
      var details = view.Tables["Details"];
      foreach (var center in CostCenters(call).Where(r => !Is(r, "deleted") && !Is(r, "inactive"))) {
        var id = (Guid)center["costCenterId"];
        var calculated = OfOrg<BillingEntryHeaderDto>(call).Where(h => h.CostCenterId == id && h.PostedOn == null).ToList();
        if (status != null && (status != (byte)GARMEVIO.Enterprise.Models.Common.E.BillingQueStatus.Finished || calculated.Count == 0))
          continue;
        var locked = Store.All(LocksBucket).FirstOrDefault(l => OfOrg(call, l) && Values.Same(l["CostCenterId"], JToken.FromObject(id)));
        DataRow Row()
        {
          var row = details.NewRow();
          row["costCenterId"] = id;
          row["costCenter"] = center["description"];
          row["costCenterNumber"] = center["costCenterNumber"];
          row["locked"] = locked?["Locked"]?.Value<bool>() ?? false;
          row["ratesheetTools"] = (object)RateSheetOf(call, id, (int)ItemGroup.Tools) ?? DBNull.Value;
          row["ratesheetMaterials"] = (object)RateSheetOf(call, id, (int)ItemGroup.Materials) ?? DBNull.Value;
          details.Rows.Add(row);
          return row;
        }
        Row();
        foreach (var header in calculated) {
          var row = Row();
          row["itemGroupId"] = header.ItemGroupId;
          row["status"] = (byte)GARMEVIO.Enterprise.Models.Common.E.BillingQueStatus.Finished;
          row["details"] = "Finished";
          row["createdById"] = header.CreatedById;
          row["createdBy"] = users.FirstOrDefault(u => u.Id == header.CreatedById)?.Description;
          row["createdOn"] = header.CreatedOn;
          row["cutOffDate"] = (object)header.CutOffDate ?? DBNull.Value;
          row["transactionsOnHold"] = Holds(call).Count(h => Values.Same(h["CostCenterId"], JToken.FromObject(id)));
        }
      }
      view.AcceptChanges();
      return Reply(call, view);
    }

    /// <summary>
    /// SubmitPostRequest(costCenterIds, itemGroupId, postTime): posts each cost center's calculation
    /// of the item group and its misc charges under the next posting number of the cost center (that
    /// of what it posted at the same post time), which it keeps as its last posting number.
    /// </summary>
    [Answers("BillingCalcQueueService.SubmitPostRequest")]
    private object Post(Call call)
    {
      var group = call.Json("itemGroupId").ToObject<int>();
      var postedOn = call.Json("postTime")?.ToObject<DateTime?>() ?? DateTime.Now;
      var charges = Store.Tables(MiscTables[0]).ToList();
      foreach (var costCenterId in call.Json("costCenterIds").ToObject<Guid[]>()) {
        var headers = OfOrg<BillingEntryHeaderDto>(call).Where(h => h.CostCenterId == costCenterId).ToList();
        var header = headers.FirstOrDefault(h => h.ItemGroupId == group && h.PostedOn == null)
          ?? new BillingEntryHeaderDto { BillingEntryHeaderId = Guid.NewGuid(), OrgId = call.OrgId, CreatedOn = postedOn, CostCenterId = costCenterId, ItemGroupId = group, Postable = true };
        // The charges of a held transaction stay unposted, under a calculation of their own.
        var held = OfOrg<BillingEntryDto>(call).Where(e => e.BillingEntryHeaderId == header.BillingEntryHeaderId && Held(call, e.TransactionId)).ToList();
        if (held.Count > 0) {
          var open = JObject.FromObject(header);
          open["BillingEntryHeaderId"] = Guid.NewGuid();
          Store.Save(typeof(BillingEntryHeaderDto), open);
          foreach (var entry in held) {
            entry.BillingEntryHeaderId = open["BillingEntryHeaderId"].ToObject<Guid>();
            Store.Save(typeof(BillingEntryDto), JObject.FromObject(entry));
          }
        }
        header.Temp = false;
        // The item groups posted at the same post time (Post "All") are one posting.
        header.PostingNumber = headers.Where(h => h.PostedOn != null && h.PostedOn != postedOn).Select(h => h.PostedOn).Distinct().Count() + 1;
        Billed(call, costCenterId, new JObject { ["LastPostingNumber"] = header.PostingNumber });
        header.PostedOn = postedOn;
        header.PostedById = SessionUser(call);
        Store.Save(typeof(BillingEntryHeaderDto), JObject.FromObject(header));
        foreach (var entry in OfOrg<BillingEntryDto>(call).Where(e => e.BillingEntryHeaderId == header.BillingEntryHeaderId))
          Store.Remove(Store.BucketOf(typeof(BillingBrowserViewDto)), r => Values.Same(r["RecordId"], JToken.FromObject(entry.RecordId)));
        foreach (var row in charges.SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => Equals(r["costCenterId"], costCenterId) && !Is(r, "posted")
          && (r.IsNull("itemGroupId") || Convert.ToInt32(r["itemGroupId"]) == group))) {
          row["posted"] = true;
          row["postingHeaderId"] = header.BillingEntryHeaderId;
          Store.Remove(Store.BucketOf(typeof(BillingBrowserViewDto)), r => Values.Same(r["RecordId"], JToken.FromObject(row["miscRecordId"])));
        }
      }
      foreach (var table in charges)
        Store.Merge(table.DataSet.DataSetName, table.DataSet);
      return null;
    }

    /// <summary>
    /// Generate(criteria): an invoice for each chosen cost center with entries of the criteria's
    /// entry type posted (or, unposted, calculated) in its period, the misc charges posted with
    /// them among them, numbered on from the org's last invoice.
    /// </summary>
    [Answers("InvoiceService.Generate")]
    private object GenerateInvoices(Call call)
    {
      var criteria = JsonConvert.DeserializeObject<GARMEVIO.Enterprise.Models.Common.Criteria.InvoiceGenerationCriteria>(call.Text("criteria"));
      var invoices = Store.All(InvoicesBucket).Where(i => Values.Same(i["OrgId"], call.OrgId)).ToList();
      var number = invoices.Select(i => int.TryParse(Values.Text(i["InvoiceNumber"]), out var n) ? n : 0).DefaultIfEmpty(0).Max();
      var made = 0;
      foreach (var costCenterId in (criteria.CostCenterIds ?? new List<string>()).Select(Guid.Parse)) {
        // Posted: what was posted in the period; else what was calculated in it and not posted yet.
        var posted = OfOrg<BillingEntryHeaderDto>(call).Where(h => h.CostCenterId == costCenterId && (h.PostedOn != null) == criteria.Posted
          && (h.PostedOn ?? h.CreatedOn).Date >= criteria.DateFrom.Date && (h.PostedOn ?? h.CreatedOn).Date <= criteria.DateTo.Date).Select(h => h.BillingEntryHeaderId).ToList();
        var total = OfOrg<BillingEntryDto>(call).Where(e => posted.Contains(e.BillingEntryHeaderId) && e.RateSheetEntryType == criteria.RateSheetEntryTypeId).Sum(e => e.Quantity * e.ChargeEach)
          + MiscCharges(call).Where(c => c.Posted && c.PostingHeaderId != null && posted.Contains(c.PostingHeaderId.Value) && c.RateSheetEntryType == criteria.RateSheetEntryTypeId).Sum(c => c.Charge);
        var lines = OfOrg<BillingEntryDto>(call).Count(e => posted.Contains(e.BillingEntryHeaderId) && e.RateSheetEntryType == criteria.RateSheetEntryTypeId)
          + MiscCharges(call).Count(c => c.Posted && c.PostingHeaderId != null && posted.Contains(c.PostingHeaderId.Value) && c.RateSheetEntryType == criteria.RateSheetEntryTypeId);
        if (lines == 0)
          continue;
        var center = CostCenters(call).FirstOrDefault(r => Equals(r["costCenterId"], costCenterId));
        var invoice = JObject.FromObject(new GARMEVIO.Invoicing.Contracts.InvoiceBrowserDto {
          InvoiceHeaderId = Guid.NewGuid(), InvoiceNumber = (++number).ToString(), InvoiceDate = criteria.InvoiceDate, PaymentDue = criteria.PaymentDue,
          BillingPeriodStart = criteria.DateFrom, BillingPeriodEnd = criteria.DateTo, CostCenter = center == null ? null : Convert.ToString(center["description"]),
          CreatedBy = criteria.Username, RateSheetEntryType = ((RateSheetEntryType)(criteria.RateSheetEntryTypeId ?? 1)).ToString(), IsPosted = criteria.Posted,
          IsRetiredIncluded = criteria.IncludeRetired, PostingType = criteria.Posted ? "Posted" : "Unposted"
        });
        invoice["OrgId"] = call.OrgId;
        invoice["CostCenterId"] = costCenterId;
        invoice["Total"] = total;
        invoice["BillingEntryHeaderIds"] = JArray.FromObject(posted);
        Store.Save(InvoicesBucket, new[] { "InvoiceHeaderId" }, invoice);
        made++;
      }
      return Envelope(null, made == 0 ? "No invoices generated" : $"{made} invoice(s) generated");
    }

    /// <summary>
    /// A sheet lists every model of its type (materials on a materials sheet, the others on a tools
    /// sheet), its lines with their model's number, model and category, and the models it has no
    /// line for yet as new lines with no rates, to be rated (by assignment on a materials sheet, its only method).
    /// </summary>
    private void WithModels(Call call, dsRateSheetView.RateSheetViewDataTable view)
    {
      var materials = call.Json("rsTypeId").ToObject<int>() == (int)GARMEVIO.Enterprise.Models.Common.E.RateSheetType.MaterialsConsumables;
      foreach (var model in OfOrg<ModelDto>(call).Where(m => !m.IsDeleted && (m.ItemType == 'M') == materials)) {
        var row = view.Rows.Cast<dsRateSheetView.RateSheetViewRow>().FirstOrDefault(r => !r.IsmasterIdNull() && r.masterId == model.Id);
        if (row == null) {
          row = view.NewRateSheetViewRow();
          row.rateSheetId = call.Json("rateSheetId").ToObject<Guid>();
          row.masterId = model.Id;
          row.description = model.Description;
          row.entryType = call.Json("entryType").ToObject<int>();
          row.billingCalculationMethodsId = (int)(materials ? BillingCalculationMethod.Assignment : BillingCalculationMethod.Hourly);
          row.doNotBill = row.relatedRow = row.minChargeEnabled = row.maxChargeEnabled = row.lossChargeEnabled = row.idleRateEnabled = false;
          row.maintenanceRateEnabled = row.maxPeriodEnabled = row.lossChargeDeductFromTotal = row.maintenanceRateEnabledAtJob = row.maxChargeEnabledAtJob = false;
          view.AddRateSheetViewRow(row);
        }
        row.masterNumber = model.Number;
        row.category = model.Category;
        row.model = model.Model;
        row.itemType = model.ItemType.ToString();
      }
    }

    /// <summary>GetRateSheetsDDL(type): the org's rate sheets of that type to pick from (TWKey, TWValue).</summary>
    [Answers("RateSheetService.GetRateSheetsDDL")]
    private object RateSheetsToPick(Call call)
    {
      var table = new DataTable("RateSheets");
      table.Columns.Add("TWKey", typeof(string));
      table.Columns.Add("TWValue", typeof(Guid));
      foreach (var sheet in OfOrg<RateSheetHeaderDto>(call).Where(h => !h.Deleted && h.RateSheetTypeId == (int)call.Json("type").ToObject<GARMEVIO.Billing.Contracts.Enums.RateSheetType>()).OrderBy(h => h.RateSheetNumber))
        table.Rows.Add($"{sheet.RateSheetNumber} {sheet.Description}".Trim(), sheet.RateSheetId);
      var ds = new DataSet();
      ds.Tables.Add(table);
      return Reply(call, ds);
    }

    /// <summary>
    /// The unposted billing summaries: for each cost center, rate type (job cost, billing) and
    /// charge, what the unposted calculations and misc charges of its item groups come to.
    /// </summary>
    [ReportView("UnPostedBillingAllSummary"), ReportView("UnPostedBillingToolsSummary"), ReportView("UnPostedBillingMaterialsSummary")]
    [ReportView("UnPostedJobCostAllSummary"), ReportView("UnPostedJobCostToolsSummary"), ReportView("UnPostedJobCostMaterialsSummary")]
    private DataTable UnpostedBillingSummary(Call call)
    {
      var view = Values.Text(call.Json("criteria")?["ViewTypeStr"]) ?? call.Json("view").ToObject<GARMEVIO.Reporting.Contracts.ReportType>().ToString();
      var rateType = view.Contains("JobCost") ? RateSheetEntryType.JobCost : RateSheetEntryType.Billing;
      var groups = view.Contains("Tools") ? new[] { (int)ItemGroup.Tools } : view.Contains("Materials") ? new[] { (int)ItemGroup.Materials } : new[] { 1, 2 };
      var headers = OfOrg<BillingEntryHeaderDto>(call).Where(h => h.PostedOn == null && groups.Contains(h.ItemGroupId)).ToDictionary(h => h.BillingEntryHeaderId);
      var charges = OfOrg<BillingEntryDto>(call).Where(e => headers.ContainsKey(e.BillingEntryHeaderId) && e.RateSheetEntryType == (int)rateType)
        .Select(e => new { e.CostCenterId, Type = (BillingEntryType)e.EntryType, Total = e.Quantity * e.ChargeEach })
        .Concat(MiscCharges(call).Where(c => !c.Posted && c.RateSheetEntryType == (int)rateType && groups.Contains(c.ItemGroupId))
          .Select(c => new { c.CostCenterId, Type = (BillingEntryType)c.EntryType, Total = c.Charge }));
      var table = new DataTable();
      table.Columns.Add("costCenter", typeof(string));
      table.Columns.Add("rateType", typeof(string));
      table.Columns.Add("chargeType", typeof(string));
      table.Columns.Add("count", typeof(int));
      table.Columns.Add("total", typeof(decimal));
      var centers = CostCenters(call).ToList();
      foreach (var group in charges.GroupBy(c => new { c.CostCenterId, c.Type }).OrderBy(g => g.Key.CostCenterId)) {
        var center = centers.FirstOrDefault(r => Equals(r["costCenterId"], group.Key.CostCenterId));
        table.Rows.Add(center == null ? null : center["description"], rateType.ToString(), group.Key.Type.ToString(), group.Count(), group.Sum(c => c.Total));
      }
      table.AcceptChanges();
      return table;
    }

    /// <summary>
    /// BeginRunExportJob(c): a job whose result is the export file: a record for each entry and
    /// misc charge of the chosen cost centers, entry type and period, posted or not as asked, with
    /// the layout's charge or credit columns (by their field names), separated by its delimiter; a
    /// Summary layout has one record for those its other columns show alike, their amounts and units
    /// summed and the unit cost their average.
    /// </summary>
    [Answers("BillingClientService.BeginRunExportJob")]
    private object ExportBillingData(Call call)
    {
      var criteria = call.Json("c").ToObject<GARMEVIO.Billing.Contracts.BillingExportCriteria>();
      var layout = System.Xml.Linq.XDocument.Parse(criteria.Layout).Root;
      string[] Columns(string name) => layout.Element(name)?.Elements().Select(e => e.Value).ToArray() ?? new string[0];
      var delimiter = new Dictionary<string, string> { ["Tab"] = "\t", ["Comma"] = ",", ["Dash"] = "-", ["Plus"] = "+" }
        .TryGetValue(layout.Element("RecordDelimiter")?.Value ?? "", out var d) ? d : ",";
      var centers = CostCenters(call).ToList();
      var models = OfOrg<ModelDto>(call);
      var items = OfOrg<ItemDto>(call);
      var headers = OfOrg<BillingEntryHeaderDto>(call).Where(h => (h.PostedOn != null) == criteria.Posted
        && (criteria.CostCenters == null || criteria.CostCenters.Count == 0 || criteria.CostCenters.Contains(h.CostCenterId))
        && (criteria.FromDate == null || (h.PostedOn ?? h.CreatedOn) >= criteria.FromDate.Value.Date)
        && (criteria.ToDate == null || (h.PostedOn ?? h.CreatedOn) < criteria.ToDate.Value.Date.AddDays(1))).ToDictionary(h => h.BillingEntryHeaderId);
      var records = OfOrg<BillingEntryDto>(call).Where(e => headers.ContainsKey(e.BillingEntryHeaderId))
        .Select(e => (Header: headers[e.BillingEntryHeaderId], e.CostCenterId, e.CostCodeId, e.EntryType, e.RateSheetEntryType, e.Quantity, e.ChargeEach,
          Model: models.FirstOrDefault(m => m.Id == ModelOf(call, e.ItemId)), Number: items.FirstOrDefault(i => i.Id == e.ItemId)?.Number, Description: (string)null, e.GlChargeNumber, e.GlCreditNumber))
        .Concat(MiscCharges(call).Where(c => c.PostingHeaderId != null ? headers.ContainsKey(c.PostingHeaderId.Value) : !criteria.Posted
            && (criteria.CostCenters == null || criteria.CostCenters.Count == 0 || criteria.CostCenters.Contains(c.CostCenterId)))
          .Select(c => (Header: c.PostingHeaderId == null ? null : headers[c.PostingHeaderId.Value], c.CostCenterId, c.CostCodeId, c.EntryType, RateSheetEntryType: (int)c.RateSheetEntryType,
            Quantity: 1, ChargeEach: c.Charge, Model: (ModelDto)null, Number: (string)null, c.Description, GlChargeNumber: c.GlCharge, GlCreditNumber: c.GlCredit)))
        .Where(r => criteria.RateSheetEntryTypeId == null || r.RateSheetEntryType == criteria.RateSheetEntryTypeId).ToList();
      var summary = criteria.BillingExportTypeId == (int)GARMEVIO.Enterprise.Models.Common.E.BillingExportType.Summary;
      var amounts = new[] { "Charge Amount", "Credit Amount", "Total Number of Units" };
      var rows = new List<(string[] Columns, Dictionary<string, object> Values)>();
      var alike = new Dictionary<string, Dictionary<string, object>>();
      string Text(Dictionary<string, object> values, string column) => values.TryGetValue(column, out var v) ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : "";
      foreach (var record in records) {
        var credit = record.EntryType == (int)BillingEntryType.Credit || record.EntryType == (int)BillingEntryType.MiscCredit;
        var center = centers.FirstOrDefault(r => Equals(r["costCenterId"], record.CostCenterId));
        var total = record.Quantity * record.ChargeEach;
        var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) {
          ["Item Type"] = record.Model?.ItemType, ["Item Number"] = record.Number ?? record.Model?.Number, ["Item Description"] = record.Model?.Description ?? record.Description,
          ["Cost Center Number"] = center?["costCenterNumber"], ["Cost Center Description"] = center?["description"], ["Category Description"] = record.Model?.Category,
          ["Charge Account Number"] = record.GlChargeNumber, ["Credit Account Number"] = record.GlCreditNumber, ["Item Quantity"] = record.Quantity,
          ["Amount Each"] = record.ChargeEach, ["Total Number of Units"] = record.Quantity, ["Average Unit Cost"] = record.ChargeEach, ["Charge Amount"] = credit ? 0 : total, ["Credit Amount"] = credit ? total : 0,
          ["Total Charge Amount"] = credit ? 0 : total, ["Total Credit Amount"] = credit ? total : 0, ["Billing Entry Type"] = ((BillingEntryType)record.EntryType).ToString(),
          ["Cut-off Date"] = record.Header?.CutOffDate?.ToShortDateString(), ["Date Posted"] = record.Header?.PostedOn?.ToShortDateString(),
          ["Posting Number"] = record.Header?.PostingNumber, ["Today's Date"] = DateTime.Today.ToShortDateString()
        };
        var columns = Columns(credit ? "CreditColumns" : "ChargeColumns");
        var key = credit + delimiter + string.Join(delimiter, columns.Where(c => !amounts.Contains(c) && c != "Average Unit Cost").Select(c => Text(values, c)));
        if (summary && alike.TryGetValue(key, out var line)) {
          foreach (var amount in amounts)
            line[amount] = Convert.ToDecimal(line[amount]) + Convert.ToDecimal(values[amount]);
          var units = Convert.ToDecimal(line["Total Number of Units"]);
          line["Average Unit Cost"] = units == 0 ? 0 : Math.Round((Convert.ToDecimal(line["Charge Amount"]) + Convert.ToDecimal(line["Credit Amount"])) / units, 2);
        } else
          rows.Add((columns, alike[key] = values));
      }
      var lines = rows.Select(r => string.Join(delimiter, r.Columns.Select(c => Text(r.Values, c)))).ToList();
      if (criteria.IncludeHeaders)
        lines.Insert(0, string.Join(delimiter, Columns("ChargeColumns")));
      return RunJob(call, "Billing export", System.Text.Encoding.UTF8.GetBytes(string.Join(Environment.NewLine, lines)));
    }
  }
}
