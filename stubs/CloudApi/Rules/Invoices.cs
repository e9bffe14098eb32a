// Stand-in for the cloud API: invoicing (InvoiceService), whose commands pass and answer JSON in a
// BasicInvoiceDataEnvelope. The invoice options of a location are kept as CreateInvoiceOptions and
// UpdateInvoiceOptions send them; the invoices are kept in the bucket InvoiceService.Invoice
// (InvoiceBrowserDto with the org's id beside it) and the browser's search answers those of the
// org that meet its criteria; invoice generation picks from the org's cost centers; an invoice's
// report lines are the calculations it was generated from.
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

    /// <summary>The org's invoices in the criteria's number and date ranges, of its charge type, posted or not as asked.</summary>
    private IEnumerable<JObject> Invoices(Call call, InvoiceBrowserCriteria criteria)
    {
      bool Within(string value, string from, string to, Func<string, IComparable> parse) =>
        (string.IsNullOrEmpty(from) || parse(value).CompareTo(parse(from)) >= 0) && (string.IsNullOrEmpty(to) || parse(value).CompareTo(parse(to)) <= 0);
      IComparable Number(string n) => decimal.TryParse(n, NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? (IComparable)d : n;
      IComparable Date(string d) => DateTime.Parse(d, CultureInfo.InvariantCulture).Date;
      return Store.All(InvoicesBucket).Where(i => Values.Same(i["OrgId"], criteria.OrgId ?? call.OrgId)).Where(record => {
        var i = record.ToObject<InvoiceBrowserDto>();
        return Within(i.InvoiceNumber, criteria.InvoiceNumberFrom, criteria.InvoiceNumberTo, Number)
          && Within(i.InvoiceDate.ToString("o"), criteria.InvoiceDateFrom, criteria.InvoiceDateTo, Date) && (criteria.IsPosted == null || i.IsPosted == criteria.IsPosted)
          && (criteria.RateSheetEntryTypeId == null || i.RateSheetEntryType == ((GARMEVIO.Billing.Contracts.Enums.RateSheetEntryType)criteria.RateSheetEntryTypeId).ToString());
      });
    }

    [Answers("InvoiceService.RetrieveInvoiceBrowserList")]
    private object RetrieveInvoiceBrowserList(Call call) =>
      Envelope(Invoices(call, JsonConvert.DeserializeObject<InvoiceBrowserCriteria>(call.Text("criteria"))).Select(i => i.ToObject<InvoiceBrowserDto>()).ToList());

    /// <summary>
    /// GetReportData(criteria): a line for each entry and misc charge of the invoices that the
    /// criteria name (the browser's selection, 'n','m', or its ranges), as generated from the
    /// calculations kept on the invoice, with the invoice's header, its cost center's customer
    /// and the remittance, terms and tax of the org's invoice options.
    /// </summary>
    [Answers("InvoiceService.GetReportData")]
    private object GetInvoiceReportData(Call call)
    {
      var numbers = Values.Text(JObject.Parse(call.Text("criteria"))["InvoiceNumbers"])?.Split(',').Select(n => n.Trim('\'')).ToList();
      var org = Store.All(Store.BucketOf(typeof(GARMEVIO.Orgs.Contracts.Org))).FirstOrDefault(o => Values.Same(o["OrgId"], call.OrgId));
      var options = Store.All(InvoiceOptionsBucket).FirstOrDefault(o => Values.Same(o["OrganizationId"], call.OrgId))?.ToObject<InvoiceOptionsDto>() ?? new InvoiceOptionsDto();
      var lines = new List<InvoiceDetail>();
      foreach (var record in Invoices(call, JsonConvert.DeserializeObject<InvoiceBrowserCriteria>(call.Text("criteria")))) {
        var invoice = record.ToObject<InvoiceBrowserDto>();
        if (numbers != null && !numbers.Contains(invoice.InvoiceNumber))
          continue;
        var headers = record["BillingEntryHeaderIds"]?.ToObject<List<Guid>>() ?? new List<Guid>();
        var type = (int)Enum.Parse(typeof(GARMEVIO.Billing.Contracts.Enums.RateSheetEntryType), invoice.RateSheetEntryType);
        var center = OfOrg<CostCenterDto>(call).FirstOrDefault(c => Values.Same(record["CostCenterId"], JToken.FromObject(c.CostCenterId)));
        InvoiceDetail Line(int quantity, decimal each, int entryType, DateTime start, DateTime? end, string number, string description, decimal? hours = null) => new InvoiceDetail {
          organization = (string)org?["Name"], orgId = call.OrgId, remittanceName = options.AddressName ?? (string)org?["Name"], remittanceStreet1 = options.Address1,
          remittanceStreet2 = options.Address2, remittanceCity = options.City, remittanceState = options.State, remittancePostalCode = options.Zip,
          remittanceCityStateZip = string.Join(" ", new[] { options.City, options.State, options.Zip }.Where(p => !string.IsNullOrEmpty(p))),
          remittanceInstructions = options.SpecialInstructions, remittanceDunningMessage = options.DunningMessage, terms = options.Terms, salesTax = options.SalesTax ?? 0,
          invoiceNumber = invoice.InvoiceNumber, invoiceDate = invoice.InvoiceDate, paymentdue = invoice.PaymentDue, createdOn = invoice.InvoiceDate,
          billingPeriod = $"{invoice.BillingPeriodStart:d} - {invoice.BillingPeriodEnd:d}", customerName = center?.Customer ?? center?.Description,
          quantity = quantity, chargeEach = each, itemTransType = ((GARMEVIO.Billing.Contracts.BillingEntryType)entryType).ToString(),
          itemTransStartDate = start, itemTransEndDate = end, itemHours = hours ?? (end == null ? 0 : Math.Round((decimal)(end.Value - start).TotalHours, 2)), itemNumber = number,
          itemDescription = description, isPosted = invoice.IsPosted, postingType = invoice.PostingType, RateSheetEntryType = invoice.RateSheetEntryType
        };
        var models = OfOrg<GARMEVIO.Stock.Contracts.ModelDto>(call);
        var rated = OfOrg<GARMEVIO.Billing.Contracts.Dtos.RateSheetLineDto>(call);
        var items = OfOrg<GARMEVIO.Stock.Contracts.ItemDto>(call);
        var used = UsageLines(call).ToList();
        foreach (var entry in OfOrg<GARMEVIO.Billing.Contracts.BillingEntryDto>(call).Where(e => headers.Contains(e.BillingEntryHeaderId) && e.RateSheetEntryType == type)) {
          var line = rated.FirstOrDefault(l => l.RateSheetLineId == entry.RateSheetLineId);
          var model = models.FirstOrDefault(m => m.Id == line?.ModelId);
          // A usage line's hours are those used that it was billed for.
          lines.Add(Line(entry.Quantity, entry.ChargeEach, entry.EntryType, entry.StartTime, entry.EndTime, items.FirstOrDefault(i => i.Id == entry.ItemId)?.Number ?? model?.Number,
            line?.Description ?? model?.Description, used.FirstOrDefault(u => u.RecordId == entry.HourDetailId)?.HoursUsed));
        }
        foreach (var charge in MiscCharges(call).Where(c => c.Posted && c.PostingHeaderId != null && headers.Contains(c.PostingHeaderId.Value) && c.RateSheetEntryType == type))
          lines.Add(Line(1, charge.Charge, charge.EntryType, charge.CreatedOn, null, null, charge.Description));
      }
      return lines.Count == 0 ? Envelope(null, "NoContent") : Envelope(lines);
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
