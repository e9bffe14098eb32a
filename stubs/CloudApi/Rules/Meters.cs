// Stand-in for the cloud API: the meter import (File > Import > Meter). The file is CSV, a row per
// reading: the tool's item number (or bar code), then its meter reading; a first row that names
// the columns (ItemNumber,MeterLevel) is skipped. Validation answers each row with the tool's model,
// description and current reading, and a message where the tool is unknown, the reading no number
// or below the current one; the import stores each reading on its item and as a meter transaction,
// as a reading set on its own (SetMeter, SetMeterNoCreatedOn) is. An item's transactions are read
// with the name of whom each was set by.
using System;
using System.Globalization;
using System.Linq;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("MetersService.ValidateMeterCsvData")]
    private JToken ValidateMeters(Call call)
    {
      var rows = (call.Text("data") ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
        .Select(line => line.Split(',').Select(f => f.Trim().Trim('"')).ToArray()).Where(f => f.Any(v => v.Length > 0)).ToList();
      if (rows.Count > 0 && string.Equals(rows[0][0].Replace(" ", ""), "ItemNumber", StringComparison.OrdinalIgnoreCase))
        rows.RemoveAt(0);
      var items = OfOrg<ItemDto>(call).Where(i => !i.IsDeleted).ToList();
      var result = new MeterCsvValidationResult { StatusCode = 200, Data = rows.Select(fields => {
        var row = new MeterImportDto { OrgId = call.OrgId, ItemNumber = fields[0], MeterLevel = fields.Length > 1 ? fields[1] : "", CreatedOn = DateTime.Now };
        var item = items.FirstOrDefault(i => string.Equals(i.Number, row.ItemNumber, StringComparison.OrdinalIgnoreCase) || string.Equals(i.Barcode, row.ItemNumber, StringComparison.OrdinalIgnoreCase));
        if (item == null) {
          row.ValidationMessages.Add("No tool has the number " + row.ItemNumber + ".");
        } else {
          var model = Named(ModelOf(item.MasterId) ?? new ModelDto());
          row.ItemId = item.Id;
          row.Model = model.Model;
          row.Description = model.Description;
          row.CurrentMeterLevel = item.MeterLevel;
        }
        double.TryParse(row.CurrentMeterLevel, NumberStyles.Float, CultureInfo.InvariantCulture, out var current);
        if (!double.TryParse(row.MeterLevel, NumberStyles.Float, CultureInfo.InvariantCulture, out var level))
          row.ValidationMessages.Add("The meter reading is not a number.");
        else if (level < current)
          row.ValidationMessages.Add("The meter reading is below the current one, " + row.CurrentMeterLevel + ".");
        else
          row.MeterLevelDelta = (float)(level - current);
        return row;
      }).ToList() };
      return JObject.FromObject(result);
    }

    [Answers("MetersService.Import")]
    private JToken ImportMeters(Call call)
    {
      foreach (var row in call.Json("dtos").ToObject<MeterImportDto[]>())
        SetMeter(row.ItemId, new MeterTransactionDto {
          MeterLevel = row.MeterLevel, SourceId = row.SourceId, CreatedOn = row.CreatedOn, CreatedById = call.Session?["UserId"]?.ToObject<Guid>()
        });
      return null;
    }

    // A reading set on a tool's record or given when its work order closes; without a time, now.
    [Answers("MetersService.SetMeter")]
    [Answers("MetersService.SetMeterNoCreatedOn")]
    private JToken SetMeter(Call call) =>
      SetMeter(call.Json("itemId").ToObject<Guid>(), new MeterTransactionDto {
        MeterLevel = call.Text("meterLevel"), SourceId = call.Json("source").ToObject<byte>(),
        CreatedOn = call.Json("createdOn")?.ToObject<DateTime?>() ?? DateTime.Now, CreatedById = call.Json("createdById")?.ToObject<Guid?>(),
        TransactionId = call.Json("transactionId")?.ToObject<Guid?>(), TransactionTypeId = call.Json("transactionTypeId")?.ToObject<byte?>() ?? 0
      });

    /// <summary>GetTransactions(orgId, itemId): the item's readings as the plain read finds them, each with the name of whom it was set by.</summary>
    [Answers("MetersService.GetTransactions")]
    private JToken MeterTransactions(Call call) =>
      new JArray(Dispatcher.ReadJson(call, call.Op.ReplyType).Select(t => ViewOf(typeof(MeterTransactionDto), (JObject)t)));

    /// <summary>Stores the reading on its item and as the item's meter transaction: the transaction's id (none for an unknown item).</summary>
    private JToken SetMeter(Guid itemId, MeterTransactionDto reading)
    {
      var item = Get<ItemDto>(itemId);
      if (item == null)
        return null;
      item.MeterLevel = reading.MeterLevel;
      Store.Save(typeof(ItemDto), JObject.FromObject(item));
      reading.OrgId = item.OrgId;
      reading.ItemId = item.Id;
      return Store.Save(typeof(MeterTransactionDto), JObject.FromObject(reading))["Id"];
    }
  }
}
