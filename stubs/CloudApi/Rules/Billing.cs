// Stand-in for the cloud API: the billing reads that the screens fill from what the billing saves
// stored. The rate sheet browser lists the org's saved rate sheet headers; a rate sheet's view and
// the billing browser are jobs (see Jobs) whose result is the view's DataSet with the saved lines
// of that sheet and entry type, or the org's billing entries; the export layouts that the layout
// editor saved (a dsBillingExportLayouts) come back as layouts.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using Newtonsoft.Json.Linq;
using ExportLayoutDto = GARMEVIO.Billing.Contracts.ExportLayoutDto;

namespace CloudApi
{
  public partial class Rules
  {
    private bool OfOrg(Call call, JObject record) => call.OrgId == null || Values.IsNull(record["OrgId"]) || Values.Same(record["OrgId"], call.OrgId);

    [Answers("RateSheetService.GetRateSheetBrowserView")]
    private object GetRateSheetBrowserView(Call call)
    {
      var view = (DataSet)Activator.CreateInstance(call.Op.ReplyType);
      Filled(view.Tables[0], typeof(RateSheetHeaderDto), r => OfOrg(call, r) && !(bool)r["Deleted"]);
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
      view.AcceptChanges();
      return RunJob(call, "Rate sheet", view);
    }

    [Answers("BillingClientService.GetBillingBrowserView")]
    [Answers("BillingClientService.GetBillingBrowserList")]
    private object GetBillingBrowserView(Call call)
    {
      var view = new dsBillingBrowserView();
      Filled(view.BillingBrowserView, typeof(BillingBrowserViewDto), r => OfOrg(call, r));
      view.AcceptChanges();
      return RunJob(call, "Billing browser", view);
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
  }
}
