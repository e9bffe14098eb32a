// Stand-in for the cloud API: invoicing (InvoiceService), whose commands pass and answer JSON in a
// BasicInvoiceDataEnvelope. The invoice options of a location are kept as CreateInvoiceOptions and
// UpdateInvoiceOptions send them; the invoices are kept in the bucket InvoiceService.Invoice
// (InvoiceBrowserDto with the org's id beside it) and the browser's search answers those of the
// org that meet its criteria; invoice generation picks from the org's cost centers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CostCenterCustomerView = GARMEVIO.Enterprise.Models.Common.Dto.CostCenterCustomerView;
using GARMEVIO.Invoicing.Contracts;
using GARMEVIO.Lists.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private const string InvoiceOptionsBucket = "InvoiceService.InvoiceOptions";
    public const string InvoicesBucket = "InvoiceService.Invoice";

    private static JObject Envelope(object data, string message = null) =>
      JObject.FromObject(new BasicInvoiceDataEnvelope { JsonObject = data == null ? null : JsonConvert.SerializeObject(data), Message = message });

    [Answers("InvoiceService.GetInvoiceOptions")]
    private object GetInvoiceOptions(Call call)
    {
      var options = Store.All(InvoiceOptionsBucket).FirstOrDefault(o => Values.Same(o["LocationId"], call.Json("locationId")) && Values.Same(o["OrganizationId"], call.OrgId));
      return options == null ? Envelope(null, "NotFound") : Envelope(options.ToObject<InvoiceOptionsDto>());
    }

    /// <summary>Keeps the envelope's options (a new one gets an id); answers their id.</summary>
    [Answers("InvoiceService.CreateInvoiceOptions")]
    [Answers("InvoiceService.UpdateInvoiceOptions")]
    private object SaveInvoiceOptions(Call call)
    {
      var envelope = JsonConvert.DeserializeObject<InvoiceOptionsEnvelope>(call.Text("invoiceOptionsEnvelope"));
      var options = envelope.InvoiceOptionsData;
      options.OrganizationId = envelope.UserData?.OrgId ?? call.OrgId;
      if (options.InvoiceOptionId == Guid.Empty)
        options.InvoiceOptionId = Guid.NewGuid();
      Store.Save(InvoiceOptionsBucket, new[] { "InvoiceOptionId" }, JObject.FromObject(options));
      return Envelope(options.InvoiceOptionId, "Ok");
    }

    /// <summary>The org's invoices in the criteria's number and date ranges, posted or not as asked.</summary>
    [Answers("InvoiceService.RetrieveInvoiceBrowserList")]
    private object RetrieveInvoiceBrowserList(Call call)
    {
      var criteria = JsonConvert.DeserializeObject<InvoiceBrowserCriteria>(call.Text("criteria"));
      bool Within(string value, string from, string to, Func<string, IComparable> parse) =>
        (string.IsNullOrEmpty(from) || parse(value).CompareTo(parse(from)) >= 0) && (string.IsNullOrEmpty(to) || parse(value).CompareTo(parse(to)) <= 0);
      IComparable Number(string n) => decimal.TryParse(n, NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? (IComparable)d : n;
      IComparable Date(string d) => DateTime.Parse(d, CultureInfo.InvariantCulture).Date;
      var found = Store.All(InvoicesBucket).Where(i => Values.Same(i["OrgId"], criteria.OrgId ?? call.OrgId)).Select(i => i.ToObject<InvoiceBrowserDto>())
        .Where(i => Within(i.InvoiceNumber, criteria.InvoiceNumberFrom, criteria.InvoiceNumberTo, Number))
        .Where(i => Within(i.InvoiceDate.ToString("o"), criteria.InvoiceDateFrom, criteria.InvoiceDateTo, Date))
        .Where(i => criteria.IsPosted == null || i.IsPosted == criteria.IsPosted);
      return Envelope(found.ToList());
    }

    /// <summary>The org's cost centers in use, to pick which ones to invoice.</summary>
    [Answers("InvoiceService.GetCostCentersForInvoiceGeneration")]
    private object GetCostCentersForInvoiceGeneration(Call call)
    {
      var centers = Store.All(Store.BucketOf(typeof(CostCenterDto))).Where(c => OfOrg(call, c)).Select(c => c.ToObject<CostCenterDto>())
        .Where(c => !c.Deleted && !c.Inactive)
        .Select(c => new CostCenterCustomerView { CostCenterId = c.CostCenterId, CostCenterNumber = c.Number, CostCenterDescription = c.Description, CustomerName = c.Customer })
        .OrderBy(c => c.CostCenterNumber).ToList();
      return centers.Count == 0 ? Envelope(null, "NoContent") : Envelope(centers);
    }
  }
}
